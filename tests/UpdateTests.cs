/*
 * Tests the update check against an update folder seeded under the server directory. They cover
 * the manual check from the menu handler answered No and Yes, a check against an older version,
 * and the automatic check after start. Results are read from the dialog record, the application
 * log and Options.
 */
using System;
using System.IO;
using System.Windows.Forms;
using VelneLio.CommonRuntime.Logging;
using VelneLio.WindowsClient.Code.BusinessLogic;
using VelneLio.WindowsClient.UI.Main;
using Xunit;

namespace VelneLio.Tests {

    public class UpdateTests : TestBase {

        private void seedVersion(string version) {
            Directory.CreateDirectory(Path.Combine(this.ServerDir, "update"));
            // version.txt names a version, the setup file and a download page; the setup's content
            // carries the version so the copied file can be identified.
            File.WriteAllLines(Path.Combine(this.ServerDir, "update", "version.txt"), new string[] {
                "Version=" + version, "SetupFile=velnelio-setup.exe", "DownloadPage=https://download.example/velnelio" });
            File.WriteAllText(Path.Combine(this.ServerDir, "update", "velnelio-setup.exe"), "setup " + version);
        }

        private static string log() {
            // Returns "" when no log exists yet, so Contains checks fail or keep polling instead
            // of throwing.
            return File.Exists(LogCentral.LogFile) ? File.ReadAllText(LogCentral.LogFile) : "";
        }

        private MainForm startWithoutAutomaticCheck() {
            Restart();
            // Turns off the automatic check before the form starts, so the only update dialogs are
            // the ones the test triggers.
            Options.Current.CheckForUpdatesAutomatically = false;
            return this.Start();
        }

        [Fact]
        public void CheckForUpdatesAsksAndYesFetchesTheSetupAndCloses() {
            this.seedVersion("99.0.0.0");
            string setup = Path.Combine(Path.GetTempPath(), "velnelio-setup.exe");
            // File.Delete does not throw for a missing file; removing a leftover copy keeps the
            // later read meaningful.
            File.Delete(setup);
            MainForm form = this.startWithoutAutomaticCheck();

            this.Answer(f => DialogResult.No, () => Click(form, "checkForUpdatesToolStripMenuItem_Click"));
            Assert.Single(this.DialogsSeen);
            Assert.False(File.Exists(setup));
            Assert.True(form.Visible);

            // Yes to the question and OK to the exit form: the setup lands in the temp folder with
            // the seeded content, and the main window is hidden.
            this.Answer(f => f is FreewareExitForm ? DialogResult.OK : DialogResult.Yes, () => Click(form, "checkForUpdatesToolStripMenuItem_Click"));
            Assert.Equal("setup 99.0.0.0", File.ReadAllText(setup));
            Assert.Contains("About to run setup '" + setup + "'", log());
            Assert.False(form.Visible);
        }

        [Fact]
        public void CheckForUpdatesWithoutNewerVersionSaysSo() {
            // A version this low makes the check report no update, shown as a single OK dialog.
            this.seedVersion("0.0.0.1");
            MainForm form = this.startWithoutAutomaticCheck();
            this.Answer(f => DialogResult.OK, () => Click(form, "checkForUpdatesToolStripMenuItem_Click"));
            Assert.Single(this.DialogsSeen);
            Assert.Contains("There are NO updates", log());
            this.Close(form);
        }

        [Fact]
        public void AutomaticCheckAsksAfterTheWindowShowsOncePerDay() {
            this.seedVersion("99.0.0.0");
            MainForm form = null;
            this.Answer(f => DialogResult.Yes, () => {
                form = this.Start();
                // The automatic check runs after the window shows; polling the log waits until the
                // Yes answer has led to the redirect.
                Pump(() => log().Contains("update-web page"));
            });
            Assert.Contains("About to redirect to update-web page at 'https://download.example/velnelio'", log());
            Assert.True((DateTime.Now - Options.LastUpdateCheckDate).TotalMinutes < 1);
            Assert.True(this.DialogsSeen.Count >= 1);
            this.DialogsSeen.Clear();
            form.Dispose();

            // A second start right after the check finds it already done for the day, so no dialog
            // appears.
            this.Answer(f => DialogResult.OK, () => {
                form = this.Start();
                Application.DoEvents();
            });
            Assert.False(Options.Current.NeedCheckForUpdates);
            Assert.Empty(this.DialogsSeen);
            form.Dispose();
        }

        [Fact]
        public void AutomaticCheckWaitsForTheUploadDialog() {
            this.seedVersion("99.0.0.0");
            MainForm form = this.startWithoutAutomaticCheck();
            // MinValue makes the last check look long past, so the automatic check counts as due.
            Options.LastUpdateCheckDate = DateTime.MinValue;
            Options.Current.CheckForUpdatesAutomatically = true;
            this.Answer(f => DialogResult.No, () => {
                // With isProgressing true, the fetched result is held in
                // _internalUpdateAvailableInfo and no dialog is shown yet.
                typeof(MainForm).GetProperty("isProgressing", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, true);
                Call(form, "checkForUpdatesAsynchronous");
                Pump(() => Get<object>(form, "_internalUpdateAvailableInfo") != null);
                Assert.Empty(this.DialogsSeen);
                typeof(MainForm).GetProperty("isProgressing", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, false);
                // Once isProgressing is false, this call shows the held result as exactly one
                // dialog.
                Call(form, "checkInformAsyncUpdateAvailable");
            });
            Assert.Single(this.DialogsSeen);
            this.Close(form);
        }

        [Fact]
        public void AutomaticCheckLogsAnUnreadableRecordAndShowsNothing() {
            this.seedVersion("not a version");
            MainForm form = null;
            this.Answer(f => DialogResult.OK, () => {
                form = this.Start();
                // An unreadable version makes the fetch fail; the failure reaches only the log,
                // and no dialog appears.
                Pump(() => log().Contains("Silently catching exception when finished fetching update info."));
            });
            Assert.Empty(this.DialogsSeen);
            this.Close(form);
        }

    } // class
} // namespace
