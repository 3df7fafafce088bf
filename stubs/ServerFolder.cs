// Stand-in for the VelneLio server: it keeps accounts, uploads and updates in a folder
// (VELNELIO_SERVER_DIR, else a folder under the user's local application data) instead of a web service.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace VelneLio.WindowsClient {

    internal static class ServerFolder {

        public static string Root {
            get {
                string dir = Environment.GetEnvironmentVariable("VELNELIO_SERVER_DIR");
                if (String.IsNullOrEmpty(dir)) {
                    dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "VelneLio", "Server");
                }
                return dir;
            }
        }

        public static string UserDir(string userUniqueID) {
            return Path.Combine(Root, "accounts", userUniqueID);
        }

        /// <summary>
        /// Reads "key=value" lines; a missing file gives an empty record.
        /// </summary>
        public static Dictionary<string, string> ReadRecord(string path) {
            Dictionary<string, string> record = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            if (File.Exists(path)) {
                foreach (string line in File.ReadAllLines(path, Encoding.UTF8)) {
                    int index = line.IndexOf('=');
                    if (index > 0) {
                        record[line.Substring(0, index).Trim()] = line.Substring(index + 1).Trim();
                    }
                }
            }
            return record;
        }

        public static string Get(Dictionary<string, string> record, string key) {
            string value;
            return record.TryGetValue(key, out value) ? value : String.Empty;
        }

    } // class
} // namespace
