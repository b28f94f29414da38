/*
 * Runs the GetTeklaPath program under Mono in its own temporary folder and checks the text it
 * writes to pathtxt.txt beside itself: a lone newline while no TeklaStructures.exe process runs,
 * and that process's folder joined with plugins while one does.
 */
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Tests.GetTeklaPath
{
    public class GetTeklaPathTests
    {
        static string Run(string exe)
        {
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false };
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            // Mono reads a listed process's name only when asked, and the program stops if that process
            // has exited by then (another test host's child, say): such a run is made again.
            for (int tries = 0; tries < 5; tries++)
                using (Process p = Process.Start(start))
                    if (p.WaitForExit(30000) && p.ExitCode == 0) break;
            return File.ReadAllText(Path.Combine(Path.GetDirectoryName(exe), "pathtxt.txt"));
        }

        [Fact]
        public void WritesTheRunningHostsPluginFolderOverALongerOldPath()
        {
            string test = Path.Combine(Path.GetTempPath(), "GetTeklaPathTest-" + System.Guid.NewGuid().ToString("N"));
            string dir = Path.Combine(test, "exe"), host = Path.Combine(test, "h");
            Directory.CreateDirectory(dir);
            Directory.CreateDirectory(host);
            string exe = Path.Combine(dir, "GetTeklaPath.exe");
            File.Copy(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "GetTeklaPath.exe"), exe, true);
            // The 300 characters are longer than either expected text, so the asserts also show
            // that the old content is wholly replaced and no old tail stays behind.
            File.WriteAllText(Path.Combine(dir, "pathtxt.txt"), new string('x', 300));
            Assert.Equal("\n", Run(exe));
            // A copy of sleep named TeklaStructures.exe gives a process of that name for 30
            // seconds; the 500 ms pause lets it start before the program looks for it.
            File.Copy("/bin/sleep", Path.Combine(host, "TeklaStructures.exe"), true);
            using (Process fake = Process.Start(Path.Combine(host, "TeklaStructures.exe"), "30"))
            {
                System.Threading.Thread.Sleep(500);
                try { Assert.Equal(Path.Combine(host, "plugins") + "\n", Run(exe)); }
                finally { fake.Kill(); }
            }
        }
    }
}
