// Stand-in: the free version's advertising at exit is not rebuilt; a short text stands where it was.
using System.Windows.Forms;
using VelneLio.WindowsClient.Code.BusinessLogic;
using VelneLio.WindowsClient.UI.Helper;

namespace VelneLio.WindowsClient.UI.Main {

    public partial class FreewareExitForm : FormBase {

        public FreewareExitForm() {
            this.InitializeComponent();
            this.ChangeLanguage();
            this.ChangeLayout();
        }

        /// <summary>
        /// Shows the form only to a user of the free version; an account user sees nothing.
        /// </summary>
        public static void CheckShow(IWin32Window owner) {
            if (!Options.Current.IsPcidUser) {
                return;
            }
            using (FreewareExitForm form = new FreewareExitForm()) {
                form.ShowDialog(owner);
            }
        }

    } // class
} // namespace
