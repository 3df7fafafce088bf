/*
 * Writes timestamped lines to a log file in the settings folder, one append per call. A lock keeps
 * writes from different threads of this process from interleaving.
 */
using System;
using System.IO;

namespace VelneLio.CommonRuntime.Logging {

    /// <summary>
    /// Appends to the log file beside the settings file.
    /// </summary>
    public class LogCentral {

        private static readonly LogCentral _current = new LogCentral();
        private readonly object _lock = new object();

        public static LogCentral Current {
            get { return _current; }
        }

        public static string LogFile {
            get { return Path.Combine(WindowsClient.Code.BusinessLogic.Options.SettingsFolder, "VelneLio.log"); }
        }

        public void LogInfo(string text) {
            this.write("INFO", text);
        }

        public void LogError(string text, Exception exception) {
            // The exception's ToString adds its type, message and stack trace below the text.
            this.write("ERROR", text + Environment.NewLine + exception);
        }

        private void write(string level, string text) {
            lock (_lock) {
                Directory.CreateDirectory(Path.GetDirectoryName(LogFile));
                // Each line holds the sortable local time, the level, the text and a newline.
                File.AppendAllText(LogFile, string.Format("{0:s} {1} {2}{3}", DateTime.Now, level, text, Environment.NewLine));
            }
        }

    } // class
} // namespace
