/*
 * Dialog that checks a Dropbox e-mail and password through the personalization web service for the
 * logged-in user. Only when the check passes does it store both values in the shared options and
 * close with OK. A failed check shows an error and leaves the dialog open for another try, and
 * Cancel closes without changing the options.
 */
using System;
using System.Windows.Forms;
using VelneLio.WindowsClient.Code.BusinessLogic;
using VelneLio.WindowsClient.UI.Helper;

namespace VelneLio.WindowsClient.UI.Main {

    /// <summary>
    /// Asks for the Dropbox account; a checked account is kept in the options.
    /// </summary>
    public partial class DropboxLoginForm : FormBase {

        public DropboxLoginForm() {
            this.InitializeComponent();
            this.ChangeLanguage();
            this.ChangeLayout();
        }

        private void okButton_Click(object sender, EventArgs e) {
            string eMail = this.eMailTextBox.Text;
            string password = this.passwordTextBox.Text;
            // This reads Options.Current.LoggedInUser.UserUniqueID, so a user must already be
            // logged in.
            if (!WebServiceManager.Current.PersonalizationWS.CheckDropboxLogin(Options.Current.LoggedInUser.UserUniqueID, eMail, password)) {
                MessageBox.Show(this, "The Dropbox e-mail or password is wrong.", @"VelneLio", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Options.Current.DropboxEMail = eMail;
            Options.Current.DropboxPassword = password;
            this.DialogResult = DialogResult.OK;
        }

    } // class
} // namespace
