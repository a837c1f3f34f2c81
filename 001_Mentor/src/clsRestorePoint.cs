using System;
using System.IO;

namespace Mentor
{
    /// <summary>
    /// Copies Milanex.mdb into a Backups folder under the install directory, and copies a chosen
    /// copy back.
    /// </summary>
    class clsRestorePoint
    {
        public const string RestorePointFolder = "Backups";
        
        private string FullPath;

        private string KeepFile;

        public clsRestorePoint()
        {
        }

        /// <summary>
        /// Create backup folder
        /// </summary>
        void CreateBackupFolder()
        {
            FullPath = Config.InstallDir + "\\" + RestorePointFolder;
            // Create backup folder if it doesn't exist
            if (!Directory.Exists(FullPath))
                Directory.CreateDirectory(FullPath);
        }

        /// <summary>
        /// Delete backup files older than 1 year
        /// </summary>
        void DeleteOldBackups()
        {
            string[] FileNames;
            FileInfo Info;

            FileNames = Directory.GetFiles(FullPath);

            foreach (string file in FileNames)
            {
                // Get information on this file
                Info = new FileInfo(file);
                // Any file in the folder whose last write is over a year old is deleted, whatever
                // its type, each time a backup is made, except the file being restored.
                if (Info.LastWriteTime.AddYears(1) < DateTime.Now &&
                    !string.Equals(Info.Name, KeepFile, StringComparison.OrdinalIgnoreCase))
                    Info.Delete();
            }
        }

        /// <summary>
        /// Names use month-day-year and hour-minute, so a second backup within the same minute
        /// replaces the first.
        /// </summary>
        public bool Backup()
        {
            // This must run first. It sets FullPath and makes sure the folder exists before it is
            // listed.
            CreateBackupFolder();
            DeleteOldBackups();
            // Name of database file
            string FileName = Config.InstallDir + "\\Milanex.mdb";
            // Build backup name
            string BackupName = FullPath + "\\" + DateTime.Now.ToString("MM-dd-yy_HHmm") + ".mdb";
            // Delete backup if it exists
            if (File.Exists(BackupName))
                File.Delete(BackupName);
            // Create backup
            File.Copy(FileName, BackupName);
            return true;
        }

        /// <summary>
        /// FileName is a bare name inside the backup folder. Backup runs first, which also sets
        /// FullPath.
        /// </summary>
        public bool Restore(string FileName)
        {
            // Backup current database first
            KeepFile = FileName;
            try
            {
                Backup();
            }
            finally
            {
                KeepFile = null;
            }

            // Name of database file
            string RestoreFile = Config.InstallDir + "\\Milanex.mdb";
            // Build backup name
            string BackupName = FullPath + "\\" + FileName;

            // Delete current database file
            if (File.Exists(RestoreFile))
                File.Delete(RestoreFile);
            // Restore backup
            File.Copy(BackupName, RestoreFile);
            return true;
        }
    }
}
