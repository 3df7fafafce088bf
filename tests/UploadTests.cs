/*
 * Exercises uploading end to end. Files and folders are queued through addFileOrFolderToList, and
 * options are set on the form's private controls. buttonUpload_Click then runs under Answer, which
 * handles the progress, Dropbox login, error and exit dialogs. Each test reads what landed under
 * the logged-in user's server folder, such as package, record, notification, password and Dropbox
 * files, and starts the form again to see what it kept.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using VelneLio.WindowsClient.Code.BusinessLogic;
using VelneLio.WindowsClient.UI.Helper;
using VelneLio.WindowsClient.UI.Main;
using Xunit;

namespace VelneLio.Tests {

    public class UploadTests : TestBase {

        private MainForm startWithFiles(params string[] paths) {
            Restart();
            Options.Current.CheckForUpdatesAutomatically = false;
            MainForm form = this.Start();
            // Emptied first so only the paths passed in are queued.
            Get<ListBox>(form, "filesListView").Items.Clear();
            foreach (string path in paths) {
                Call(form, "addFileOrFolderToList", path);
            }
            return form;
        }

        private string[] uploads() {
            string dir = Path.Combine(this.UserDir, "uploads");
            // An empty array when no upload has happened yet, so Assert.Empty holds before the
            // first upload.
            return Directory.Exists(dir) ? Directory.GetDirectories(dir) : new string[0];
        }

        private void upload(MainForm form, Func<Form, DialogResult> answer) {
            // updateUI recomputes which controls are enabled; asserting the button first makes a
            // missing precondition fail here rather than as a click that does nothing.
            Call(form, "updateUI");
            Assert.True(Get<Button>(form, "buttonUpload").Enabled);
            this.Answer(answer, () => Click(form, "buttonUpload_Click"));
        }

        [Fact]
        public void UploadSendsTheFilesWithEveryOption() {
            string a = this.MakeFile("a.txt", "A");
            string b = this.MakeFile("b.txt", "B");
            this.MakeFile("folder/inner.txt", "I");
            // skip.tmp contains the ".tmp" substring set below, so it is left out of the package,
            // as the entry list confirms.
            this.MakeFile("folder/sub/skip.tmp", "S");
            Options.Current.ExcludeSubStrings = ".tmp";
            MainForm form = this.startWithFiles(a, b, Path.Combine(this.Root, "files", "folder"));
            Assert.False(Get<CheckBox>(form, "storeInDropboxCheckBox").Enabled);
            // Comma-separated receivers come out as two separate addresses in the record.
            Get<ComboBox>(form, "receiversComboBox").Text = "one@example.com, two@example.org";
            Get<RichTextBox>(form, "additionalRemarksTextBox").Text = "Here are the files";
            Get<CheckBox>(form, "protectWithPasswordCheckBox").Checked = true;
            Get<TextBox>(form, "passwordTextBox").Text = "secret";
            // Chooses sending the password in a separate mail: the record then holds
            // SendInSeparateMail, and the password appears only in password-1.txt, not in the
            // notification.
            Click(form, "sendPasswordInSeparateEmailToolStripMenuItem_Click");
            Get<CheckBox>(form, "expiresDaysCheckBox").Checked = true;
            Get<NumericUpDown>(form, "expiresDaysNumericUpDown").Value = 5;
            Get<CheckBox>(form, "expiresAfterDownloadCountCheckBox").Checked = true;
            Get<NumericUpDown>(form, "expiresAfterDownloadCountNumericUpDown").Value = 3;
            Get<CheckBox>(form, "notifyUponDownloadCheckBox").Checked = true;
            Get<ComboBox>(form, "receiverLanguageComboBox").SelectedIndex = 0;

            // The progress form is left to close by itself with None, and the exit form is
            // answered with OK.
            this.upload(form, f => f is FreewareExitForm ? DialogResult.OK : DialogResult.None);
            Assert.True(form.IsDisposed || !form.Visible);

            string upload = Assert.Single(this.uploads());
            using (ZipArchive zip = ZipFile.OpenRead(Path.Combine(upload, "package.zip"))) {
                // Entry names use forward slashes and keep folder/inner.txt relative to the added
                // folder; sorting removes any dependence on entry order.
                Assert.Equal(new string[] { "a.txt", "b.txt", "folder/inner.txt" }, zip.Entries.Select(e => e.FullName).OrderBy(n => n).ToArray());
            }
            XElement record = XDocument.Load(Path.Combine(upload, "record.xml")).Root;
            Func<string, string> field = name => record.Element(name).Value;
            Assert.Equal(new string[] { "one@example.com", "two@example.org" }, record.Element("EMailReceiverAddresses").Elements().Select(e => e.Value).ToArray());
            Assert.Equal("Here are the files", field("AdditionalRemarks"));
            Assert.Equal("true", field("IsPasswordProtected"));
            Assert.Equal("SendInSeparateMail", field("PasswordMode"));
            Assert.Equal("true", field("DoesExpire"));
            // Only the date part is compared, so the time of day the record was written does not
            // matter.
            Assert.Equal(DateTime.Now.AddDays(5).Date, DateTime.Parse(field("ExpirationDate")).Date);
            Assert.Equal("true", field("DoesExpireAfterDownloads"));
            Assert.Equal("3", field("DoesExpireAfterNumberOfDownloads"));
            Assert.Equal("true", field("NotifyUponDownload"));
            Assert.Equal("de", field("ReceiverLanguageCode"));
            string mail = File.ReadAllText(Path.Combine(upload, "notification-1.txt"));
            Assert.Contains("two@example.org", mail);
            Assert.Contains("package.zip", mail);
            Assert.DoesNotContain("secret", mail);
            Assert.Contains("secret", File.ReadAllText(Path.Combine(upload, "password-1.txt")));

            // After a successful upload, a new start shows an empty remarks box, keeps the
            // receivers as one history entry joined with "; ", and offers the old remark in the
            // remarks menu.
            form = this.Start();
            Assert.Equal("", Get<RichTextBox>(form, "additionalRemarksTextBox").Text);
            Assert.Contains("one@example.com; two@example.org", Get<ComboBox>(form, "receiversComboBox").Items.Cast<string>());
            ContextMenuStrip menu = Get<ContextMenuStrip>(form, "remarksContextMenuStrip");
            // The menu items are filled by the Opening handler, so it is called before they are
            // read.
            Call(form, "remarksContextMenuStrip_Opening", menu, new System.ComponentModel.CancelEventArgs());
            Assert.Contains("Here are the files", menu.Items.Cast<ToolStripItem>().Select(i => i.Text));
            this.Close(form);
        }

        [Fact]
        public void CancelDuringUploadClosesAndKeepsTheMessage() {
            for (int i = 0; i < 200; i++) {
                // 200 files of 200,000 characters each, about 40 MB in all, keep the upload
                // running long enough for the progress dialog's cancel button to be clicked.
                this.MakeFile("big/file" + i + ".bin", new string('x', 200000));
            }
            MainForm form = this.startWithFiles(Path.Combine(this.Root, "files", "big"));
            Get<ComboBox>(form, "receiversComboBox").Text = "one@example.com";
            Get<RichTextBox>(form, "additionalRemarksTextBox").Text = "Keep me";
            this.upload(form, f => {
                if (f is UploadProgressForm) {
                    Get<Button>(f, "cancelButton").PerformClick();
                }
                return f is FreewareExitForm ? DialogResult.OK : DialogResult.None;
            });
            Assert.True(form.IsDisposed || !form.Visible);
            // Cancelling leaves no upload folder, yet the next start restores the typed remark.
            Assert.Empty(this.uploads());

            form = this.Start();
            Assert.Equal("Keep me", Get<RichTextBox>(form, "additionalRemarksTextBox").Text);
            this.Close(form);
        }

        [Fact]
        public void DropboxAsksForTheLoginFirstAndStoresACopy() {
            // The seeded account holds both the login and the Dropbox credentials that the
            // dialog's input is compared with.
            this.SeedAccount("carol", "EMail=carol@example.com", "Password=pw", "DropboxEMail=carol@dropbox.example", "DropboxPassword=box");
            Restart();
            Options.Current.LoginEMail = "carol@example.com";
            Options.Current.LoginPassword = "pw";
            MainForm form = this.startWithFiles(this.MakeFile("a.txt", "A"));
            CheckBox dropbox = Get<CheckBox>(form, "storeInDropboxCheckBox");
            Assert.True(dropbox.Enabled);
            dropbox.Checked = true;
            Get<ComboBox>(form, "receiversComboBox").Text = "one@example.com";

            this.upload(form, f => {
                // The login dialog is filled in and confirmed by its own OK button, which does the
                // closing, so the answer is None for every dialog.
                if (f is DropboxLoginForm) {
                    Get<TextBox>(f, "eMailTextBox").Text = "carol@dropbox.example";
                    Get<TextBox>(f, "passwordTextBox").Text = "box";
                    Get<Button>(f, "okButton").PerformClick();
                }
                return DialogResult.None;
            });
            Assert.True(Options.Current.DropboxIsValid);
            // A valid Dropbox login ends with exactly one zip in the user's dropbox folder.
            Assert.Single(Directory.GetFiles(Path.Combine(this.UserDir, "dropbox"), "*.zip"));
        }

        [Fact]
        public void DropboxLoginRefusesAWrongPassword() {
            this.SeedAccount("carol", "EMail=carol@example.com", "Password=pw", "DropboxEMail=carol@dropbox.example", "DropboxPassword=box");
            Restart();
            // Logs carol in directly, without MainForm, so the login dialog is tested on its own.
            Options.Current.LoggedInUser = new VelneLio.WindowsClient.VelneLioWindowsClientPersonalizationService.WindowsClientPersonalizationService().Login("carol@example.com", "pw");
            using (DropboxLoginForm dialog = new DropboxLoginForm()) {
                // Shown modeless, so Answer's timer skips it and only handles the modal message
                // that its OK button raises.
                dialog.Show();
                Get<TextBox>(dialog, "eMailTextBox").Text = "carol@dropbox.example";
                Get<TextBox>(dialog, "passwordTextBox").Text = "wrong";
                this.Answer(f => DialogResult.OK, () => Get<Button>(dialog, "okButton").PerformClick());
                Assert.Single(this.DialogsSeen);
                // None means the dialog stayed open after the wrong password.
                Assert.Equal(DialogResult.None, dialog.DialogResult);
                Assert.False(Options.Current.DropboxIsValid);
            }
        }

        [Fact]
        public void FailedUploadShowsTheErrorAndKeepsTheMessage() {
            this.SeedAccount("carol", "EMail=carol@example.com", "Password=pw", "DropboxEMail=carol@dropbox.example", "DropboxPassword=box");
            Restart();
            Options.Current.LoginEMail = "carol@example.com";
            Options.Current.LoginPassword = "pw";
            Options.Current.DropboxEMail = "carol@dropbox.example";
            // "changed" differs from the seeded "box", so the Dropbox step fails during the
            // upload.
            Options.Current.DropboxPassword = "changed";
            MainForm form = this.startWithFiles(this.MakeFile("a.txt", "A"));
            Get<CheckBox>(form, "storeInDropboxCheckBox").Checked = true;
            Get<ComboBox>(form, "receiversComboBox").Text = "one@example.com";
            Get<RichTextBox>(form, "additionalRemarksTextBox").Text = "Keep me";

            // The progress form is left alone; every other dialog, including the error message, is
            // answered with OK.
            this.upload(form, f => f is UploadProgressForm ? DialogResult.None : DialogResult.OK);
            // Apart from progress forms, exactly one dialog is seen: the error message box
            // captioned "VelneLio".
            Assert.Equal(new string[] { "MessageBoxForm: VelneLio" }, this.DialogsSeen.Where(d => !d.StartsWith("UploadProgressForm")).ToArray());
            Assert.Empty(this.uploads());
            // RestoreValue still returns the remark under key additionalRemarksTextBox.Text, even
            // though the form was never started again.
            Assert.Equal("Keep me", FormHelper.RestoreValue("additionalRemarksTextBox.Text", null));
        }

    } // class
} // namespace
