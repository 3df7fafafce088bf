/*
 * Drives the main window through account, settings, info and close scenarios. Each test starts a
 * form with Start, answers the dialogs it raises through Answer, and then checks the shared
 * Options.Current or controls found by name. The accounts it logs into are key=value records:
 * Login matches the e-mail regardless of case after trimming the typed text, compares the password
 * exactly, and takes the user id from the account folder's name. Several tests start the form
 * twice to show that a choice made in the first run is still in force after a restart.
 */
using System;
using System.IO;
using System.Windows.Forms;
using VelneLio.CommonRuntime.Logging;
using VelneLio.WindowsClient.Code.BusinessLogic;
using VelneLio.WindowsClient.UI.Main;
using Xunit;

namespace VelneLio.Tests {

    public class AccountTests : TestBase {

        /// <summary>
        /// Builds a dialog answer that fills the e-mail and password boxes of a LoginForm and
        /// clicks its OK button itself. It leaves any other form untouched and always returns
        /// DialogResult.None.
        /// </summary>
        private static Func<Form, DialogResult> login(string eMail, string password) {
            return f => {
                if (f is LoginForm) {
                    Get<TextBox>(f, "eMailTextBox").Text = eMail;
                    Get<TextBox>(f, "passwordTextBox").Text = password;
                    Get<Button>(f, "okButton").PerformClick();
                }
                return DialogResult.None;
            };
        }

        [Fact]
        public void LogInTurnsThePcidUserIntoTheAccountAndKeepsIt() {
            this.SeedAccount("alice", "EMail=alice@example.com", "Password=secret");
            MainForm form = this.Start();
            ToolStripMenuItem logIn = Get<ToolStripMenuItem>(form, "logInToolStripMenuItem");
            Assert.True(logIn.Available);

            this.Answer(login("Alice@example.com", "secret"), () => Click(form, "logInToolStripMenuItem_Click"));
            Assert.False(Options.Current.IsPcidUser);
            Assert.Equal("alice", Options.Current.LoggedInUser.UserUniqueID);
            Assert.False(logIn.Available);
            this.Close(form);
            // Only the login dialog was recorded, because a logged-in user gets no
            // FreewareExitForm on close.
            Assert.Single(this.DialogsSeen);

            form = this.Start();
            Assert.Equal("alice@example.com", Options.Current.LoggedInUser.EMail);
            Assert.False(Get<ToolStripMenuItem>(form, "logInToolStripMenuItem").Available);
            this.Close(form);
        }

        [Fact]
        public void LogInRefusesAWrongPasswordAndCancelChangesNothing() {
            this.SeedAccount("alice", "EMail=alice@example.com", "Password=secret");
            MainForm form = this.Start();
            string pcid = Options.Current.LoggedInUser.UserUniqueID;
            // The dialog is shown without a modal loop so that its DialogResult can be read after
            // the click. Any dialog raised by the refused login is answered OK.
            using (LoginForm dialog = new LoginForm()) {
                dialog.Show();
                Get<TextBox>(dialog, "eMailTextBox").Text = "alice@example.com";
                Get<TextBox>(dialog, "passwordTextBox").Text = "wrong";
                this.Answer(f => DialogResult.OK, () => Get<Button>(dialog, "okButton").PerformClick());
                // None means the login form stays open after a wrong password.
                Assert.Equal(DialogResult.None, dialog.DialogResult);
            }
            // Cancelling the login dialog keeps the PC id user and leaves no login e-mail in the
            // options.
            this.Answer(f => DialogResult.Cancel, () => Click(form, "logInToolStripMenuItem_Click"));
            Assert.Equal(pcid, Options.Current.LoggedInUser.UserUniqueID);
            Assert.Null(Options.Current.LoginEMail);
            this.Close(form);
        }

        [Fact]
        public void SettingsChangeSignatureExclusionsAndTheAutomaticCheck() {
            MainForm form = this.Start();
            // Cancel discards the typed signature, so Signature stays null.
            this.Answer(f => {
                Get<TextBox>(f, "signatureTextBox").Text = "Ignored";
                return DialogResult.Cancel;
            }, () => Click(form, "optionsToolStripMenuItem_Click"));
            Assert.Null(Options.Current.Signature);

            this.Answer(f => {
                Get<TextBox>(f, "signatureTextBox").Text = "Best, Bob";
                // Exclusions are entered one per line, and the split gives ".tmp" and "Thumbs.db".
                Get<TextBox>(f, "excludeSubStringsTextBox").Text = ".tmp\r\nThumbs.db";
                Get<CheckBox>(f, "checkForUpdatesCheckBox").Checked = false;
                Get<Button>(f, "okButton").PerformClick();
                return DialogResult.None;
            }, () => Click(form, "optionsToolStripMenuItem_Click"));
            Assert.Equal(new string[] { ".tmp", "Thumbs.db" }, Options.Current.GetSplittedExcludeSubStrings());
            this.Close(form);

            // MinValue makes the last update check as old as it can be, and the log is deleted
            // before the restart. If the date is still MinValue afterwards, the automatic check
            // that was turned off did not run.
            Options.LastUpdateCheckDate = DateTime.MinValue;
            File.Delete(LogCentral.LogFile);
            form = this.Start();
            // DoEvents processes queued messages, so work posted back to this thread runs before
            // the asserts. One example is the completion that IsUpdateAvailable3Async posts
            // through its AsyncOperation.
            Application.DoEvents();
            // The signature sits below two empty lines. Carriage returns are removed so the
            // comparison does not depend on the line-break form the text box returns.
            Assert.Equal("\n\nBest, Bob", Get<RichTextBox>(form, "additionalRemarksTextBox").Text.Replace("\r", ""));
            Assert.Equal(DateTime.MinValue, Options.LastUpdateCheckDate);
            this.Close(form);
        }

        [Fact]
        public void InfoShowsTheVersion() {
            MainForm form = this.Start();
            string version = null;
            this.Answer(f => {
                version = Get<Label>(f, "versionLabel").Text;
                return DialogResult.OK;
            }, () => Click(form, "infoToolStripMenuItem_Click"));
            // The version label only has to contain the version string, not equal it.
            Assert.Contains("1.0.0.0", version);
            this.Close(form);
        }

        [Fact]
        public void ClosingShowsTheFreewareExitFormOnlyToThePcidUser() {
            MainForm form = this.Start();
            // A fresh start runs as the PC id user, whose close adds the FreewareExitForm entry.
            this.Close(form);
            Assert.Equal(new string[] { "FreewareExitForm: VelneLio" }, this.DialogsSeen.ToArray());

            this.SeedAccount("alice", "EMail=alice@example.com", "Password=secret");
            // Setting the login e-mail and password before Start makes the form log in as the
            // seeded account.
            Options.Current.LoginEMail = "alice@example.com";
            Options.Current.LoginPassword = "secret";
            form = this.Start();
            this.Close(form);
            // The list still holds a single entry, the first run's, so closing as the account user
            // added no FreewareExitForm.
            Assert.Single(this.DialogsSeen);
        }

        [Fact]
        public void VisitMyOnlineAccountOpensTheUsersFolderUrl() {
            MainForm form = this.Start();
            // Opening the URL can fail with a Win32Exception where no program handles URLs, so the
            // URL is checked in the log instead. It must be the file URI of the user's folder,
            // which is how GetOnlineAccessUrl builds it.
            try {
                Click(form, "visitMyOnlineAccountToolStripMenuItem_Click");
            } catch (System.ComponentModel.Win32Exception) {
                // no program opens URLs on this machine
            }
            Assert.Contains("online access URL '" + new Uri(this.UserDir).AbsoluteUri + "'", File.ReadAllText(LogCentral.LogFile));
            this.Close(form);
        }

    } // class
} // namespace
