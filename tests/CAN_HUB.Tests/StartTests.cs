/*
 * Start and close: the window, the port list, and the settings file read at start and written
 * on close.
 */
using System.Diagnostics;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace CAN_HUB.Tests
{
    /// <summary>
    /// Starts the form with a given settings text and checks the title, the port list and both
    /// saved values. It then runs the program as a separate mono process and checks the settings
    /// file it writes on close.
    /// </summary>
    [Collection("ui")]
    public class StartTests
    {
        [Fact]
        public void Start_shows_title_ports_and_the_saved_port_and_upgrade_path()
        {
            Ui.Run(() =>
            {
                using (var hub = new Hub())
                {
                    // App.Start receives the settings text as key:value lines, one per setting.
                    var form = App.Start($"cmd_af2d2_port:{hub.Port}\nupg_file_url:/tmp/firmware.bin");
                    try
                    {
                        Assert.Equal("Fabrikam CAN 集线器配置工具" + UtilParam.ver, form.Text);
                        var port = App.Control<ComboBox>(form, "cmd_af2d2_port");
                        Assert.Contains(hub.Port, port.Items.Cast<string>());
                        Assert.Equal(hub.Port, port.Text);
                        Assert.Equal("/tmp/firmware.bin", UtilParam.upg_file_url);
                    }
                    finally { App.Stop(form); }
                }
            });
        }

        [Fact]
        public void Close_writes_port_and_upgrade_path_to_the_settings_file()
        {
            // A new directory for each run keeps an earlier run's settings file out of the check.
            var home = Ui.Temp("config_" + System.Guid.NewGuid().ToString("N"));
            var info = new ProcessStartInfo("mono", $"{typeof(Harness).Assembly.Location} COM7 /tmp/new_firmware.bin") { UseShellExecute = false };
            // Pointing XDG_CONFIG_HOME at that directory is why the test looks for the file under
            // home/CAN_HUB.
            info.EnvironmentVariables["XDG_CONFIG_HOME"] = home;
            var child = Process.Start(info);
            Assert.True(child.WaitForExit(60000), "the program did not end on close");
            var lines = File.ReadAllLines(Path.Combine(home, "CAN_HUB", "Local_Connection_Information.txt"));
            // The file must hold exactly these two lines, in this order.
            Assert.Equal(new[] { "cmd_af2d2_port:COM7", "upg_file_url:/tmp/new_firmware.bin" }, lines);
        }
    }
}
