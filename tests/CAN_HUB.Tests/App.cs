/*
 * Form1 as Program creates it, and the steps every hub test takes through its handlers: connect,
 * read, save, and the status line that tells how a command ended.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CAN_HUB.entity.structc;
using Xunit;

namespace CAN_HUB.Tests
{
    static class App
    {
        /// <summary>A fresh Form1, shown as Program.Main shows it, with the static state of a new start.</summary>
        public static Form1 Start(string settings = "")
        {
            UtilParam.is_working = 0;
            UtilParam.is_read = false;
            UtilParam.dev_af2d2_status = 0;
            UtilParam.lang_user = 0;
            UtilParam.upg_file_url = "";
            UtilParam.Local_Connection_Information_File = Ui.Temp("settings_" + Guid.NewGuid().ToString("N") + ".txt");
            if (settings != "")
                System.IO.File.WriteAllText(UtilParam.Local_Connection_Information_File, settings);
            var form = new Form1();
            // The run's end must not reach the close handler, which kills the process; the close
            // job is tested in a child process.
            form.FormClosed -= (FormClosedEventHandler)Delegate.CreateDelegate(typeof(FormClosedEventHandler), form, "Form1_FormClosed");
            Ui.Get<Thread>(form, "recv_thread").IsBackground = true;
            form.Show();
            Ui.Pump(100);
            return form;
        }

        /// <summary>Runs body against a connected Form1 and a stand-in hub started with hubArgs.</summary>
        public static void WithHub(Action<Form1, Hub> body, string hubArgs = "", bool read = true)
        {
            Ui.Run(() =>
            {
                using (var hub = new Hub(hubArgs))
                {
                    var form = Start();
                    try
                    {
                        Connect(form, hub);
                        if (read) Read(form);
                        body(form, hub);
                    }
                    finally { Stop(form); }
                }
            });
        }

        public static void Connect(Form1 form, Hub hub)
        {
            Ui.Click(form, "btn_reflash_Click");
            Ui.Get<ComboBox>(form, "cmd_af2d2_port").SelectedItem = hub.Port;
            Ui.Click(form, "btn_af2d2_con_Click");
            Assert.Equal(1, UtilParam.dev_af2d2_status);
        }

        public static void Stop(Form1 form)
        {
            Ui.WaitFor(() => UtilParam.is_working == 0, "the last command");
            Ui.Click(form, "btn_af2d2_dis_con_Click");
            Ui.Get<System.Windows.Forms.Timer>(form, "timer1").Stop();
            form.Hide();
        }

        public static string Status(Form1 form) => Ui.Get<Label>(form, "lb_status").Text;

        /// <summary>
        /// Waits until the status line shows status. Every text set counts, even one that the next
        /// message, or the three-second clear of an earlier one, replaces in the same pump.
        /// </summary>
        public static void Expect(Form1 form, string status)
        {
            var label = Ui.Get<Label>(form, "lb_status");
            var seen = new System.Collections.Generic.List<string> { label.Text };
            EventHandler record = (s, e) => seen.Add(label.Text);
            label.TextChanged += record;
            try
            {
                Ui.WaitFor(() => seen.Contains(status),
                    () => "status " + status + " (seen: " + string.Join(" | ", seen) + ")");
            }
            finally { label.TextChanged -= record; }
        }

        public static void Read(Form1 form)
        {
            Ui.Click(form, "btn_af2d2_get_info_Click");
            Expect(form, "信息读取完成.");
            Ui.WaitFor(() => UtilParam.is_working == 0, "read to end");
        }

        public static void Save(Form1 form)
        {
            Ui.Click(form, "btn_af2d2_save_Click");
            Expect(form, "保存完成，设备重启成功.");
            Ui.WaitFor(() => UtilParam.is_working == 0, "save to end");
        }

        public static T Control<T>(Form1 form, string name) => Ui.Get<T>(form, name);

        public static APP_CONF Conf(Form1 form) => form.aPP.app_conf;
    }
}
