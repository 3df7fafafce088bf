/*
 * Exercises the main window: the options group, the file list, when the upload button is enabled,
 * an account's domain limit, the option controls, the message box with its signature and history,
 * and the receiver address check. History comes from uploads made directly through
 * Uploader.Upload, whose stored records the history calls read back newest first. Receivers and
 * the Dropbox check box are checked after Close and a second Start to show they are kept.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using VelneLio.ClientLib;
using VelneLio.CommonRuntime.Helper;
using VelneLio.WindowsClient.Code.BusinessLogic;
using VelneLio.WindowsClient.UI.Main;
using Xunit;

namespace VelneLio.Tests {

    public class MainWindowTests : TestBase {

        /// <summary>
        /// Uploads one small file for the current user through Uploader.Upload, with a progress
        /// callback that ignores its argument and a callback that always returns false. Receivers
        /// are split on single spaces, so "a b" gives two addresses.
        /// </summary>
        private void upload(string receivers, string remarks) {
            Uploader.Upload(Options.Current.LoggedInUser.UserUniqueID, new FileSystemInfo[] { new FileInfo(this.MakeFile("history.txt", "h")) },
                new VelneLioInformation() { EMailReceiverAddresses = receivers.Split(' '), AdditionalRemarks = remarks }, p => { }, () => false);
        }

        /// <summary>
        /// Reads back the full path of each UploadItemWrapper in the file list, in list order.
        /// </summary>
        private static string[] listed(MainForm form) {
            ListBox list = Get<ListBox>(form, "filesListView");
            string[] paths = new string[list.Items.Count];
            for (int i = 0; i < paths.Length; i++) {
                paths[i] = ((UploadItemWrapper)list.Items[i]).Item.FullName;
            }
            return paths;
        }

        [Fact]
        public void StartOpensLoggedInAndMoreTogglesTheOptions() {
            MainForm form = this.Start();
            Assert.True(form.Visible);
            Assert.True(Options.Current.IsPcidUser);
            GroupBox more = Get<GroupBox>(form, "moreGroupBox");
            LinkLabel link = Get<LinkLabel>(form, "moreLinkLabel");
            Assert.False(more.Visible);
            Assert.Equal("More »", link.Text);
            // The width before expanding is kept so that collapsing can be checked to restore it
            // exactly.
            int width = form.Width;

            Call(form, "moreLinkLabel_LinkClicked", link, null);
            Assert.True(more.Visible);
            // The expanded group must fit inside its parent's client area.
            Assert.True(more.Right <= more.Parent.ClientSize.Width);
            Assert.Equal("« Less", link.Text);
            Assert.Equal(424 + 251 + 9, form.MinimumSize.Width);
            Assert.True(form.Width > width);

            Call(form, "moreLinkLabel_LinkClicked", link, null);
            Assert.False(more.Visible);
            Assert.Equal(width, form.Width);
            this.Close(form);
        }

        [Fact]
        public void FilesJoinOnceAndCanBeRemovedAndOpened() {
            // The script writes a marker file when run, so the double-click below is checked by
            // waiting for that file. Making it executable with chmod ties this test to a Unix-like
            // system.
            string marker = Path.Combine(this.Root, "opened.txt");
            string script = this.MakeFile("open-me.sh", "#!/bin/sh\necho opened > '" + marker + "'\n");
            System.Diagnostics.Process.Start("chmod", "+x " + script).WaitForExit();
            string folder = Path.GetDirectoryName(this.MakeFile("folder/inner.txt", "x"));

            MainForm form = this.Start();
            // the runner's own command line holds the test assembly by its full path
            Assert.Contains(typeof(MainWindowTests).Assembly.Location, listed(form));
            ListBox list = Get<ListBox>(form, "filesListView");
            // The list is cleared so that only the dropped paths are counted.
            list.Items.Clear();

            // The current directory is switched to the script's folder so that the relative names
            // "open-me.sh" and "folder" resolve to the same script and folder. It is set back
            // right after the drop.
            string here = Environment.CurrentDirectory;
            Environment.CurrentDirectory = Path.GetDirectoryName(script);
            // Seven paths go in: the script, the folder with and without a trailing slash, a
            // missing file, the script again, and the two relative names. Only the script and the
            // folder come out, once each, so duplicates by full path and missing paths are
            // dropped.
            DataObject data = new DataObject(DataFormats.FileDrop, new string[] { script, folder, folder + "/", Path.Combine(this.Root, "missing.txt"), script, "open-me.sh", "folder" });
            Call(form, "mainForm_DragDrop", form, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
            Environment.CurrentDirectory = here;
            Assert.Equal(new string[] { script, folder }, listed(form));

            list.SelectedIndex = 0;
            Click(form, "filesListView_DoubleClick");
            // Pump keeps the form running until the marker exists, which shows that the
            // double-click started the script.
            Pump(() => File.Exists(marker));

            // The selection is cleared first because, if the list allows several selections,
            // setting SelectedIndex adds to the selection and the script would be removed too.
            list.ClearSelected();
            list.SelectedIndex = 1;
            Click(form, "removeFromListToolStripMenuItem_Click");
            Assert.Equal(new string[] { script }, listed(form));
            this.Close(form);
        }

        [Fact]
        public void UploadNeedsFilesAndValidReceiversAndReceiversComeBack() {
            MainForm form = this.Start();
            // Leaves one history entry with two receivers before the form's own receivers are set.
            this.upload("old@example.com other@example.com", "");
            Get<ListBox>(form, "filesListView").Items.Clear();
            Button upload = Get<Button>(form, "buttonUpload");
            ComboBox receivers = Get<ComboBox>(form, "receiversComboBox");

            // Two valid addresses still leave the button disabled while the file list is empty.
            receivers.Text = "a@example.com; b@example.org";
            Assert.False(upload.Enabled);
            Call(form, "addFileToList", this.MakeFile("a.txt", "a"));
            // updateUI is called after adding so that the button state is worked out again with
            // the new file.
            Call(form, "updateUI");
            Assert.True(upload.Enabled);

            // One invalid address in the list is enough to disable the button.
            receivers.Text = "a@example.com; not-an-address";
            Assert.False(upload.Enabled);
            receivers.Text = "a@example.com";
            // Once the password box is checked, upload needs a non-empty password.
            Get<CheckBox>(form, "protectWithPasswordCheckBox").Checked = true;
            Assert.False(upload.Enabled);
            Get<TextBox>(form, "passwordTextBox").Text = "secret";
            Assert.True(upload.Enabled);

            Get<CheckBox>(form, "storeInDropboxCheckBox").Checked = true;
            this.Close(form);

            // After the restart the last receivers and the Dropbox choice come back. The drop-down
            // holds the history, one entry per upload, with that upload's addresses joined by ";
            // ".
            form = this.Start();
            receivers = Get<ComboBox>(form, "receiversComboBox");
            Assert.Equal("a@example.com", receivers.Text);
            Assert.True(Get<CheckBox>(form, "storeInDropboxCheckBox").Checked);
            Assert.Equal(new object[] { "old@example.com; other@example.com" }, new System.Collections.ArrayList(receivers.Items).ToArray());
            this.Close(form);
        }

        [Fact]
        public void GlobalDomainRuleLimitsTheReceivers() {
            // The account limits receivers to corp.example and corp.test. corp.test, which follows
            // ", ", is accepted below, so the entries are trimmed.
            this.SeedAccount("corp", "EMail=boss@home.example", "Password=pw", "GlobalLimitToEMailDomain=corp.example, corp.test");
            Restart();
            Options.Current.LoginEMail = "boss@home.example";
            Options.Current.LoginPassword = "pw";
            MainForm form = this.Start();
            Call(form, "addFileToList", this.MakeFile("a.txt", "a"));
            ComboBox receivers = Get<ComboBox>(form, "receiversComboBox");
            receivers.Text = "someone@other.example";
            Assert.False(Get<Button>(form, "buttonUpload").Enabled);
            receivers.Text = "someone@corp.test";
            Assert.True(Get<Button>(form, "buttonUpload").Enabled);
            this.Close(form);
        }

        [Fact]
        public void OptionsGroupCapsDaysKeepsOnePasswordModeAndListsLanguages() {
            MainForm form = this.Start();
            NumericUpDown days = Get<NumericUpDown>(form, "expiresDaysNumericUpDown");
            // The PC id account created by LoginPcid has MaxLimitDays=7, so expiry days are capped
            // at 7. An account without that value would get 30 from readUser.
            Assert.Equal(7, days.Maximum);
            Assert.True(days.Value <= 7);

            // Choosing two password modes in turn leaves only the last one checked.
            Click(form, "sendPasswordInSeparateEmailToolStripMenuItem_Click");
            Click(form, "doNotSendPasswordToolStripMenuItem_Click");
            Assert.False(Get<ToolStripMenuItem>(form, "sendPasswordInDownloadEmailToolStripMenuItem").Checked);
            Assert.False(Get<ToolStripMenuItem>(form, "sendPasswordInSeparateEmailToolStripMenuItem").Checked);
            Assert.True(Get<ToolStripMenuItem>(form, "doNotSendPasswordToolStripMenuItem").Checked);

            ComboBox languages = Get<ComboBox>(form, "receiverLanguageComboBox");
            Assert.Equal(new string[] { "Deutsch", "English" }, new string[] { languages.Items[0].ToString(), languages.Items[1].ToString() });
            // English, with the code "en", is the default receiver language.
            Assert.Equal("en", ((Pair<string, string>)languages.SelectedItem).Second);
            this.Close(form);
        }

        [Fact]
        public void MessageGetsTheSignatureAndTheMenuOffersHistory() {
            Options.Current.Signature = "Kind regards";
            MainForm form = this.Start();
            RichTextBox message = Get<RichTextBox>(form, "additionalRemarksTextBox");
            Assert.Equal("\n\nKind regards", message.Text.Replace("\r", ""));

            // The upload stores this two-line remark as history for the remarks menu.
            this.upload("a@example.com", "First line\nsecond line");
            ContextMenuStrip menu = Get<ContextMenuStrip>(form, "remarksContextMenuStrip");
            Call(form, "remarksContextMenuStrip_Opening", menu, new System.ComponentModel.CancelEventArgs());
            // The menu has three items here, the remark being the third, with its line break shown
            // as a space.
            Assert.Equal(3, menu.Items.Count);
            Assert.Equal("First line second line", menu.Items[2].Text);
            // Choosing the remark replaces the whole message, signature included. The text then
            // starts with two empty lines, followed by the remark with its line break kept.
            menu.Items[2].PerformClick();
            Assert.Equal("\n\nFirst line\nsecond line", message.Text.Replace("\r", ""));

            message.Text = "one two";
            // Ctrl+A is handled by the form itself and selects all of the text.
            KeyEventArgs keys = new KeyEventArgs(Keys.Control | Keys.A);
            Call(form, "additionalRemarksTextBox_KeyDown", message, keys);
            Assert.True(keys.Handled);
            Assert.Equal(message.Text.Length, message.SelectionLength);
            this.Close(form);
        }

        /// <summary>
        /// One address, or several separated by ";", "," or a tab with spaces allowed around them,
        /// pass. A single bad entry such as "b@example" fails the whole text, a doubled @ fails,
        /// and separators with no address fail.
        /// </summary>
        [Theory]
        [InlineData("a@example.com", true)]
        [InlineData("a@example.com; b@example.org,c@example.net\td@example.de", true)]
        [InlineData("a@example.com; b@example", false)]
        [InlineData("a@@example.com", false)]
        [InlineData(" ; ", false)]
        public void ReceiversAreOneAddressOrAList(string text, bool valid) {
            Assert.Equal(valid, StringHelper.IsValidEMailAddress(text));
        }

    } // class
} // namespace
