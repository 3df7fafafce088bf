/*
 * Keeps string key/value pairs in an XML settings file under the user's application data folder.
 * The file is loaded once, when Current is first read, and rewritten in full on every SetValue.
 * The typed properties sit on GetValue and SetValue and decide their own defaults. LoggedInUser
 * holds the account data that Program.LogIn fetches and that the login-dependent properties read.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml.Linq;
using VelneLio.WindowsClient.VelneLioWindowsClientPersonalizationService;

namespace VelneLio.WindowsClient.Code.BusinessLogic {

    /// <summary>
    /// The user's options, kept in one settings file in the user's application data; each change
    /// is saved at once. What the account decides is read from LoggedInUser.
    /// </summary>
    public class Options {

        private static Options _current;
        private readonly Dictionary<string, string> _values = new Dictionary<string, string>();

        private Options() {
            if (File.Exists(SettingsFile)) {
                // Expects a root holding value elements that each carry a key attribute; a key
                // repeated in the file keeps its last value.
                foreach (XElement element in XDocument.Load(SettingsFile).Root.Elements("value")) {
                    _values[(string)element.Attribute("key")] = element.Value;
                }
            }
        }

        /// <summary>
        /// The instance is created on first use, and every later call shares it and its values.
        /// </summary>
        public static Options Current {
            get {
                if (_current == null) {
                    _current = new Options();
                }
                return _current;
            }
        }

        public static string SettingsFolder {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "VelneLio"); }
        }

        private static string SettingsFile {
            get { return Path.Combine(SettingsFolder, "settings.xml"); }
        }

        public string GetValue(string key) {
            string value;
            // Null means the key was never set; once set, the value is at least the empty string.
            return _values.TryGetValue(key, out value) ? value : null;
        }

        public void SetValue(string key, string value) {
            // Null is saved as empty, so a later GetValue returns "" rather than null, and
            // FormHelper.RestoreValue then no longer falls back to its default.
            _values[key] = value ?? String.Empty;
            XElement root = new XElement("settings");
            foreach (KeyValuePair<string, string> pair in _values) {
                root.Add(new XElement("value", new XAttribute("key", pair.Key), pair.Value));
            }
            // The folder is created on each save, so the first save also works on a fresh profile.
            Directory.CreateDirectory(SettingsFolder);
            root.Save(SettingsFile);
        }

        public WindowsClientUserConfigurationInformation2 LoggedInUser { get; set; }

        public bool IsUserLoggedIn {
            get { return this.LoggedInUser != null; }
        }

        public bool IsPcidUser {
            get { return this.IsUserLoggedIn && this.LoggedInUser.IsPcid; }
        }

        /// <summary>
        /// Reads LoggedInUser without a check, so call it only while IsUserLoggedIn is true.
        /// </summary>
        public int MaxLimitDays {
            get { return this.LoggedInUser.MaxLimitDays; }
        }

        public string GlobalLimitToEMailDomain {
            get { return this.IsUserLoggedIn ? this.LoggedInUser.GlobalLimitToEMailDomain : null; }
        }

        public string Signature {
            get { return this.GetValue("Signature"); }
            set { this.SetValue("Signature", value); }
        }

        /// <summary>
        /// Substrings separated by ';' or line breaks; a path containing one is not uploaded.
        /// </summary>
        public string ExcludeSubStrings {
            get { return this.GetValue("ExcludeSubStrings"); }
            set { this.SetValue("ExcludeSubStrings", value); }
        }

        public string[] GetSplittedExcludeSubStrings() {
            List<string> result = new List<string>();
            // Example: "a; b\r\n\r\n c" gives a, b and c; parts made only of spaces are dropped.
            foreach (string part in (this.ExcludeSubStrings ?? String.Empty).Split(new char[] { ';', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)) {
                if (part.Trim().Length > 0) {
                    result.Add(part.Trim());
                }
            }
            return result.ToArray();
        }

        public bool CheckForUpdatesAutomatically {
            // Anything but the exact text False, including a missing key, counts as on.
            get { return this.GetValue("CheckForUpdatesAutomatically") != Boolean.FalseString; }
            set { this.SetValue("CheckForUpdatesAutomatically", value.ToString()); }
        }

        public static DateTime LastUpdateCheckDate {
            get {
                DateTime date;
                // The date is stored with the round-trip "o" pattern. A missing or unreadable
                // value gives DateTime.MinValue, which makes NeedCheckForUpdates true.
                return DateTime.TryParse(Current.GetValue("LastUpdateCheckDate"), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out date) ? date : DateTime.MinValue;
            }
            set { Current.SetValue("LastUpdateCheckDate", value.ToString("o", CultureInfo.InvariantCulture)); }
        }

        /// <summary>
        /// The automatic check is on and the last check is more than a day old.
        /// </summary>
        public bool NeedCheckForUpdates {
            // Example: a check 25 hours ago is past the one-day span and starts a new check; a
            // check 23 hours ago does not.
            get { return this.CheckForUpdatesAutomatically && DateTime.Now - LastUpdateCheckDate > TimeSpan.FromDays(1); }
        }

        /// <summary>
        /// Empty for the system's language.
        /// </summary>
        public string LanguageCode {
            // Null and empty both mean automatic; Program.SetLanguageCode reads this to pick the
            // culture.
            get { return this.GetValue("LanguageCode") ?? String.Empty; }
            set { this.SetValue("LanguageCode", value); }
        }

        /// <summary>
        /// Made once for this PC and kept.
        /// </summary>
        public string PcId {
            get {
                // A new id is generated and saved on the first read, and again whenever the stored
                // value is empty, so later reads return the same id.
                if (String.IsNullOrEmpty(this.GetValue("PcId"))) {
                    this.SetValue("PcId", Guid.NewGuid().ToString("N"));
                }
                return this.GetValue("PcId");
            }
        }

        /// <summary>
        /// The account of the last manual login, used by the automatic login.
        /// </summary>
        public string LoginEMail {
            get { return this.GetValue("LoginEMail"); }
            set { this.SetValue("LoginEMail", value); }
        }

        public string LoginPassword {
            get { return this.GetValue("LoginPassword"); }
            set { this.SetValue("LoginPassword", value); }
        }

        public string DropboxEMail {
            get { return this.GetValue("DropboxEMail"); }
            set { this.SetValue("DropboxEMail", value); }
        }

        public string DropboxPassword {
            get { return this.GetValue("DropboxPassword"); }
            set { this.SetValue("DropboxPassword", value); }
        }

        public bool DropboxIsValid {
            get { return !String.IsNullOrEmpty(this.DropboxEMail) && !String.IsNullOrEmpty(this.DropboxPassword); }
        }

    } // class
} // namespace
