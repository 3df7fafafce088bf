/*
 * Holds the settings of one upload. Uploader reads ExcludeSubStrings to filter files and copies
 * the fields one by one into the service's upload information.
 */
using System;
using System.Net;

namespace VelneLio.ClientLib {

    /// <summary>
    /// The mode is sent to the service by name through ToString, so renaming a member changes the
    /// text that is sent.
    /// </summary>
    public enum PasswordMode {
        SendInOneMail,
        SendInSeparateMail,
        DoNotSend
    } // enum

    /// <summary>
    /// The settings of one upload.
    /// </summary>
    public class VelneLioInformation {
        public IWebProxy Proxy { get; set; }
        public string AdditionalRemarks { get; set; }
        public string[] EMailReceiverAddresses { get; set; }
        public bool IsPasswordProtected { get; set; }
        public string Password { get; set; }
        public PasswordMode PasswordMode { get; set; }
        public bool DoesExpire { get; set; }
        public DateTime ExpirationDate { get; set; }
        public bool DoesExpireAfterDownloads { get; set; }
        public int DoesExpireAfterNumberOfDownloads { get; set; }
        public bool NotifyUponDownload { get; set; }
        public bool StoreInDropbox { get; set; }
        public string DropboxUserSecret { get; set; }
        public string DropboxUserToken { get; set; }
        public string ReceiverLanguageCode { get; set; }
        /// <summary>
        /// These are case-insensitive substrings; a file whose full path contains one is left out
        /// of the zip.
        /// </summary>
        public string[] ExcludeSubStrings { get; set; }
    } // class
} // namespace
