/*
 * Runs WebCtrl.exe under mono in a fresh temp folder that also serves as HOME. It checks that the
 * program copies G1Milanex.mdb over an existing Milanex.mdb and writes a Desktop shortcut to
 * Mentor.exe.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Mentor.Tests
{
    public class WebCtrlTests
    {
        [Fact]
        public void CopiesTheStarterDatabaseAndWritesTheShortcut()
        {
            string dir = Path.Combine(Path.GetTempPath(), "webctrl-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "Desktop"));
            File.WriteAllText(Path.Combine(dir, "G1Milanex.mdb"), "starter");
            // The old copy shows that the starter file overwrites it.
            File.WriteAllText(Path.Combine(dir, "Milanex.mdb"), "old");
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WebCtrl.exe");

            var psi = new ProcessStartInfo("mono", "\"" + exe + "\"") { WorkingDirectory = dir, UseShellExecute = false };
            // With HOME moved to the temp folder, the shortcut lands in the Desktop folder made
            // above.
            psi.EnvironmentVariables["HOME"] = dir;
            // MONO_IOMAP=all has Mono match paths without regard to case or slash style.
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process p = Process.Start(psi))
            {
                // The run must end within 60 seconds and exit with code 0.
                Assert.True(p.WaitForExit(60000));
                Assert.Equal(0, p.ExitCode);
            }

            Assert.Equal("starter", File.ReadAllText(Path.Combine(dir, "Milanex.mdb")));
            string shortcut = File.ReadAllText(Path.Combine(dir, "Desktop", "Mentor.url"));
            // The shortcut points at Mentor.exe beside WebCtrl.exe, joined with a forward slash.
            Assert.Contains("URL=" + Path.GetDirectoryName(exe) + "/Mentor.exe", shortcut);
            Directory.Delete(dir, true);
        }
    }
}
