/*
 * Checks the Language menu of the main window: its entries and check mark, and switching the
 * interface to Deutsch while the form is open. It also checks that this choice survives a restart
 * until Automatic is chosen, and that the menu is hidden when the program starts with
 * --portableapps. Texts are read from controls found by name after each step.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using VelneLio.CommonRuntime.Helper;
using VelneLio.WindowsClient.Code;
using VelneLio.WindowsClient.UI.Main;
using Xunit;

namespace VelneLio.Tests {

    public class LanguageTests : TestBase {

        /// <summary>
        /// Renders the Language drop-down as text: "-" for a separator, otherwise the item text
        /// with " [x]" when checked. Any item that is neither a separator nor a ToolStripMenuItem
        /// would make the cast throw.
        /// </summary>
        private static List<string> menuTexts(MainForm form) {
            List<string> texts = new List<string>();
            foreach (ToolStripItem item in Get<ToolStripMenuItem>(form, "languageToolStripMenuItem").DropDownItems) {
                texts.Add(item is ToolStripSeparator ? "-" : item.Text + (((ToolStripMenuItem)item).Checked ? " [x]" : ""));
            }
            return texts;
        }

        [Fact]
        public void LanguageMenuListsEachLanguageOnceWithTheChoiceChecked() {
            MainForm form = this.Start();
            // The drop-down is opened twice to show that filling it again does not repeat entries.
            Click(form, "languageToolStripMenuItem_DropDownOpening");
            Click(form, "languageToolStripMenuItem_DropDownOpening");
            Assert.Equal(new string[] { "Automatic [x]", "-", "Deutsch", "English", "-", "Improve translation?" }, menuTexts(form));
            this.Close(form);
        }

        [Fact]
        public void DeutschTranslatesAtOnceAndHoldsAfterRestartUntilAutomatic() {
            MainForm form = this.Start();
            // More is expanded and a receiver typed before the switch, so the asserts below can
            // show that translating keeps the expanded state and the typed text.
            Call(form, "moreLinkLabel_LinkClicked", null, null);
            Get<ComboBox>(form, "receiversComboBox").Text = "bob@example.com";
            Click(form, "languageToolStripMenuItem_DropDownOpening");
            ToolStripMenuItem languageMenu = Get<ToolStripMenuItem>(form, "languageToolStripMenuItem");
            // Index 2 is "Deutsch", because the list runs Automatic, a separator, then the
            // languages.
            languageMenu.DropDownItems[2].PerformClick();

            Assert.Equal("Jetzt &hochladen!", Get<Button>(form, "buttonUpload").Text);
            Assert.Equal("&Dateien hinzufügen...", Get<ToolStripMenuItem>(form, "addFileToolStripMenuItem").Text);
            Assert.Equal("Sprache", languageMenu.Text);
            Assert.Equal("« Weniger", Get<LinkLabel>(form, "moreLinkLabel").Text);
            Assert.Equal("bob@example.com", Get<ComboBox>(form, "receiversComboBox").Text);
            // The receiver language follows the interface language to "de".
            Assert.Equal("de", ((Pair<string, string>)Get<ComboBox>(form, "receiverLanguageComboBox").SelectedItem).Second);
            Click(form, "languageToolStripMenuItem_DropDownOpening");
            // Automatic now shows translated and without the check mark, which has moved to
            // Deutsch.
            Assert.Equal("Automatisch", menuTexts(form)[0]);
            Assert.Equal("Deutsch [x]", menuTexts(form)[2]);
            this.Close(form);

            form = this.Start();
            // After the restart the code is still "de" and the labels stay German. The options
            // group is collapsed again, so the link reads "Mehr »".
            Assert.Equal("de", Program.GetLanguageCode());
            Assert.Equal("Jetzt &hochladen!", Get<Button>(form, "buttonUpload").Text);
            Assert.Equal("Mehr »", Get<LinkLabel>(form, "moreLinkLabel").Text);

            Click(form, "automaticToolStripMenuItem_Click");
            // Automatic stores an empty code, and the labels return to English at once, without a
            // restart.
            Assert.Equal("", Program.GetLanguageCode());
            Assert.Equal("&Upload now!", Get<Button>(form, "buttonUpload").Text);
            Assert.Equal("More »", Get<LinkLabel>(form, "moreLinkLabel").Text);
            this.Close(form);
        }

        [Fact]
        public void PortableAppsHidesTheLanguageMenu() {
            // The flag hides the menu and its separator. The next start without the flag shows the
            // menu again, so the flag is not kept.
            MainForm form = this.Start("--portableapps");
            Assert.False(Get<ToolStripMenuItem>(form, "languageToolStripMenuItem").Available);
            Assert.False(Get<ToolStripSeparator>(form, "languageSeparator").Available);
            this.Close(form);

            form = this.Start();
            Assert.True(Get<ToolStripMenuItem>(form, "languageToolStripMenuItem").Available);
            this.Close(form);
        }

    } // class
} // namespace
