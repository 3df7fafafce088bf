// Stand-in for the VelneLio upload web service: an upload is stored in the server folder (see
// ServerFolder) with its record and one notification text per receiver instead of being sent.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace VelneLio.WindowsClient.VelneLioWindowsClientUploadService {

    public class WindowsClientUploadInformation {
        public string[] EMailReceiverAddresses { get; set; }
        public string AdditionalRemarks { get; set; }
        public bool IsPasswordProtected { get; set; }
        public string Password { get; set; }
        public string PasswordMode { get; set; }
        public bool DoesExpire { get; set; }
        public DateTime ExpirationDate { get; set; }
        public bool DoesExpireAfterDownloads { get; set; }
        public int DoesExpireAfterNumberOfDownloads { get; set; }
        public bool NotifyUponDownload { get; set; }
        public bool StoreInDropbox { get; set; }
        public string DropboxUserSecret { get; set; }
        public string DropboxUserToken { get; set; }
        public string ReceiverLanguageCode { get; set; }
        public string[] ExcludeSubStrings { get; set; }
    } // class

    public class WindowsClientUploadService {

        /// <summary>
        /// Stores the package and its record under the user's uploads, writes the receivers'
        /// notifications and returns the download link.
        /// </summary>
        public string UploadPackage(string userUniqueID, string packageFile, WindowsClientUploadInformation info) {
            string userDir = ServerFolder.UserDir(userUniqueID);
            if (info.StoreInDropbox && !new VelneLioWindowsClientPersonalizationService.WindowsClientPersonalizationService().CheckDropboxLogin(userUniqueID, info.DropboxUserSecret ?? String.Empty, info.DropboxUserToken)) {
                throw new InvalidOperationException("The Dropbox login was refused.");
            }

            string uploadName = DateTime.UtcNow.ToString("yyyyMMddHHmmssfffffff");
            string uploadDir = Path.Combine(userDir, "uploads", uploadName);
            Directory.CreateDirectory(uploadDir);
            string package = Path.Combine(uploadDir, "package.zip");
            File.Copy(packageFile, package);
            using (FileStream stream = File.Create(Path.Combine(uploadDir, "record.xml"))) {
                new XmlSerializer(typeof(WindowsClientUploadInformation)).Serialize(stream, info);
            }

            string link = new Uri(package).AbsoluteUri;
            for (int i = 0; i < info.EMailReceiverAddresses.Length; i++) {
                StringBuilder mail = new StringBuilder();
                mail.AppendLine("To: " + info.EMailReceiverAddresses[i]);
                mail.AppendLine("Language: " + info.ReceiverLanguageCode);
                mail.AppendLine();
                mail.AppendLine(info.AdditionalRemarks);
                mail.AppendLine();
                mail.AppendLine("Download: " + link);
                if (info.IsPasswordProtected && info.PasswordMode == "SendInOneMail") {
                    mail.AppendLine("Password: " + info.Password);
                }
                File.WriteAllText(Path.Combine(uploadDir, "notification-" + i + ".txt"), mail.ToString(), Encoding.UTF8);
                if (info.IsPasswordProtected && info.PasswordMode == "SendInSeparateMail") {
                    File.WriteAllText(Path.Combine(uploadDir, "password-" + i + ".txt"), "To: " + info.EMailReceiverAddresses[i] + Environment.NewLine + "Password: " + info.Password + Environment.NewLine, Encoding.UTF8);
                }
            }

            if (info.StoreInDropbox) {
                string dropboxDir = Path.Combine(userDir, "dropbox");
                Directory.CreateDirectory(dropboxDir);
                File.Copy(package, Path.Combine(dropboxDir, uploadName + ".zip"));
            }
            return link;
        }

    } // class
} // namespace
