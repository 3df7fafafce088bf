/*
 * Downloads an update setup through the update-checker service passed in at construction, writes
 * it to the temp folder and launches it. The start is logged, and a failure is logged and shown in
 * a message box.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using VelneLio.CommonRuntime.Logging;
using VelneLio.WindowsClient.UI.Helper;
using VelneLio.WindowsClient.VelneLioWindowsClientUpdateChecker;

namespace VelneLio.WindowsClient.Code.BusinessLogic {

    public class SetupDownloadController {

        private readonly WindowsClientUpdateChecker _ws;

        public SetupDownloadController(WindowsClientUpdateChecker ws) {
            _ws = ws;
        }

        /// <summary>
        /// Fetches the setup into a temporary file and starts it. A failure is logged and shown.
        /// </summary>
        public void DownloadAndRunSetup(IWin32Window owner, WindowsClientUpdateCheckInfoInformation3 info, WindowsClientUpdatePresentResult3 result) {
            try {
                // Only the file-name part of SetupFileName is kept, so the setup lands in the temp
                // folder; an earlier file with the same name is overwritten.
                string setupFile = Path.Combine(Path.GetTempPath(), Path.GetFileName(result.SetupFileName));
                using (new WaitCursor()) {
                    File.WriteAllBytes(setupFile, _ws.GetSetupFile(result));
                }
                LogCentral.Current.LogInfo(string.Format(@"About to run setup '{0}' to update client with version '{1}'.", setupFile, info.VersionNumber));
                ProcessStartInfo procStartInfo = new ProcessStartInfo();
                procStartInfo.FileName = setupFile;
                // Shell execute lets Windows open the file by its type.
                procStartInfo.UseShellExecute = true;
                Process.Start(procStartInfo);
            } catch (Exception ex) {
                LogCentral.Current.LogError(@"Downloading or running the setup failed.", ex);
                MessageBox.Show(owner, ex.Message, @"VelneLio", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    } // class
} // namespace
