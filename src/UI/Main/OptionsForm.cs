/*
 * Dialog that copies the signature, the excluded-substring text and the automatic update flag from
 * the shared options into its controls when it is built. It writes all three back only when OK is
 * clicked. Cancel closes without writing, so the options keep their earlier values.
 */
using System;
using System.Windows.Forms;
using VelneLio.WindowsClient.Code.BusinessLogic;
using VelneLio.WindowsClient.UI.Helper;

namespace VelneLio.WindowsClient.UI.Main {

    /// <summary>
    /// Edits the signature, the excluded substrings and the automatic update check.
    /// </summary>
    public partial class OptionsForm : FormBase {

        public OptionsForm() {
            this.InitializeComponent();
            this.ChangeLanguage();
            this.ChangeLayout();
            this.signatureTextBox.Text = Options.Current.Signature;
            this.excludeSubStringsTextBox.Text = Options.Current.ExcludeSubStrings;
            this.checkForUpdatesCheckBox.Checked = Options.Current.CheckForUpdatesAutomatically;
        }

        private void okButton_Click(object sender, EventArgs e) {
            Options.Current.Signature = this.signatureTextBox.Text;
            // The text is stored exactly as typed, and no splitting on lines or ';' happens here.
            Options.Current.ExcludeSubStrings = this.excludeSubStringsTextBox.Text;
            Options.Current.CheckForUpdatesAutomatically = this.checkForUpdatesCheckBox.Checked;
            this.DialogResult = DialogResult.OK;
        }

    } // class
} // namespace
