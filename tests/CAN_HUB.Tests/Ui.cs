/*
 * Test helpers: one UI thread for the whole run, on which every test body runs and pumps messages
 * while the program's worker threads Invoke onto it; reflection to reach Form1's handlers and
 * controls as a click would; a way to drive the modal dialogs that a handler opens.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace CAN_HUB.Tests
{
    static class Ui
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        static readonly Control marshal = StartUiThread();

        static Control StartUiThread()
        {
            Control control = null;
            var ready = new ManualResetEvent(false);
            var thread = new Thread(() =>
            {
                control = new Control();
                control.CreateControl();
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
            return control;
        }

        /// <summary>Runs a test body on the UI thread and rethrows its failure.</summary>
        public static void Run(Action body)
        {
            ExceptionDispatchInfo error = null;
            marshal.Invoke(new Action(() =>
            {
                try { body(); }
                catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); }
            }));
            error?.Throw();
        }

        public static void Pump(int ms)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        public static void WaitFor(Func<bool> done, string what, int ms = 15000) => WaitFor(done, () => what, ms);

        public static void WaitFor(Func<bool> done, Func<string> what, int ms = 15000)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (!done())
            {
                if (DateTime.Now > end) Assert.Fail("timed out waiting for " + what());
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        public static T Get<T>(object target, string name)
        {
            var type = target as Type ?? target.GetType();
            return (T)type.GetField(name, All).GetValue(target is Type ? null : target);
        }

        public static object Call(object target, string method, params object[] args)
        {
            try { return target.GetType().GetMethod(method, All).Invoke(target, args); }
            catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
        }

        /// <summary>Runs an event handler as a click on the control would.</summary>
        public static void Click(object target, string handler) => Call(target, handler, null, EventArgs.Empty);

        /// <summary>
        /// Opens a modal dialog through open and, once it shows, hands it to drive, which must
        /// close it; a failure inside drive closes the dialog and is rethrown here.
        /// </summary>
        public static void Modal<T>(Action open, Action<T> drive) where T : Form
        {
            ExceptionDispatchInfo error = null;
            bool driven = false;
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible);
                if (dialog == null) return;
                timer.Stop();
                driven = true;
                try { drive(dialog); }
                catch (Exception ex) { error = ExceptionDispatchInfo.Capture(ex); }
                if (!dialog.IsDisposed && dialog.Visible) dialog.Close();
            };
            timer.Start();
            open();
            timer.Dispose();
            error?.Throw();
            Assert.True(driven, typeof(T).Name + " was not shown");
        }

        /// <summary>
        /// Runs act and closes every window it pops up (message boxes); returns their texts, ""
        /// when none showed.
        /// </summary>
        public static string Dismissing(Action act)
        {
            var before = Application.OpenForms.Cast<Form>().ToList();
            string text = "";
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (var popup in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !before.Contains(f)).ToList())
                {
                    text += popup.Text + " " + string.Join(" ", popup.GetType().GetFields(All)
                        .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(popup)));
                    popup.Close();
                }
            };
            timer.Start();
            act();
            Pump(150);
            timer.Dispose();
            return text;
        }

        /// <summary>Picks a file in an open or save dialog as a person types it and clicks OK.</summary>
        public static void ChooseFile(Action open, string path)
        {
            Modal<Form>(open, dialog =>
            {
                var name = Controls(dialog).OfType<ComboBox>().First(c => c.Name == "" && c.DropDownStyle == ComboBoxStyle.DropDown);
                name.Text = path;
                var ok = Controls(dialog).OfType<Button>().First(b => b.DialogResult == DialogResult.None && (b.Text.Contains("Open") || b.Text.Contains("Save")));
                ok.PerformClick();
                Pump(200);
            });
        }

        public static Control[] Controls(Control root) =>
            root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c))).ToArray();

        public static string Temp(string name) => Path.Combine(Path.GetTempPath(), "can_hub_tests_" + name);
    }
}
