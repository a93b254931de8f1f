/*
 * Entry point of the test assembly when it runs as a child process (the close test): Form1 as
 * Program starts it, closed once shown, so that its close handler writes the settings and ends
 * the process.
 */
using System.Windows.Forms;

namespace CAN_HUB.Tests
{
    static class Harness
    {
        [System.STAThread]
        static void Main(string[] args)
        {
            var form = new Form1();
            form.Shown += (s, e) =>
            {
                ((ComboBox)typeof(Form1).GetField("cmd_af2d2_port", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form)).Text = args[0];
                UtilParam.upg_file_url = args[1];
                form.Close();
            };
            Application.Run(form);
        }
    }
}
