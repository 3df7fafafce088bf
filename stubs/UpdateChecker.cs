// Stand-in for the VelneLio update-checker web service: the newest version, its setup file and its
// download page are read from update/version.txt in the server folder (see ServerFolder).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Threading;

namespace VelneLio.WindowsClient.VelneLioWindowsClientUpdateChecker {

    public class WindowsClientUpdateCheckInfoInformation3 {
        public DateTime VersionDate { get; set; }
        public string VersionNumber { get; set; }
        public int Culture { get; set; }
        public int VersionType { get; set; }
    } // class

    public class WindowsClientUpdatePresentResult {
        public bool IsPresent { get; set; }
        public string DownloadWebsiteUrl { get; set; }
    } // class

    public class WindowsClientUpdatePresentResult3 : WindowsClientUpdatePresentResult {
        public string SetupFileName { get; set; }
    } // class

    public delegate void IsUpdateAvailableCompletedEventHandler(object sender, IsUpdateAvailableCompletedEventArgs e);

    public class IsUpdateAvailableCompletedEventArgs : AsyncCompletedEventArgs {

        private readonly WindowsClientUpdatePresentResult _result;

        internal IsUpdateAvailableCompletedEventArgs(WindowsClientUpdatePresentResult result, Exception error)
            : base(error, false, null) {
            _result = result;
        }

        /// <summary>
        /// Throws when the request failed.
        /// </summary>
        public WindowsClientUpdatePresentResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return _result;
            }
        }

    } // class

    public class WindowsClientUpdateChecker {

        public event IsUpdateAvailableCompletedEventHandler IsUpdateAvailableCompleted;

        private static string UpdateDir {
            get { return Path.Combine(ServerFolder.Root, "update"); }
        }

        public WindowsClientUpdatePresentResult3 IsUpdateAvailable3(WindowsClientUpdateCheckInfoInformation3 info) {
            Dictionary<string, string> record = ServerFolder.ReadRecord(Path.Combine(UpdateDir, "version.txt"));
            WindowsClientUpdatePresentResult3 result = new WindowsClientUpdatePresentResult3();
            if (record.Count > 0) {
                result.IsPresent = new Version(ServerFolder.Get(record, "Version")) > new Version(info.VersionNumber);
                result.DownloadWebsiteUrl = ServerFolder.Get(record, "DownloadPage");
                result.SetupFileName = ServerFolder.Get(record, "SetupFile");
            }
            return result;
        }

        /// <summary>
        /// Runs the request on a worker; IsUpdateAvailableCompleted, the one completion event that
        /// the client subscribes to, is raised on the caller's context.
        /// </summary>
        public void IsUpdateAvailable3Async(WindowsClientUpdateCheckInfoInformation3 info) {
            AsyncOperation operation = AsyncOperationManager.CreateOperation(null);
            ThreadPool.QueueUserWorkItem(delegate {
                WindowsClientUpdatePresentResult result = null;
                Exception error = null;
                try {
                    result = this.IsUpdateAvailable3(info);
                } catch (Exception ex) {
                    error = ex;
                }
                operation.PostOperationCompleted(delegate {
                    IsUpdateAvailableCompletedEventHandler handler = this.IsUpdateAvailableCompleted;
                    if (handler != null) {
                        handler(this, new IsUpdateAvailableCompletedEventArgs(result, error));
                    }
                }, null);
            });
        }

        public byte[] GetSetupFile(WindowsClientUpdatePresentResult3 result) {
            return File.ReadAllBytes(Path.Combine(UpdateDir, result.SetupFileName));
        }

    } // class
} // namespace
