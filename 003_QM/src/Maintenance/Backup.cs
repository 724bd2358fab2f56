/*
 * Packs a database file into a zip archive and saves it in the backup folder under a name stamped
 * with the current UTC time. Beside the database the archive holds a "Meta" entry: ASCII text with
 * the password flag, database folder and database path, joined by pipes. BackupSetup carries the
 * caller's choices in, and BackupReturn carries a status message out.
 */
using Ionic.Zip;
using QM.Utils;
using System;
using System.IO;

namespace QM.Maintenance
{
    public class Backup
    {
        public static BackupReturn PerformBackup(BackupSetup backupSetup)
        {
            BackupReturn returnResult = new BackupReturn();
            returnResult.Message = "";
            returnResult.IsError = false;

            // This changes the caller's BackupSetup, so the folder saved in Meta always ends with
            // a backslash; for example, C:\Data becomes C:\Data\.
            if (!backupSetup.DatabaseFolder.EndsWith("\\"))
                backupSetup.DatabaseFolder = backupSetup.DatabaseFolder + "\\";

            using (ZipFile zip = new ZipFile())
            {
                zip.Comment = "QuickMeet Backup";
                zip.AddEntry("Meta", string.Format("{0}|{1}|{2}",
                                                    backupSetup.IsPasswordProtect,
                                                    backupSetup.DatabaseFolder,
                                                    backupSetup.DatabasePath
                                                    ), System.Text.Encoding.ASCII
                            );
                // The password is set after Meta is added, and Ionic.Zip applies a password only
                // to entries added later, so Meta stays readable without it; GetRestoreSetup
                // relies on this.
                if (backupSetup.IsPasswordProtect)
                    zip.Password = backupSetup.Password;

                // Add the database
                zip.AddFile(backupSetup.DatabasePath, "Database");

                // The name carries the UTC time to the second, for example
                // QuickMeet_Backup_yyyyMMdd_HHmmss.zip with real digits.
                string fileName = Path.Combine(backupSetup.BackupPath, string.Format("QuickMeet_Backup_{0:yyyyMMdd_HHmmss}.zip", DateTime.UtcNow));

                zip.Save(fileName);
            }

            returnResult.Message = "Backup Completed";

            return returnResult;
        }
    }

    public class BackupReturn
    {
        public bool IsError { get; set; }
        public string Message { get; set; }
    }

    [Serializable]
    public class BackupSetup
    {
        public string DatabasePath;
        public string DatabaseFolder;
        public string BackupPath;
        public bool IsIncludeAttachments;
        public bool IsPasswordProtect;
        public string Password;
    }
}
