/*
 * Collects files from the given items into a list of pairs of disk path and zip entry name,
 * filtered by addFile. It then writes them into a zip in the temp folder and passes that zip's
 * path, with the settings, to the upload service, returning the string the service gives back.
 * Progress runs from 0 to 90 while zipping and reaches 100 only after the service returns. The zip
 * is deleted whether the upload succeeds, fails or is cancelled.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using VelneLio.WindowsClient.VelneLioWindowsClientUploadService;

namespace VelneLio.ClientLib {

    public static class Uploader {

        /// <summary>
        /// Packs the files and folders (a folder with all that it holds) into one zip, leaving out
        /// each path that contains one of info.ExcludeSubStrings, and hands it with the information
        /// to the upload service. Progress goes from 0 to 100; isCancelled is asked before each
        /// file and before the hand-over, and a cancel throws OperationCanceledException.
        /// </summary>
        public static string Upload(string userUniqueID, IEnumerable<FileSystemInfo> items, VelneLioInformation info, Action<int> reportProgress, Func<bool> isCancelled) {
            List<KeyValuePair<string, string>> files = new List<KeyValuePair<string, string>>();
            foreach (FileSystemInfo item in items) {
                DirectoryInfo dir = item as DirectoryInfo;
                if (dir == null) {
                    addFile(files, info, item.FullName, item.Name);
                } else {
                    // Entry names start at the selected folder's own name. For C:\Data\Docs
                    // holding Sub\a.txt, root is C:\Data; the leading separator is trimmed and
                    // separators become '/', so the name is Docs/Sub/a.txt.
                    string root = dir.Parent == null ? dir.FullName : dir.Parent.FullName;
                    foreach (FileInfo file in dir.GetFiles("*", SearchOption.AllDirectories)) {
                        addFile(files, info, file.FullName, file.FullName.Substring(root.Length).TrimStart(Path.DirectorySeparatorChar).Replace(Path.DirectorySeparatorChar, '/'));
                    }
                }
            }

            // A new GUID name keeps uploads that run at the same time from sharing one temp file.
            string package = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".zip");
            try {
                reportProgress(0);
                using (ZipArchive zip = ZipFile.Open(package, ZipArchiveMode.Create)) {
                    for (int i = 0; i < files.Count; i++) {
                        checkCancelled(isCancelled);
                        zip.CreateEntryFromFile(files[i].Key, files[i].Value);
                        // Progress uses integer division: with 4 files it reads 22, 45, 67 and 90.
                        // With no files the loop never runs, so there is no division by zero and
                        // an empty zip is sent.
                        reportProgress((i + 1) * 90 / files.Count);
                    }
                }
                // The check comes after the using block, so the zip is complete on disk before the
                // last cancel check and before the service reads it.
                checkCancelled(isCancelled);
                string link = new WindowsClientUploadService().UploadPackage(userUniqueID, package, new WindowsClientUploadInformation() {
                    EMailReceiverAddresses = info.EMailReceiverAddresses,
                    AdditionalRemarks = info.AdditionalRemarks,
                    IsPasswordProtected = info.IsPasswordProtected,
                    Password = info.Password,
                    PasswordMode = info.PasswordMode.ToString(),
                    DoesExpire = info.DoesExpire,
                    ExpirationDate = info.ExpirationDate,
                    DoesExpireAfterDownloads = info.DoesExpireAfterDownloads,
                    DoesExpireAfterNumberOfDownloads = info.DoesExpireAfterNumberOfDownloads,
                    NotifyUponDownload = info.NotifyUponDownload,
                    StoreInDropbox = info.StoreInDropbox,
                    DropboxUserSecret = info.DropboxUserSecret,
                    DropboxUserToken = info.DropboxUserToken,
                    ReceiverLanguageCode = info.ReceiverLanguageCode,
                    ExcludeSubStrings = info.ExcludeSubStrings
                });
                reportProgress(100);
                return link;
            } finally {
                File.Delete(package);
            }
        }

        private static void addFile(List<KeyValuePair<string, string>> files, VelneLioInformation info, string path, string entryName) {
            // Matching is a case-insensitive substring test on the whole disk path, so an
            // exclusion also matches folder names above the chosen item. A null ExcludeSubStrings
            // excludes nothing.
            foreach (string exclude in info.ExcludeSubStrings ?? new string[0]) {
                if (path.IndexOf(exclude, StringComparison.OrdinalIgnoreCase) >= 0) {
                    return;
                }
            }
            files.Add(new KeyValuePair<string, string>(path, entryName));
        }

        private static void checkCancelled(Func<bool> isCancelled) {
            if (isCancelled()) {
                throw new OperationCanceledException();
            }
        }

    } // class
} // namespace
