/*
 * Dialog that sends the typed e-mail and password to the personalization service's Login call.
 * When a user comes back, it stores that user and both credentials in the shared options and
 * closes with OK. TryManualLogin shows the dialog modally, disposes it afterwards and ignores its
 * result.
 */
using System;
using System.Windows.Forms;
using VelneLio.WindowsClient.Code.BusinessLogic;
using VelneLio.WindowsClient.UI.Helper;
using VelneLio.WindowsClient.VelneLioWindowsClientPersonalizationService;

namespace VelneLio.WindowsClient.UI.Main {

    /// <summary>
    /// Logs in with an account's e-mail and password; a successful login is kept in the options.
    /// </summary>
    public partial class LoginForm : FormBase {

        public LoginForm() {
            this.InitializeComponent();
            this.ChangeLanguage();
            this.ChangeLayout();
        }

        public static void TryManualLogin(IWin32Window owner) {
            using (LoginForm form = new LoginForm()) {
                form.ShowDialog(owner);
            }
        }

        private void okButton_Click(object sender, EventArgs e) {
            string eMail = this.eMailTextBox.Text;
            string password = this.passwordTextBox.Text;
            WindowsClientUserConfigurationInformation2 user = WebServiceManager.Current.PersonalizationWS.Login(eMail, password);
            // A null user means the login was refused. Returning without setting DialogResult
            // keeps the dialog open so the values can be corrected.
            if (user == null) {
                MessageBox.Show(this, "The e-mail or password is wrong.", @"VelneLio", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The stored user's UserUniqueID is what the Dropbox check and the upload later send
            // with their calls.
            Options.Current.LoggedInUser = user;
            Options.Current.LoginEMail = eMail;
            Options.Current.LoginPassword = password;
            this.DialogResult = DialogResult.OK;
        }

    } // class
} // namespace
