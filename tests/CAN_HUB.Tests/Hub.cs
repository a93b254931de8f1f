/*
 * Starts the hub stand-in (stubs/hub.py) on a pseudo-terminal for one test and stops it after.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace CAN_HUB.Tests
{
    sealed class Hub : IDisposable
    {
        /// <summary>
        /// Walks up from the test assembly's directory until a directory holds stubs/hub.py.
        /// </summary>
        public static readonly string Root = FindRoot(Path.GetDirectoryName(typeof(Hub).Assembly.Location));
        readonly Process process;
        public readonly string Port;
        public readonly string Firmware = Ui.Temp("firmware_" + Guid.NewGuid().ToString("N") + ".bin");

        public Hub(string args = "")
        {
            var info = new ProcessStartInfo("sh", $"-c 'exec python3 {Root}/stubs/hub.py --firmware {Firmware} {args} 2>/dev/null'")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            process = Process.Start(info);
            Port = process.StandardOutput.ReadLine();
        }

        public void Dispose()
        {
            Process.Start("kill", "-TERM " + process.Id).WaitForExit();
            process.WaitForExit(5000);
        }

        static string FindRoot(string dir) =>
            File.Exists(Path.Combine(dir, "stubs", "hub.py")) ? dir.TrimEnd('/') : FindRoot(Path.GetDirectoryName(dir.TrimEnd('/')));
    }
}
