/*
 * Main upload window: it gathers files and folders, receiver addresses, a message and upload
 * options, decides whether uploading is allowed, and passes a filled information object to a modal
 * progress dialog. On load it restores saved inputs, fills the receiver-language list and adds
 * command-line paths, and it starts a background worker that reloads the receiver history from the
 * personalization service. Once shown, it starts an asynchronous update check whose callback
 * stores any pending update under a lock; the user is only asked about it when no upload dialog is
 * open. Each input event calls updateUI, which recomputes all enabled states from the current
 * control values. The language menu and the message-history menu are both built lazily on first
 * opening.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.IO;

using VelneLio.WindowsClient.VelneLioWindowsClientPersonalizationService;
using VelneLio.WindowsClient.VelneLioWindowsClientUpdateChecker;
using VelneLio.WindowsClient.Code.BusinessLogic;
using VelneLio.WindowsClient.UI.Helper;
using VelneLio.CommonRuntime.Helper;
using System.Globalization;
using VelneLio.CommonRuntime.Translation;
using System.Reflection;
using VelneLio.WindowsClient.Code;
using VelneLio.CommonRuntime.Logging;
using System.ComponentModel;

namespace VelneLio.WindowsClient.UI.Main {

    public partial class MainForm : FormBase {

        /// <summary>
        /// Gap in pixels between the two group boxes, also added to the minimum width when the side
        /// group is shown. In the designer layout the main group runs from 9 to 277 and the side
        /// group starts at 286, a gap of 9.
        /// </summary>
        private const int PanelDistance = 9;

        /// <summary>
        /// The language and layout setup is skipped in design mode. Current is assigned last, after
        /// the controls exist.
        /// </summary>
        public MainForm() {
            this.InitializeComponent();
            if (!this.DesignMode) {
                this.ChangeLanguage();
                this.ChangeLayout();
            }
            // Each new instance replaces the previous one as Current.
            MainForm.Current = this;
        }

        public static MainForm Current { get; private set; }

        /// <summary>
        /// Carries the service result from the background worker's DoWork to its RunWorkerCompleted
        /// handler through e.Result.
        /// </summary>
        private class RestoreInfo {

            public WindowsClientUserHistoryEMailInformation[] HistoryInfos { get; set; }

        } // class

        /// <summary>
        /// Guards isProgressing and updateAvailableInfo, which are read and written both by UI
        /// handlers and by the update-check completion handler.
        /// </summary>
        private readonly object _thisLock = new object();

        /// <summary>
        /// Created on first use by advertisingHoverFont and then reused.
        /// </summary>
        private Font _advertisingHoverFont;
        /// <summary>
        /// Captured in mainForm_Load from the designer minimum (424 x 477). showMore and hideMore
        /// compute the window width from it, so it must be set before either of them runs.
        /// </summary>
        private Size _initialMinSize;
        private WindowsClientUpdatePresentResult _internalUpdateAvailableInfo;
        private bool _internalIsProgressing;
        /// <summary>
        /// Set on the first opening of the message menu, so the history service is queried only
        /// once per form.
        /// </summary>
        private bool _filledRemarksContextMenuStrip;
        /// <summary>
        /// Set when the form closes to open the update web page; it stops FreewareExitForm from
        /// being shown on close.
        /// </summary>
        private bool _skipAdvertising;

        #region Private Methods

        /// <summary>
        /// Recomputes enabled and visible states from the current control values. The base rule
        /// comes first; the password and download-count checks can then only narrow it, and the
        /// domain rule runs only if the button is still enabled.
        /// </summary>
        private void updateUI() {
            // buttons
            this.buttonUpload.Enabled = (this.filesListView.Items.Count > 0) && ClientLib.StringHelper.IsValidEMailAddress(this.receiversComboBox.Text);
            // Removing needs at least one selected entry, while opening needs exactly one.
            this.removeFromListToolStripMenuItem.Enabled = this.filesListView.SelectedItems.Count > 0;
            this.openToolStripMenuItem.Enabled = this.filesListView.SelectedItems.Count == 1;

            // upload button abilities
            if (this.buttonUpload.Enabled) {
                // A ticked password box with an empty or whitespace-only password blocks the
                // upload.
                if (this.protectWithPasswordCheckBox.Checked && this.passwordTextBox.Text.Trim().Length <= 0) {
                    this.buttonUpload.Enabled = false;
                }
                // A ticked download limit whose count is zero or below blocks the upload. The
                // designer minimum of 1 normally prevents this.
                if (this.expiresAfterDownloadCountCheckBox.Checked && ConvertHelper.ToInt32(this.expiresAfterDownloadCountNumericUpDown.Text) <= 0) {
                    this.buttonUpload.Enabled = false;
                }
            }

            // enabled/disabled
            this.expiresDaysNumericUpDown.Enabled = this.expiresDaysCheckBox.Checked;
            this.passwordTextBox.Enabled = this.protectWithPasswordCheckBox.Checked;
            this.expiresAfterDownloadCountNumericUpDown.Enabled = this.expiresAfterDownloadCountCheckBox.Checked;

            // log-in hide/show
            this.logInToolStripMenuItem.Visible = Options.Current.IsUserLoggedIn && Options.Current.IsPcidUser;

            if (this.buttonUpload.Enabled && !String.IsNullOrEmpty(Options.Current.GlobalLimitToEMailDomain)) {
                // global rule
                WindowsClientUserConfigurationInformation2 user = Options.Current.LoggedInUser;
                if (user != null) {
                    bool isValid = false;
                    string[] emailParts = Options.Current.GlobalLimitToEMailDomain.Split(new char[]{ ',', ' ', ';' }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string emailPart in emailParts) {
                        string domainValidation = "@" + emailPart.Trim().ToLowerInvariant();
                        if (       user.EMail.ToLowerInvariant().Contains(domainValidation) ||
                            this.receiversComboBox.Text.ToLowerInvariant().Contains(domainValidation) ) {
                            isValid = true;
                            break;
                        }
                    } // for
                    this.buttonUpload.Enabled = isValid;
                }
            }
        }

        /// <summary>
        /// The receiver combo and the Dropbox box are always saved. The message text is saved only
        /// when all is true: the upload passes true, while closing passes false and therefore
        /// leaves the last saved message unchanged.
        /// </summary>
        private void saveReceiversState(bool all) {
            FormHelper.SaveState(this.receiversComboBox);
            FormHelper.SaveState(this.storeInDropboxCheckBox);
            if (all) {
                FormHelper.SaveValue("additionalRemarksTextBox.Text", this.additionalRemarksTextBox.Text);
            }
        }

        /// <summary>
        /// Runs on the background worker thread. It touches no controls and only calls the service
        /// for the logged-in user's receiver history.
        /// </summary>
        private static RestoreInfo restoreReceiversState() {
            WindowsClientPersonalizationService wspers = WebServiceManager.Current.PersonalizationWS;

            RestoreInfo result = new RestoreInfo();
            result.HistoryInfos = wspers.GetUserHistoryEMailInformation(Options.Current.LoggedInUser.UserUniqueID);
            return result;
        }

        /// <summary>
        /// Synchronous check behind a wait cursor. quietWhenUpToDate suppresses the up-to-date
        /// message box. If an update exists and the user answers Yes, the setup download is handed
        /// to SetupDownloadController and the form closes.
        /// </summary>
        private void coreCheckForUpdates(bool quietWhenUpToDate) {

            Version thisAssemblyVersion = this.GetType().Assembly.GetName().Version;

            LogCentral.Current.LogInfo(string.Format(@"About to check for updates for client with version '{0}'.", thisAssemblyVersion));
            using (new WaitCursor()) {
                WindowsClientUpdateCheckInfoInformation3 info = new WindowsClientUpdateCheckInfoInformation3();
                info.VersionDate = File.GetLastWriteTime(Assembly.GetEntryAssembly().Location);
                info.VersionNumber = Assembly.GetEntryAssembly().GetName().Version.ToString();
                info.Culture = CultureInfo.CurrentUICulture.LCID;
                // Version type: 3 when running under the PortableAppsCom flag, otherwise 2 for the
                // single-file portable build, otherwise 1. The PortableAppsCom flag is tested
                // first, so it wins if both flags are set.
                info.VersionType = Code.Program.IsRunningAsPortableAppsCom ? 3 : (Code.Program.IsRunningAsSingleFilePortable ? 2 : 1);

                WindowsClientUpdateChecker ws = WebServiceManager.Current.UpdateCheckerWS;
                WindowsClientUpdatePresentResult3 result = ws.IsUpdateAvailable3(info);
                if (result.IsPresent) {
                    LogCentral.Current.LogInfo(string.Format(@"There IS an update available for client with version '{0}'.", thisAssemblyVersion));
                    if (MessageBox.Show(this,
                        Properties.Resources.Str_MainForm_NewerVersionMsg,
                        @"VelneLio",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1
                    ) == DialogResult.Yes) {
                        SetupDownloadController controller = new SetupDownloadController(ws);
                        controller.DownloadAndRunSetup(this, info, result);
                        this.Close();
                    } else {
                        LogCentral.Current.LogInfo(string.Format(@"User did NOT want to download the available update for client with version '{0}'.", info.VersionNumber));
                    }
                } else {
                    LogCentral.Current.LogInfo(string.Format(@"There are NO updates for client with version '{0}'.", info.VersionNumber));
                    if (!quietWhenUpToDate) {
                        MessageBox.Show(this,
                            Properties.Resources.Str_MainForm_NewestVersionMsg,
                            @"VelneLio",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information,
                            MessageBoxDefaultButton.Button1
                        );
                    }
                }
            }
        }

        /// <summary>
        /// Starts a background update check only when the options say one is due. Any exception is
        /// logged and swallowed, so a failed check does not interrupt start-up.
        /// </summary>
        private void checkForUpdatesAsynchronous() {
            try {

                if (Options.Current.NeedCheckForUpdates) {

                    // The check date is recorded before the request is sent, so it is stamped even
                    // if the call later fails.
                    Options.LastUpdateCheckDate = DateTime.Now;

                    WindowsClientUpdateCheckInfoInformation3 info = new WindowsClientUpdateCheckInfoInformation3();
                    info.VersionDate = File.GetLastWriteTime(Assembly.GetEntryAssembly().Location);
                    info.VersionNumber = Assembly.GetEntryAssembly().GetName().Version.ToString();
                    info.Culture = CultureInfo.CurrentUICulture.LCID;
                    info.VersionType = Code.Program.IsRunningAsPortableAppsCom ? 3 : (Code.Program.IsRunningAsSingleFilePortable ? 2 : 1);

                    WindowsClientUpdateChecker ws = WebServiceManager.Current.UpdateCheckerWS;
                    // The completion handler is attached before the call starts, so the result
                    // cannot arrive unobserved.
                    ws.IsUpdateAvailableCompleted += new IsUpdateAvailableCompletedEventHandler(ws_IsUpdateAvailableCompleted);
                    ws.IsUpdateAvailable3Async(info);

                }

            } catch (Exception ex) {
                LogCentral.Current.LogError(@"Silently catching exception when checking for updates.", ex);
            }
        }

        /// <summary>
        /// Asks about a pending update only while no upload dialog is open. buttonUpload_Click
        /// calls this method again after its dialog closes, so a result that arrives during an
        /// upload is kept and shown afterwards. Once the user answers, the pending info is cleared,
        /// so the question is asked only once.
        /// </summary>
        private void checkInformAsyncUpdateAvailable() {
            if (!this.isProgressing) {
                if (this.updateAvailableInfo != null) {

                    if (MessageBox.Show(this,
                        Properties.Resources.Str_MainForm_NewerVersionMsg,
                        @"VelneLio",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1
                    ) == DialogResult.Yes) {
                        string site = this.updateAvailableInfo.DownloadWebsiteUrl;

                        LogCentral.Current.LogInfo(string.Format(@"About to redirect to update-web page at '{0}' for client with version '{1}'.", site, Assembly.GetEntryAssembly().GetName().Version));
                        System.Diagnostics.ProcessStartInfo procStartInfo = new System.Diagnostics.ProcessStartInfo();
                        procStartInfo.FileName = site;
                        procStartInfo.UseShellExecute = true;
                        System.Diagnostics.Process.Start(procStartInfo);

                        // Closing to visit the update page skips FreewareExitForm.
                        this._skipAdvertising = true;
                        this.Close();
                    }
                    this.updateAvailableInfo = null;
                }
            }
        }

        /// <summary>
        /// Directories are checked first. A path that is neither an existing directory nor an
        /// existing file is silently ignored.
        /// </summary>
        private void addFileOrFolderToList(string path) {
            if (Directory.Exists(path)) {
                this.addFolderToList(path);
            } else if (File.Exists(path)) {
                this.addFileToList(path);
            }
        }

        /// <summary>
        /// Full paths are compared case-insensitively, ignoring surrounding whitespace and leading or
        /// trailing slashes; a relative path counts from the current folder. Example: "C:\Data\"
        /// matches "c:\data".
        /// </summary>
        private bool isPathContainedInList(string path) {
            string fsPath = Path.GetFullPath(path).Trim().Trim(new char[] { '\\', '/' }).Trim();
            foreach (object obj in this.filesListView.Items) {
                // Each list entry is an UploadItemWrapper; entries whose Item is null are skipped.
                FileSystemInfo fsObj = ((UploadItemWrapper)obj).Item;
                if (fsObj != null) {
                    string fsPathItem = fsObj.FullName.Trim().Trim(new char[] { '\\', '/' }).Trim(); 
                    if (String.Compare(fsPath, fsPathItem, true) == 0) {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// A path already in the list is skipped. Callers refresh the button states with updateUI
        /// themselves.
        /// </summary>
        private void addFileToList(string path) {
            if (!this.isPathContainedInList(path)) {
                this.filesListView.Items.Add(new UploadItemWrapper() {
                    Item = new FileInfo(path)
                });
            }
        }

        /// <summary>
        /// Same duplicate rule as addFileToList, but the entry wraps a DirectoryInfo.
        /// </summary>
        private void addFolderToList(string path) {
            if (!this.isPathContainedInList(path)) {
                this.filesListView.Items.Add(new UploadItemWrapper() {
                    Item = new DirectoryInfo(path)
                });
            }
        }

        /// <summary>
        /// Shows the option group and widens the window by the group's width plus one gap. The
        /// height is kept.
        /// </summary>
        private void showMore() {
            this.moreLinkLabel.Text = Properties.Resources.MainFormNew_showMore_;
            this.moreGroupBox.Visible = true;

            if (this.RightToLeft != System.Windows.Forms.RightToLeft.Yes) {
                // In left-to-right layout, the main group is made to end one gap before the side
                // group. Example: 286 - 9 - 9 = 268, the designer width.
                this.normalGroupBox.Width = (this.moreGroupBox.Left - this.normalGroupBox.Left - PanelDistance);
            }

            // Example: 424 + 251 + 9 = 684 becomes both the new minimum width and the window
            // width.
            this.MinimumSize = new Size(_initialMinSize.Width + moreGroupBox.Width + PanelDistance, _initialMinSize.Height);
            this.Size = new Size(this.MinimumSize.Width, this.Height);

            if (this.RightToLeft == System.Windows.Forms.RightToLeft.Yes) {
                // In right-to-left layout, the main group is placed after the resize, one gap past
                // the side group. It then takes the panel width minus three gaps and the side
                // group's width.
                this.normalGroupBox.Left = moreGroupBox.Right + PanelDistance;
                this.normalGroupBox.Width = this.panel2.ClientSize.Width - (PanelDistance * 3) - this.moreGroupBox.Width;
            }

            // Clears the combo text highlight, which can appear after the resize.
            this.unselectEMailComboBox();
        }

        /// <summary>
        /// Collapses the window back to the designer minimum size. mainForm_Load calls this, so the
        /// form always opens with the option group hidden.
        /// </summary>
        private void hideMore() {
            this.moreLinkLabel.Text = Properties.Resources.MainFormNew_hideMore_;

            // Left-to-right: the main group is widened to where the side group ends. Example:
            // 286 + 251 - 9 = 528.
            if (this.RightToLeft != System.Windows.Forms.RightToLeft.Yes) {
                this.normalGroupBox.Width = (this.moreGroupBox.Right - this.normalGroupBox.Left);
            }

            this.MinimumSize = new Size(_initialMinSize.Width, _initialMinSize.Height);
            this.Size = new Size(this.MinimumSize.Width, this.Height);
            // Hidden only after the resize, so that the anchored group moves with the window.
            this.moreGroupBox.Visible = false;

            if (this.RightToLeft == System.Windows.Forms.RightToLeft.Yes) {
                // In right-to-left layout, the main group takes over the side group's left edge
                // and leaves the same margin on both sides of the panel.
                this.normalGroupBox.Left = this.moreGroupBox.Left;
                this.normalGroupBox.Width = this.panel2.ClientSize.Width - (this.normalGroupBox.Left * 2);
            }

            // Forces the anchors and sizes to be reapplied after the bounds and visibility
            // changed.
            this.PerformLayout();

            this.unselectEMailComboBox();
        }

        private void unselectEMailComboBox() {
            this.receiversComboBox.SelectionStart = 0;
            this.receiversComboBox.SelectionLength = 0;
        }

        /// <summary>
        /// Fills the receiver-language combo with (native name, code) pairs sorted by native name.
        /// It selects the pair whose code matches the mapped current UI language, or the first pair
        /// if none matches.
        /// </summary>
        private void initiallyFillLists() {

            this.receiverLanguageComboBox.Items.Clear();
            String langCode = LanguageHelper.MapLanguageCode(CultureInfo.CurrentUICulture.TwoLetterISOLanguageName.ToLowerInvariant());
            List<Pair<string, string>> cultures = new List<Pair<string, string>>();
            foreach (string langCodeValid in LanguageHelper.ValidLanguageCodes) {
                cultures.Add(new Pair<string, string>(LanguageHelper.GetNativeLanguageName(langCodeValid), langCodeValid));
            }
            cultures.Sort(delegate(Pair<string, string> x, Pair<string, string> y) {
                return x.First.CompareTo(y.First);
            });
            foreach (Pair<string, string> culture in cultures) {
                int itemIndex = this.receiverLanguageComboBox.Items.Add(culture);
                if (langCode == culture.Second) {
                    this.receiverLanguageComboBox.SelectedIndex = itemIndex;
                }
            }

            // Fallback when the UI language is not among the valid codes.
            if (this.receiverLanguageComboBox.SelectedIndex < 0) {
                this.receiverLanguageComboBox.SelectedIndex = 0;
            }

        }
        #endregion

        #region Private Properties

        /// <summary>
        /// True only while the upload dialog is open modally; it is cleared in a finally block.
        /// </summary>
        private bool isProgressing {
            get { lock (_thisLock) { return _internalIsProgressing; } }
            set { lock (_thisLock) { _internalIsProgressing = value; } }
        }

        /// <summary>
        /// Holds an update result until the user has been asked about it; null means nothing is
        /// pending.
        /// </summary>
        private WindowsClientUpdatePresentResult updateAvailableInfo {
            get { lock (_thisLock) { return _internalUpdateAvailableInfo; } }
            set { lock (_thisLock) { _internalUpdateAvailableInfo = value; } }
        }

        /// <summary>
        /// An underlined copy of the form font, built once on first access.
        /// </summary>
        private Font advertisingHoverFont {
            get {
                if (this._advertisingHoverFont == null) {
                    this._advertisingHoverFont = new Font(this.Font, System.Drawing.FontStyle.Underline);
                }
                return this._advertisingHoverFont;
            }
        }
        #endregion

        #region Private Handlers
        /// <summary>
        /// Order matters here. The minimum size is captured before hideMore resets to it, and the
        /// saved values are restored before the worker starts replacing the combo items. updateUI
        /// runs last, after files from the command line may have been added.
        /// </summary>
        private void mainForm_Load(object sender, EventArgs e) {

            this._initialMinSize = this.MinimumSize;

            CenterToScreen();
            hideMore();

            // Restores the last saved message; the current text serves as the default.
            this.additionalRemarksTextBox.Text = FormHelper.RestoreValue("additionalRemarksTextBox.Text", this.additionalRemarksTextBox.Text) as string;
            FormHelper.RestoreState(this.receiversComboBox);
            FormHelper.RestoreState(this.storeInDropboxCheckBox);
            // Synchronous service call. Storing in Dropbox can only be chosen when the service
            // reports a connected Dropbox for the logged-in user.
            this.storeInDropboxCheckBox.Enabled = WebServiceManager.Current.PersonalizationWS.IsDropboxConnected(Options.Current.LoggedInUser.UserUniqueID);

            // The receiver history is loaded off the UI thread;
            // initialBackgroundWorker_RunWorkerCompleted swaps in the combo items later.
            this.initialBackgroundWorker.RunWorkerAsync();

            CenterToScreen();

            this.initiallyFillLists();

            {
                string[] args = System.Environment.GetCommandLineArgs();
                // Element 0 of GetCommandLineArgs is the program itself, so only the later
                // elements are treated as paths to add.
                if (args.Length > 1) {
                    for (int i = 1; i < args.Length; i++) {
                        this.addFileOrFolderToList(args[i]);   
                    }

                }
            }

            // The signature, preceded by two blank lines, is inserted only when no message was
            // restored.
            if (String.IsNullOrEmpty(this.additionalRemarksTextBox.Text) && !String.IsNullOrEmpty(Options.Current.Signature)) {
                this.additionalRemarksTextBox.Text = Environment.NewLine + Environment.NewLine + Options.Current.Signature;
            }


            // One chained assignment hides both the language menu and its separator under the
            // PortableAppsCom flag.
            this.languageSeparator.Visible = this.languageToolStripMenuItem.Visible = !Code.Program.IsRunningAsPortableAppsCom;

            this.updateUI();
        }

        /// <summary>
        /// DoEvents lets pending paint and layout messages run before the update check starts and
        /// before focus moves to the receiver box.
        /// </summary>
        private void mainForm_Shown(object sender, EventArgs e) {
            Application.DoEvents();

            // check for updates
            this.checkForUpdatesAsynchronous();

            Application.DoEvents();

            Application.DoEvents();
            this.receiversComboBox.Focus();
        }

        /// <summary>
        /// Closing saves the receivers and the Dropbox choice but not the message.
        /// </summary>
        private void mainForm_FormClosing(object sender, FormClosingEventArgs e) {
            this.saveReceiversState(false);
            if (!_skipAdvertising) {
                FreewareExitForm.CheckShow(this);
            }
        }

        /// <summary>
        /// Flow: the Dropbox credentials are ensured, the receiver text is remembered, the upload
        /// information is built from the controls, the state is saved, and then the form is hidden
        /// behind the modal progress dialog. A pending update prompt is shown after the dialog
        /// closes.
        /// </summary>
        private void buttonUpload_Click(object sender, EventArgs e) {

            // If storing in Dropbox needs a login that the user then cancels, nothing happens.
            if (this.checkEnsureDropbox()) {

                // add to EMail-list
                if (!this.receiversComboBox.Items.Contains(this.receiversComboBox.Text)) {
                    // A new receiver text is inserted at the top of the combo so it is offered
                    // first next time.
                    this.receiversComboBox.Items.Insert(0, this.receiversComboBox.Text);
                }

                // do it
                ClientLib.VelneLioInformation info = new ClientLib.VelneLioInformation();
                info.Proxy = WebServiceManager.Current.WebProxy;
                info.AdditionalRemarks = this.additionalRemarksTextBox.Text.Trim();
                info.EMailReceiverAddresses = this.receiversComboBox.Text.Trim().Split(new char[] { ';', ',', ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                info.IsPasswordProtected = this.protectWithPasswordCheckBox.Checked;
                info.Password = this.passwordTextBox.Text.Trim();
                info.DoesExpire = this.expiresDaysCheckBox.Checked;
                // The date is always computed, even when expiry is unticked; DoesExpire tells
                // whether it applies. Example: the default value of 20 gives now plus 20 days.
                info.ExpirationDate = DateTime.Now.AddDays(ConvertHelper.ToInt32(this.expiresDaysNumericUpDown.Value));
                // The count is always sent; DoesExpireAfterDownloads on the next line tells
                // whether it applies.
                info.DoesExpireAfterNumberOfDownloads = ConvertHelper.ToInt32(this.expiresAfterDownloadCountNumericUpDown.Value);
                info.DoesExpireAfterDownloads = this.expiresAfterDownloadCountCheckBox.Checked;
                info.NotifyUponDownload = this.notifyUponDownloadCheckBox.Checked;
                info.StoreInDropbox = this.storeInDropboxCheckBox.Checked;
                info.DropboxUserSecret = Options.Current.DropboxEMail;
                info.DropboxUserToken = Options.Current.DropboxPassword;
                // Each combo item is a (native name, code) pair; the code is sent.
                info.ReceiverLanguageCode = ((Pair<string, string>)this.receiverLanguageComboBox.SelectedItem).Second;
                info.ExcludeSubStrings = Options.Current.GetSplittedExcludeSubStrings();

                // The three password-mode handlers keep exactly one of these items checked. The
                // designer checks the first one.
                if (this.sendPasswordInDownloadEmailToolStripMenuItem.Checked) {
                    info.PasswordMode = ClientLib.PasswordMode.SendInOneMail;
                } else if (this.sendPasswordInSeparateEmailToolStripMenuItem.Checked) {
                    info.PasswordMode = ClientLib.PasswordMode.SendInSeparateMail;
                } else if (this.doNotSendPasswordToolStripMenuItem.Checked) {
                    info.PasswordMode = ClientLib.PasswordMode.DoNotSend;
                }

                this.saveReceiversState(true);

                // The progress form receives the list box itself rather than a list of paths.
                UploadProgressForm upform = new UploadProgressForm(this.filesListView, info);

                // While the flag is set, an update result that arrives is stored but not shown.
                this.isProgressing = true;
                DialogResult result;
                try {
                    this.Visible = false;
                    result = upform.ShowDialog(this);
                } finally {
                    this.isProgressing = false;
                }

                this.checkInformAsyncUpdateAvailable();
                // A Cancel result closes the main form. When the dialog was not cancelled by the
                // user, the message is cleared and that empty message is saved first. Otherwise
                // the message saved just before the upload stays.
                if (result == DialogResult.Cancel) {
                    if (!upform.WasCanceled) {
                        this.additionalRemarksTextBox.Text = String.Empty;
                        this.saveReceiversState(true);
                    }
                    this.Close();
                }

            } // if

        } // buttonUpload_Click

        /// <summary>
        /// Returns true unless storing in Dropbox is ticked, the stored Dropbox data is not valid,
        /// and the login dialog does not end with OK.
        /// </summary>
        private bool checkEnsureDropbox() {
            if (this.storeInDropboxCheckBox.Checked) {
                if (!Options.Current.DropboxIsValid) {
                    using (DropboxLoginForm form = new DropboxLoginForm()) {
                        return form.ShowDialog(this) == DialogResult.OK;
                    }
                } else {
                    return true;
                }
            }
            return true;
        }

        private void filesListView_SelectedIndexChanged(object sender, EventArgs e) {
            this.updateUI();
        }

        /// <summary>
        /// Clears the highlight that selecting an entry leaves in the edit text.
        /// </summary>
        private void receiversComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            this.updateUI();
            this.unselectEMailComboBox();
        }

        private void receiversComboBox_TextChanged(object sender, EventArgs e) {
            this.updateUI();
        }

        /// <summary>
        /// The remembered start folder is shared with the folder dialog. With multiple selection,
        /// FileName is the first chosen file, so its directory is saved for next time.
        /// </summary>
        private void addFileToolStripMenuItem_Click(object sender, EventArgs e) {
            using (OpenFileDialog ofd = new OpenFileDialog()) {
                ofd.CheckFileExists = true;
                ofd.Multiselect = true;
                ofd.InitialDirectory = FormHelper.RestoreValue("InitialDirectory", Environment.GetFolderPath(Environment.SpecialFolder.Personal)) as string;

                if (ofd.ShowDialog(this) == DialogResult.OK) {
                    FormHelper.SaveValue("InitialDirectory", Path.GetDirectoryName(ofd.FileName));
                    foreach (string file in ofd.FileNames) {
                        this.addFileToList(file);
                    }
                    this.updateUI();
                }
            }
        }

        /// <summary>
        /// The selection is copied first, because removing items while enumerating SelectedItems
        /// would change that collection.
        /// </summary>
        private void removeFromListToolStripMenuItem_Click(object sender, EventArgs e) {
            List<object> selected = new List<object>();

            foreach (object item in this.filesListView.SelectedItems) {
                selected.Add(item);
            }

            selected.ForEach(i => this.filesListView.Items.Remove(i));

            this.updateUI();
        }

        private void addFolderToolStripMenuItem_Click(object sender, EventArgs e) {
            using (ExtendedFolderBrowserDialog fbd = new ExtendedFolderBrowserDialog()) {
                fbd.ShowEditBox = true;
                fbd.ShowNewFolderButton = false;
                fbd.Description = Properties.Resources.Str_MainForm_SelectFolderToAdd;
                fbd.SelectedPath = FormHelper.RestoreValue("InitialDirectory", Environment.GetFolderPath(Environment.SpecialFolder.Personal)) as string;

                if (fbd.ShowDialog(this) == DialogResult.OK) {
                    // The parent of the chosen folder is remembered. Example: "C:\Data\Reports"
                    // saves "C:\Data".
                    FormHelper.SaveValue("InitialDirectory", Path.GetDirectoryName(fbd.SelectedPath));
                    this.addFolderToList(fbd.SelectedPath);
                    this.updateUI();
                }
            }
        }

        /// <summary>
        /// The account URL is fetched per user from the service and opened through the shell.
        /// </summary>
        private void visitMyOnlineAccountToolStripMenuItem_Click(object sender, EventArgs e) {
            using (new WaitCursor(this)) {
                WindowsClientPersonalizationService wspers = WebServiceManager.Current.PersonalizationWS;
                string onlineAccessUrl = wspers.GetOnlineAccessUrl(Options.Current.LoggedInUser.UserUniqueID);

                LogCentral.Current.LogInfo(string.Format(@"About to navigate to online access URL '{0}'.", onlineAccessUrl));

                System.Diagnostics.ProcessStartInfo procStartInfo = new System.Diagnostics.ProcessStartInfo();
                procStartInfo.FileName = onlineAccessUrl;
                procStartInfo.UseShellExecute = true;
                System.Diagnostics.Process.Start(procStartInfo);
            }
        }

        private void checkForUpdatesToolStripMenuItem_Click(object sender, EventArgs e) {
            this.coreCheckForUpdates(false);
        }

        private void optionsToolStripMenuItem_Click(object sender, EventArgs e) {
            using (OptionsForm optionsForm = new OptionsForm()) {
                optionsForm.ShowDialog(this);
            }
        }

        /// <summary>
        /// Only a result with an update present is stored. Any exception, including one raised by
        /// reading the result, is logged and swallowed.
        /// </summary>
        private void ws_IsUpdateAvailableCompleted(object sender, IsUpdateAvailableCompletedEventArgs e) {
            try {

                if (e.Result.IsPresent) {
                    this.updateAvailableInfo = e.Result;
                }

                this.checkInformAsyncUpdateAvailable();

            } catch (Exception ex) {
                LogCentral.Current.LogError(@"Silently catching exception when finished fetching update info.", ex);
            }
        }

        /// <summary>
        /// Opens the single selected entry through the shell with its associated program. The menu
        /// item is enabled only when exactly one entry is selected.
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e) {
            FileSystemInfo fsInfo = ((UploadItemWrapper)this.filesListView.SelectedItems[0]).Item;
            System.Diagnostics.ProcessStartInfo procStartInfo = new System.Diagnostics.ProcessStartInfo();
            procStartInfo.FileName = fsInfo.FullName;
            procStartInfo.UseShellExecute = true;
            System.Diagnostics.Process.Start(procStartInfo);
        }

        /// <summary>
        /// The Open item's enabled state is updated only by updateUI, so it is refreshed before
        /// PerformClick. PerformClick then runs only with exactly one entry selected.
        /// </summary>
        private void filesListView_DoubleClick(object sender, EventArgs e) {
            this.updateUI();
            if (this.openToolStripMenuItem.Enabled) {
                this.openToolStripMenuItem.PerformClick();
            }
        }

        private void infoToolStripMenuItem_Click(object sender, EventArgs e) {
            using (AboutForm form = new AboutForm()) {
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// Only file drops get the copy effect, so DragDrop receives only path lists.
        /// </summary>
        private void mainForm_DragEnter(object sender, DragEventArgs e) {
            if (e.Data.GetDataPresent(DataFormats.FileDrop)) {
                e.Effect = DragDropEffects.Copy;
            } else {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Each dropped path is added and followed by Activate and updateUI. Paths that do not
        /// exist are ignored by addFileOrFolderToList.
        /// </summary>
        private void mainForm_DragDrop(object sender, DragEventArgs e) {
            Array list = e.Data.GetData(DataFormats.FileDrop) as Array;
            if (list != null) {
                foreach (string path in list) {
                    this.addFileOrFolderToList(path);

                    this.Activate();
                    this.updateUI();
                }
            }
        }

        /// <summary>
        /// Ctrl+A selects the whole message; Handled stops the default key processing.
        /// </summary>
        private void additionalRemarksTextBox_KeyDown(object sender, KeyEventArgs e) {
            if (e.Control && e.KeyCode == Keys.A) {
                this.additionalRemarksTextBox.SelectAll();
                e.Handled = true;
            }
        }

        private void expiresDaysCheckBox_CheckedChanged(object sender, EventArgs e) {
            this.updateUI();
        }

        private void protectWithPasswordCheckBox_CheckedChanged(object sender, EventArgs e) {
            this.updateUI();
        }

        private void passwordTextBox_TextChanged(object sender, EventArgs e) {
            this.updateUI();
        }

        /// <summary>
        /// On the first opening only, the menu is filled from the user's message history. Each
        /// entry shows a shortened text and keeps the full text in its Tag for
        /// remarksMenuItem_Click.
        /// </summary>
        private void remarksContextMenuStrip_Opening(object sender, CancelEventArgs e) {
            if (!_filledRemarksContextMenuStrip) {
                _filledRemarksContextMenuStrip = true;

                using (new WaitCursor(this)) {
                    WindowsClientPersonalizationService wspers = WebServiceManager.Current.PersonalizationWS;
                    WindowsClientUserHistoryRemarkInformation[] historyRemarks = wspers.GetUserHistoryRemarkInformation(Options.Current.LoggedInUser.UserUniqueID);

                    // Without a signature, the signature item and its separator are both removed,
                    // so only history entries remain.
                    if (String.IsNullOrEmpty(Options.Current.Signature)) {
                        this.remarksContextMenuStrip.Items.Clear();
                    }
                    List<string> remarksList = new List<string>();
                    this.addLocalHistoryRemarks(remarksList);
                    addRemarks(remarksList, historyRemarks);

                    if (historyRemarks != null && historyRemarks.Length > 0) {

                        int count = 0;
                        foreach (WindowsClientUserHistoryRemarkInformation info in historyRemarks) {
                            // The check comes before the increment, so at most 21 entries are
                            // inspected, and empty ones count toward that limit. Example: with 30
                            // entries, the first 21 are looked at.
                            if (count > 20) {
                                break;
                            }

                            string remarks = info.AdditionalRemarks;

                            if (!String.IsNullOrEmpty(remarks) && remarks.Trim().Length > 0) {
                                ToolStripMenuItem item = new ToolStripMenuItem() {
                                    Text = prepareRemarksForMenu(info.AdditionalRemarks),
                                    Tag = remarks,
                                    Font = this.Font
                                };
                                item.Click += new EventHandler(this.remarksMenuItem_Click);
                                remarksContextMenuStrip.Items.Add(item);
                            }

                            ++count;
                        }

                    } else {
                        // With no history at all, the separator would otherwise be left dangling
                        // under the signature item.
                        if (this.remarksContextMenuStrip.Items.Contains(this.toolStripSeparator6)) {
                            this.remarksContextMenuStrip.Items.Remove(this.toolStripSeparator6);
                        }
                    }
                }
            }
        }

        private void addLocalHistoryRemarks(List<string> remarksList) {
        }

        private static void addRemarks(ICollection<string> remarksList, ICollection<WindowsClientUserHistoryRemarkInformation> remarksHistory) {
            if (remarksHistory != null && remarksHistory.Count > 0) {

                int count = 0;
                foreach (WindowsClientUserHistoryRemarkInformation info in remarksHistory) {
                    if (count > 20) {
                        break;
                    }

                    string remark = info.AdditionalRemarks;
                    if (!String.IsNullOrEmpty(remark) && remark.Trim().Length > 0) {
                        string remarkTrimmed = remark.Trim();
                        if (!remark.Contains(remarkTrimmed)) {
                            remarksList.Add(remarkTrimmed);
                        }
                    }

                    ++count;
                }

            }
        }

        /// <summary>
        /// Makes a one-line menu label. Line breaks become spaces and double spaces are collapsed
        /// twice. Example: "a\r\n\r\nb" becomes "a    b", then "a  b", then "a b". Texts over 100
        /// characters are cut to 97 characters plus "...", so the label is 100 long. Null or empty
        /// input is returned unchanged.
        /// </summary>
        private static string prepareRemarksForMenu(string remarks) {
            if (String.IsNullOrEmpty(remarks)) {
                return remarks;
            } else {
                remarks = remarks.Replace("\r", " ");
                remarks = remarks.Replace("\n", " ");
                remarks = remarks.Replace("  ", " ");
                remarks = remarks.Replace("  ", " ");
                remarks = remarks.Trim();
                if (remarks.Length > 100) {
                    return remarks.Substring(0, 97) + @"...";
                } else {
                    return remarks;
                }
            }
        }

        /// <summary>
        /// Replaces the whole message with two blank lines followed by the full history text taken
        /// from the item's Tag.
        /// </summary>
        private void remarksMenuItem_Click(object sender, EventArgs e) {
            ToolStripMenuItem menu = (ToolStripMenuItem)sender;
            this.additionalRemarksTextBox.Text = Environment.NewLine + Environment.NewLine + MakeCleanLineBreaks(menu.Tag as string);
        }

        /// <summary>
        /// CRLF is replaced first so it is not turned into two breaks. Then lone CR and LF become
        /// Environment.NewLine. Example: "a\r\nb\rc" becomes "a\nb\nc", then each "\n" becomes a
        /// newline.
        /// </summary>
        private static string MakeCleanLineBreaks(string s) {
            if (String.IsNullOrEmpty(s)) {
                return s;
            }
            s = s.Replace("\r\n", "\n");
            s = s.Replace("\r", "\n");
            s = s.Replace("\n", Environment.NewLine);
            return s;
        }

        /// <summary>
        /// Replaces the whole message, using the same two-blank-line prefix as mainForm_Load.
        /// </summary>
        private void standardSignatureToolStripMenuItem_Click(object sender, EventArgs e) {
            this.additionalRemarksTextBox.Text = Environment.NewLine + Environment.NewLine + Options.Current.Signature;
        }

        private void expiresAfterDownloadCountCheckBox_CheckedChanged(object sender, EventArgs e) {
            this.updateUI();
        }

        private void expiresDaysNumericUpDown_ValueChanged(object sender, EventArgs e) {
            this.updateUI();
        }

        private void expiresAfterDownloadCountNumericUpDown_ValueChanged(object sender, EventArgs e) {
            this.updateUI();
        }

        private void moreLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // The current visibility of the option group decides the direction of the toggle.
            if (this.moreGroupBox.Visible) {
                this.hideMore();
            } else {
                this.showMore();
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e) {
            // Opens the context menu assigned to the clicked picture box on a normal click.
            this.ShowContextMenuStrip((Control)sender);
        }

        private void pictureBox2_Click(object sender, EventArgs e) {
            this.ShowContextMenuStrip((Control)sender);
        }

        private void optionsButton_Click(object sender, EventArgs e) {
            this.ShowContextMenuStrip((Control)sender);
        }

        private void logInToolStripMenuItem_Click(object sender, EventArgs e) {
            // updateUI is called afterwards because the login item's visibility depends on the
            // login state.
            LoginForm.TryManualLogin(this);
            this.updateUI();
        }

        private void pictureBox3_Click(object sender, EventArgs e) {
            this.ShowContextMenuStrip((Control)sender);
        }

        /// <summary>
        /// The three password-mode handlers work like a radio group: each one checks its own item
        /// and unchecks the other two.
        /// </summary>
        private void sendPasswordInDownloadEmailToolStripMenuItem_Click(object sender, EventArgs e) {
            this.sendPasswordInDownloadEmailToolStripMenuItem.Checked = true;
            this.sendPasswordInSeparateEmailToolStripMenuItem.Checked = false;
            this.doNotSendPasswordToolStripMenuItem.Checked = false;
        }

        private void sendPasswordInSeparateEmailToolStripMenuItem_Click(object sender, EventArgs e) {
            this.sendPasswordInDownloadEmailToolStripMenuItem.Checked = false;
            this.sendPasswordInSeparateEmailToolStripMenuItem.Checked = true;
            this.doNotSendPasswordToolStripMenuItem.Checked = false;
        }

        private void doNotSendPasswordToolStripMenuItem_Click(object sender, EventArgs e) {
            this.sendPasswordInDownloadEmailToolStripMenuItem.Checked = false;
            this.sendPasswordInSeparateEmailToolStripMenuItem.Checked = false;
            this.doNotSendPasswordToolStripMenuItem.Checked = true;
        }

        /// <summary>
        /// The list is built once, but the check marks are refreshed on every opening.
        /// </summary>
        private void languageToolStripMenuItem_DropDownOpening(object sender, EventArgs e) {
            this.checkFillLanguages();
            this.setLanguagesCheck();
        }

        /// <summary>
        /// The disabled placeholder works as a marker: while it is present, the language items have
        /// not been built yet. Removing it on the first build makes every later call a no-op.
        /// </summary>
        private void checkFillLanguages() {

            if (this.languageToolStripMenuItem.DropDownItems.Contains(this.languagesPlaceholderToolStripMenuItem)) {

                // remove dummy item
                this.languageToolStripMenuItem.DropDownItems.Remove(this.languagesPlaceholderToolStripMenuItem);

                // build list
                List<Pair<string, string>> cultures = new List<Pair<string, string>>();
                foreach (string langCodeValid in LanguageHelper.ValidLanguageCodes) {
                    cultures.Add(new Pair<string, string>(LanguageHelper.GetNativeLanguageName(langCodeValid), langCodeValid));
                }
                cultures.Sort(delegate(Pair<string, string> x, Pair<string, string> y) {
                    return x.First.CompareTo(y.First);
                });

                // add them to ui
                int index = this.languageToolStripMenuItem.DropDownItems.IndexOf(this.beforeLanguagesSeparator) + 1;
                foreach (Pair<string, string> culture in cultures) {
                    ToolStripMenuItem item = new ToolStripMenuItem(culture.First) {
                        Tag = culture.Second
                    };

                    item.Click += delegate(object sender, EventArgs e) {
                        ToolStripMenuItem senderItem = (ToolStripMenuItem)sender;
                        string newLanguageCode = (string)senderItem.Tag;
                        doChangeLanguageCode(newLanguageCode);
                    };

                    this.languageToolStripMenuItem.DropDownItems.Insert(index, item);

                    ++index;
                }

            } // if

        } // checkFillLanguages

        /// <summary>
        /// Clears all check marks, then checks Automatic when no code is set. Otherwise it checks
        /// the first item whose Tag equals the code, ignoring case. Items without a string Tag,
        /// such as Automatic, never match. An unknown code leaves everything unchecked.
        /// </summary>
        private void setLanguagesCheck() {
            string currentLangCode = Program.GetLanguageCode();

            foreach (ToolStripItem item in this.languageToolStripMenuItem.DropDownItems) {
                ToolStripMenuItem menu = item as ToolStripMenuItem;
                if (menu != null) {
                    menu.Checked = false;
                }
            }

            if (String.IsNullOrEmpty(currentLangCode)) {
                this.automaticToolStripMenuItem.Checked = true;
            } else {
                foreach (ToolStripItem item in this.languageToolStripMenuItem.DropDownItems) {
                    ToolStripMenuItem menu = item as ToolStripMenuItem;
                    if (menu != null) {                   
                        string languageCode = item.Tag as string;
                        if (!String.IsNullOrEmpty(languageCode) && String.Compare(languageCode, currentLangCode, true) == 0) {
                            menu.Checked = true;
                            break;
                        }
                    }
                }
            }
        }

        private void automaticToolStripMenuItem_Click(object sender, EventArgs e) {
            this.doChangeLanguageCode(String.Empty);
        }

        /// <summary>
        /// Reads the text direction before and after switching languages. Translated texts and the
        /// receiver language are updated in place, but a change between left-to-right and
        /// right-to-left is handled only by restarting the application.
        /// </summary>
        private void doChangeLanguageCode(string languageCode) {
            bool rightOld = Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft;

            // change to language code
            Program.SetLanguageCode(languageCode);
            this.ChangeLanguage();
            // Uses the same visibility-to-resource pairing as showMore and hideMore, now in the
            // new language.
            this.moreLinkLabel.Text = this.moreGroupBox.Visible ? Properties.Resources.MainFormNew_showMore_ : Properties.Resources.MainFormNew_hideMore_;

            adjustSelectedReceiverLanguage();

            bool rightNew = Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft;

            this.updateUI();

            // restart application if necessary
            if (rightOld != rightNew) {
                Application.Restart();
            }

        }

        /// <summary>
        /// Selects the receiver language that matches the mapped UI language, ignoring case. With
        /// no match, the current selection stays.
        /// </summary>
        private void adjustSelectedReceiverLanguage() {
            String langCode = LanguageHelper.MapLanguageCode(CultureInfo.CurrentUICulture.TwoLetterISOLanguageName.ToLowerInvariant());

            foreach (Pair<string, string> item in this.receiverLanguageComboBox.Items) {
                if (String.Compare(langCode, item.Second, true) == 0) {
                    this.receiverLanguageComboBox.SelectedItem = item;
                    break;
                }
            }
        }

        private void improveTranslationsToolStripMenuItem_Click(object sender, EventArgs e) {
            System.Diagnostics.Process.Start(@"https://www.fileshare.example/translations");
        }

        /// <summary>
        /// Runs on a worker thread. An exception here reaches RunWorkerCompleted as e.Error.
        /// </summary>
        private void initialBackgroundWorker_DoWork(object sender, DoWorkEventArgs e) {
            e.Result = MainForm.restoreReceiversState();
        }

        private void initialBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            if (e.Error != null) {
                // Rethrows the worker's failure on the UI thread.
                throw e.Error;
            }

            // The typed text and its selection are saved because clearing the items can reset the
            // edit text. They are restored once the history is loaded.
            string buffer = receiversComboBox.Text;
            int bufferSelectionStart = receiversComboBox.SelectionStart;
            int bufferSelectionLength = receiversComboBox.SelectionLength;

            RestoreInfo info = (RestoreInfo)e.Result;
            this.receiversComboBox.Items.Clear();
            if (info.HistoryInfos != null && info.HistoryInfos.Length > 0) {
                foreach (WindowsClientUserHistoryEMailInformation item in info.HistoryInfos) {
                    string[] receivers = item.ReceiverEMailAddresses;
                    if (receivers != null && receivers.Length > 0) {
                        string all = String.Join("; ", receivers);
                        this.receiversComboBox.Items.Add(all);
                    }
                }
            }

            receiversComboBox.Text = buffer;
            receiversComboBox.SelectionStart = bufferSelectionStart;
            receiversComboBox.SelectionLength = bufferSelectionLength;

            // item constraints
            this.expiresDaysNumericUpDown.Maximum = Options.Current.MaxLimitDays;
        }

        #endregion

    } // class
} // namespace
