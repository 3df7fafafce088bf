/*
 * Modal dialog that copies the upload items out of a list box and starts a background worker once
 * the form is shown. The worker runs Uploader.Upload with the logged-in user's ID, the items and
 * the given information. It reports percentages to the progress bar and polls a cancellation flag,
 * which the Cancel button or closing the window sets. On completion the dialog records whether the
 * run was cancelled or failed, shows any error that is not a cancellation, and closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using VelneLio.ClientLib;
using VelneLio.CommonRuntime.Logging;
using VelneLio.WindowsClient.Code.BusinessLogic;
using VelneLio.WindowsClient.UI.Helper;

namespace VelneLio.WindowsClient.UI.Main {

    /// <summary>
    /// Uploads the list's items in the background. Ends with DialogResult.Cancel in every case;
    /// WasCanceled tells a cancel or a failure from a success.
    /// </summary>
    public partial class UploadProgressForm : FormBase {

        private readonly List<FileSystemInfo> _items = new List<FileSystemInfo>();
        private readonly VelneLioInformation _info;
        private bool _finished;

        public UploadProgressForm(ListBox list, VelneLioInformation info) {
            this.InitializeComponent();
            this.ChangeLanguage();
            this.ChangeLayout();
            // Every list entry must be an UploadItemWrapper, or the foreach cast throws. The
            // worker reads only this copy, never the list box.
            foreach (UploadItemWrapper wrapper in list.Items) {
                this._items.Add(wrapper.Item);
            }
            this._info = info;
        }

        public bool WasCanceled { get; private set; }

        protected override void OnShown(EventArgs e) {
            base.OnShown(e);
            this.backgroundWorker.RunWorkerAsync();
        }

        private void cancelButton_Click(object sender, EventArgs e) {
            this.backgroundWorker.CancelAsync();
            this.cancelButton.Enabled = false;
        }

        private void uploadProgressForm_FormClosing(object sender, FormClosingEventArgs e) {
            // closing by the X cancels; the completion then ends the dialog
            if (!this._finished && this.backgroundWorker.IsBusy) {
                this.cancelButton_Click(this, EventArgs.Empty);
                e.Cancel = true;
            }
        }

        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e) {
            Uploader.Upload(Options.Current.LoggedInUser.UserUniqueID, this._items, this._info, this.backgroundWorker.ReportProgress, () => this.backgroundWorker.CancellationPending);
        }

        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e) {
            // Clamps the value to 0..100, the progress bar's default range, so 130 shows as 100
            // and -5 as 0.
            this.progressBar.Value = Math.Max(0, Math.Min(100, e.ProgressPercentage));
        }

        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            // This is set first so that the FormClosing handler lets the close caused by setting
            // DialogResult through.
            this._finished = true;
            this.WasCanceled = e.Cancelled || e.Error != null;
            if (e.Error != null && !(e.Error is OperationCanceledException)) {
                LogCentral.Current.LogError("The upload failed.", e.Error);
                MessageBox.Show(this, e.Error.Message, @"VelneLio", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            this.DialogResult = DialogResult.Cancel;
        }

    } // class
} // namespace
