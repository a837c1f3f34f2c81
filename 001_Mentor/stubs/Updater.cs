// Stand-in for Updater.exe, the maker's separate updater, which cannot be had. File > Update
// (PageA.MenusThreadsAndTimers.cs) starts it from the installation folder, with no arguments, once frmUpdate has
// unpacked the update into Update\ and WebCtrl.exe has run; Mentor then ends. It waits until no Mentor runs from its
// own folder (here under Mono: no process has that Mentor.exe mapped), copies every file under Update\ over the folder,
// and starts Mentor.exe again.
// Built apart from Mentor.exe (mcs, Mentor.csproj) and placed beside it.
using System.Diagnostics;
using System.IO;
using System.Threading;

class Updater
{
    static void Main()
    {
        // Mentor starts it as InstallDir + "\\Updater.exe": the folder is what comes before either separator.
        string dir = Path.GetDirectoryName(typeof(Updater).Assembly.Location.Replace('\\', '/'));
        string mentor = Path.Combine(dir, "Mentor.exe");
        while (MentorRuns(mentor)) Thread.Sleep(200);

        string update = Path.Combine(dir, "Update");
        foreach (string file in Directory.GetFiles(update, "*", SearchOption.AllDirectories))
        {
            string target = Path.Combine(dir, file.Substring(update.Length + 1));
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            File.Copy(file, target, true);
        }
        Process.Start(mentor);
    }

    static bool MentorRuns(string exe)
    {
        foreach (string proc in Directory.GetDirectories("/proc"))
        {
            try { if (File.ReadAllText(proc + "/maps").Contains(" " + exe + "\n")) return true; }
            catch { }
        }
        return false;
    }
}
