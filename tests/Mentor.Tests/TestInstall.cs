using System;
using System.IO;

namespace Mentor.Tests
{
    /// <summary>
    /// A fresh install folder for a test: a new temp folder holding fresh copies of the databases that the build makes
    /// from 001_Mentor/data (Milanex.mdb, Language.mdb, help.mdb, names.mdb, ChemData.db, CBWLoads.db), with
    /// Config.InstallDir set to it.
    /// </summary>
    public static class TestInstall
    {
        public static string Create()
        {
            string dir = Path.Combine(Path.GetTempPath(), "mentor-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            foreach (string name in new[] { "Milanex.mdb", "Language.mdb", "help.mdb", "names.mdb", "ChemData.db", "CBWLoads.db" })
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name), Path.Combine(dir, name));
            Config.InstallDir = dir;
            return dir;
        }
    }
}
