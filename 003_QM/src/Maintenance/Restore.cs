/*
 * Reads archives written by Backup.PerformBackup in two steps. GetRestoreSetup opens the archive
 * and parses its unencrypted "Meta" entry into a RestoreSetup. PerformRestore then extracts the
 * database entry using that object, which needs RestorePath set, and Password too when the flag is
 * on. Both methods report problems through an IsError flag and a message. GetRestoreSetup does not
 * catch exceptions from ZipFile.Read, while PerformRestore catches every exception.
 */
using Ionic.Zip;
using QM.Utils;
using System;
using System.IO;
using System.Linq;

namespace QM.Maintenance
{
    public class Restore
    {
        public static RestoreSetup GetRestoreSetup(string backupFile)
        {
            var restoreSetup = new RestoreSetup
            {
                IsError = false,
                ErrorMessage = "",
                BackupFile = backupFile
            };

            using (ZipFile zip = ZipFile.Read(backupFile))
            {
                // Meta is matched by its exact entry name, and a missing entry gives the same
                // error text as malformed content.
                var zipEntry = zip.Where(x => x.FileName == "Meta").FirstOrDefault();

                if (zipEntry == null)
                {
                    restoreSetup.IsError = true;
                    restoreSetup.ErrorMessage = "Invalid metadata in the backup file.";
                    return restoreSetup;
                }

                var ms = new MemoryStream();
                zipEntry.Extract(ms);
                byte[] data = ms.ToArray();

                var metaString = System.Text.Encoding.ASCII.GetString(data, 0, data.Length);
                ms.Close();

                // RemoveEmptyEntries drops empty fields, so an empty folder or path leaves two
                // parts and takes the error branch; a path that contains a pipe gives more than
                // three parts and fails the same way.
                var parts = metaString.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);

                if (parts.Length == 3)
                {
                    // Backup writes the flag with string.Format from a bool, so this part holds
                    // the text True or False.
                    restoreSetup.IsPasswordProtect = Parser.GetBoolValue(parts[0]);
                    restoreSetup.DatabaseFolder = parts[1];
                    restoreSetup.DatabasePath = parts[2];
                }
                else
                {
                    restoreSetup.IsError = true;
                    restoreSetup.ErrorMessage = "Invalid metadata in the backup file.";
                }
            }

            return restoreSetup;
        }

        /// <summary>
        /// Writes the archive's database to RestorePath. The entry is read whole first, so a wrong
        /// password leaves the target file untouched; any error comes back in the return.
        /// </summary>
        public static RestoreReturn PerformRestore(RestoreSetup restoreSetup)
        {
            var restoreReturn = new RestoreReturn { IsError = false, Message = "" };
            try
            {
                using (ZipFile zip = ZipFile.Read(restoreSetup.BackupFile))
                using (var ms = new MemoryStream())
                {
                    // The backup adds the database under the "Database" folder of the archive.
                    var zipEntry = zip.Where(x => x.FileName.StartsWith("Database/")).First();
                    // The flag comes from Meta through GetRestoreSetup. If it is true but Password
                    // is wrong or null, the extraction throws and the catch below handles it.
                    if (restoreSetup.IsPasswordProtect)
                        zipEntry.ExtractWithPassword(ms, restoreSetup.Password);
                    else
                        zipEntry.Extract(ms);
                    // WriteAllBytes creates RestorePath or overwrites an existing file there.
                    File.WriteAllBytes(restoreSetup.RestorePath, ms.ToArray());
                }
                restoreReturn.Message = "Restore Completed";
            }
            catch (Exception ex)
            {
                // This also catches First() finding no Database/ entry and a backup file that
                // cannot be opened; only the exception's message is kept.
                restoreReturn.IsError = true;
                restoreReturn.Message = ex.Message;
            }
            return restoreReturn;
        }
    }

    public class RestoreReturn
    {
        public bool IsError { get; set; }
        public string Message { get; set; }
    }

    public class RestoreSetup
    {
        public string BackupFile;
        public string DatabasePath;
        public string DatabaseFolder;
        public bool IsIncludeAttachments;
        public bool IsPasswordProtect;
        public string Password;
        public string RestorePath;

        /// <summary>
        /// Only GetRestoreSetup sets these two fields; PerformRestore reports through RestoreReturn
        /// instead.
        /// </summary>
        public bool IsError;
        public string ErrorMessage;
    }
}
