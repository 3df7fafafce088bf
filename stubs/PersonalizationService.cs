// Stand-in for the VelneLio personalization web service and its sign-in: accounts, history and
// Dropbox state are read from the server folder (see ServerFolder) instead of a server.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using VelneLio.WindowsClient.VelneLioWindowsClientUploadService;

namespace VelneLio.WindowsClient.VelneLioWindowsClientPersonalizationService {

    public class WindowsClientUserConfigurationInformation2 {
        public string UserUniqueID { get; set; }
        public string EMail { get; set; }
        public bool IsPcid { get; set; }
        public int MaxLimitDays { get; set; }
        public string GlobalLimitToEMailDomain { get; set; }
    } // class

    public class WindowsClientUserHistoryEMailInformation {
        public string[] ReceiverEMailAddresses { get; set; }
    } // class

    public class WindowsClientUserHistoryRemarkInformation {
        public string AdditionalRemarks { get; set; }
    } // class

    public class WindowsClientPersonalizationService {

        /// <summary>
        /// The free, anonymous user of this PC; created at the first login of the PC id.
        /// </summary>
        public WindowsClientUserConfigurationInformation2 LoginPcid(string pcId) {
            string userUniqueID = "pcid-" + pcId;
            string accountFile = Path.Combine(ServerFolder.UserDir(userUniqueID), "account.txt");
            if (!File.Exists(accountFile)) {
                Directory.CreateDirectory(Path.GetDirectoryName(accountFile));
                File.WriteAllLines(accountFile, new string[] { "IsPcid=true", "MaxLimitDays=7" });
            }
            return readUser(userUniqueID);
        }

        /// <summary>
        /// Null when no account has this e-mail and password.
        /// </summary>
        public WindowsClientUserConfigurationInformation2 Login(string eMail, string password) {
            string accounts = Path.Combine(ServerFolder.Root, "accounts");
            if (Directory.Exists(accounts)) {
                foreach (string dir in Directory.GetDirectories(accounts)) {
                    Dictionary<string, string> record = ServerFolder.ReadRecord(Path.Combine(dir, "account.txt"));
                    string recordEMail = ServerFolder.Get(record, "EMail");
                    if (recordEMail.Length > 0 && String.Compare(recordEMail, eMail.Trim(), true) == 0 && ServerFolder.Get(record, "Password") == password) {
                        return readUser(Path.GetFileName(dir));
                    }
                }
            }
            return null;
        }

        public WindowsClientUserHistoryEMailInformation[] GetUserHistoryEMailInformation(string userUniqueID) {
            List<WindowsClientUserHistoryEMailInformation> result = new List<WindowsClientUserHistoryEMailInformation>();
            foreach (WindowsClientUploadInformation upload in readUploads(userUniqueID)) {
                result.Add(new WindowsClientUserHistoryEMailInformation() { ReceiverEMailAddresses = upload.EMailReceiverAddresses });
            }
            return result.ToArray();
        }

        public WindowsClientUserHistoryRemarkInformation[] GetUserHistoryRemarkInformation(string userUniqueID) {
            List<WindowsClientUserHistoryRemarkInformation> result = new List<WindowsClientUserHistoryRemarkInformation>();
            foreach (WindowsClientUploadInformation upload in readUploads(userUniqueID)) {
                result.Add(new WindowsClientUserHistoryRemarkInformation() { AdditionalRemarks = upload.AdditionalRemarks });
            }
            return result.ToArray();
        }

        public bool IsDropboxConnected(string userUniqueID) {
            return ServerFolder.Get(readAccount(userUniqueID), "DropboxEMail").Length > 0;
        }

        public bool CheckDropboxLogin(string userUniqueID, string eMail, string password) {
            Dictionary<string, string> record = readAccount(userUniqueID);
            string dropboxEMail = ServerFolder.Get(record, "DropboxEMail");
            return dropboxEMail.Length > 0
                && String.Compare(dropboxEMail, eMail.Trim(), true) == 0
                && ServerFolder.Get(record, "DropboxPassword") == password;
        }

        public string GetOnlineAccessUrl(string userUniqueID) {
            return new Uri(ServerFolder.UserDir(userUniqueID)).AbsoluteUri;
        }

        private static Dictionary<string, string> readAccount(string userUniqueID) {
            return ServerFolder.ReadRecord(Path.Combine(ServerFolder.UserDir(userUniqueID), "account.txt"));
        }

        private static WindowsClientUserConfigurationInformation2 readUser(string userUniqueID) {
            Dictionary<string, string> record = readAccount(userUniqueID);
            int maxLimitDays;
            return new WindowsClientUserConfigurationInformation2() {
                UserUniqueID = userUniqueID,
                EMail = ServerFolder.Get(record, "EMail"),
                IsPcid = String.Compare(ServerFolder.Get(record, "IsPcid"), "true", true) == 0,
                MaxLimitDays = Int32.TryParse(ServerFolder.Get(record, "MaxLimitDays"), out maxLimitDays) ? maxLimitDays : 30,
                GlobalLimitToEMailDomain = ServerFolder.Get(record, "GlobalLimitToEMailDomain")
            };
        }

        /// <summary>
        /// The user's uploads, newest first: their folders are named by the upload time.
        /// </summary>
        private static List<WindowsClientUploadInformation> readUploads(string userUniqueID) {
            List<WindowsClientUploadInformation> result = new List<WindowsClientUploadInformation>();
            string uploads = Path.Combine(ServerFolder.UserDir(userUniqueID), "uploads");
            if (Directory.Exists(uploads)) {
                string[] dirs = Directory.GetDirectories(uploads);
                Array.Sort(dirs, StringComparer.Ordinal);
                Array.Reverse(dirs);
                XmlSerializer serializer = new XmlSerializer(typeof(WindowsClientUploadInformation));
                foreach (string dir in dirs) {
                    using (FileStream stream = File.OpenRead(Path.Combine(dir, "record.xml"))) {
                        result.Add((WindowsClientUploadInformation)serializer.Deserialize(stream));
                    }
                }
            }
            return result;
        }

    } // class
} // namespace
