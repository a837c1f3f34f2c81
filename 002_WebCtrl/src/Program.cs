/*
 * Runs a server deployment script when it is present, then sets up local files for the desktop
 * client. If the script exists, the program runs it and waits for it to finish. It then moves the
 * working directory up one level and copies the top-level resource files into the IIS site. Last,
 * it copies the database file and writes the same internet shortcut to the desktop and to the
 * startup folder. The database copy uses relative paths, so its result depends on the working
 * directory left by the deploy step or set at launch.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace WebCtrl
{
    internal class Program
    {
        private static void Main(string[] args)
        {
            Process p = new Process();
            if (File.Exists("C:\\Program Files\\Callelin\\Mentor\\WebService\\MentorServer.deploy.cmd"))
            {
                Directory.SetCurrentDirectory("C:\\Program Files\\Callelin\\Mentor\\WebService");
                p.StartInfo.FileName = "cmd.exe";
                p.StartInfo.Arguments = "/C MentorServer.deploy.cmd /Y";
                p.Start();
                // Waiting makes the deployment finish before the resource files are copied over
                // its output.
                p.WaitForExit();
                // Leaves the working directory at the folder above WebService, which is where
                // CopyG1Database later resolves its file names.
                Directory.SetCurrentDirectory("..");

                string srcFolder = @"C:\Program Files\Callelin\Mentor\WebService\Resources";
                string destFolder = @"C:\inetpub\wwwroot\MentorServer\Resources";
                try
                {
                    // Succeeds when the folder already exists, so a rerun does not fail here.
                    Directory.CreateDirectory(destFolder);
                    // Only files directly under Resources are returned, and subfolders are not
                    // walked.
                    string[] files = Directory.GetFiles(srcFolder, "*.*");

                    foreach (string s in files)
                    {
                        // Strips the folder and its separator, so "...\Resources\logo.png" becomes
                        // "logo.png".
                        string fn = s.Substring(srcFolder.Length + 1);
                        // The true flag overwrites files already in the site folder.
                        File.Copy(Path.Combine(srcFolder, fn), Path.Combine(destFolder, fn), true);
                    }
                }
                catch
                {
                }
            }

            Global.CopyG1Database();
            Global.CreateShortCut();
            Global.CreateStartupShortCut();
        }

        private static class Global
        {
            private static string ShortcutName = "Mentor.url";

            public static void CreateShortCut()
            {
                // The fixed file name means each run replaces the previous desktop shortcut.
                string shortcutLocation = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + "\\" + ShortcutName;
                string contents = "========================================\n" +
                                  "[InternetShortcut]\n" +
                                  "URL=" + AppDomain.CurrentDomain.BaseDirectory + "Mentor.exe\n" +
                                  "IconIndex=0\n" +
                                  "IconFile=" + AppDomain.CurrentDomain.BaseDirectory + "Mentor.exe\n" +
                                  "========================================";
                File.WriteAllText(shortcutLocation, contents);
            }

            public static void CreateStartupShortCut()
            {
                // Writes the same content as the desktop shortcut into the current user's Startup
                // folder, so the client starts at sign-in.
                string shortcutLocation = Environment.GetFolderPath(Environment.SpecialFolder.Startup) + "\\" + ShortcutName;
                string contents = "========================================\n" +
                                  "[InternetShortcut]\n" +
                                  "URL=" + AppDomain.CurrentDomain.BaseDirectory + "Mentor.exe\n" +
                                  "IconIndex=0\n" +
                                  "IconFile=" + AppDomain.CurrentDomain.BaseDirectory + "Mentor.exe\n" +
                                  "========================================";
                File.WriteAllText(shortcutLocation, contents);
            }

            public static void CopyG1Database()
            {
                // Both names are relative and resolve against the current working directory.
                string source = "G1Milanex.mdb";
                string dest = "Milanex.mdb";

                try
                {
                    // Overwrites any existing Milanex.mdb on every run, replacing its data with
                    // the starter copy.
                    File.Copy(source, dest, true);
                }
                catch
                {
                }
            }
        }
    }
}
