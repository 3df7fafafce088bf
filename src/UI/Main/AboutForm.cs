using VelneLio.WindowsClient.UI.Helper;

namespace VelneLio.WindowsClient.UI.Main {

    /// <summary>
    /// Shows the product name and the version.
    /// </summary>
    public partial class AboutForm : FormBase {

        public AboutForm() {
            this.InitializeComponent();
            this.ChangeLanguage();
            this.ChangeLayout();
            this.versionLabel.Text = "Version " + typeof(AboutForm).Assembly.GetName().Version;
        }

    } // class
} // namespace
