/*
 * Entry point: stores the command line, applies the saved UI language, logs in, then runs the main
 * window. The language and login helpers work through Options.Current.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using VelneLio.WindowsClient.Code.BusinessLogic;
using VelneLio.WindowsClient.UI.Main;
using VelneLio.WindowsClient.VelneLioWindowsClientPersonalizationService;

namespace VelneLio.WindowsClient.Code {

    public static class Program {

        /// <summary>
        /// Captured when the type is initialized, before SetLanguageCode changes the thread's
        /// culture, so an empty code can later return to the system language.
        /// </summary>
        private static readonly CultureInfo _systemUICulture = CultureInfo.CurrentUICulture;
        private static string[] _args = new string[0];

        /// <summary>
        /// Started by the PortableApps.com launcher, which passes --portableapps.
        /// </summary>
        public static bool IsRunningAsPortableAppsCom {
            get { return hasSwitch("--portableapps"); }
        }

        /// <summary>
        /// Started as the single-file portable build, with --portable.
        /// </summary>
        public static bool IsRunningAsSingleFilePortable {
            get { return hasSwitch("--portable"); }
        }

        [STAThread]
        public static void Main(string[] args) {
            _args = args;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Runs before the form is created so its resources load in the chosen culture. LogIn
            // runs before the form too, so LoggedInUser is set when the form starts.
            SetLanguageCode(GetLanguageCode());
            LogIn();
            Application.Run(new MainForm());
        }

        /// <summary>
        /// The account of an earlier manual login where one is kept, else this PC's PCID user.
        /// </summary>
        public static void LogIn() {
            WindowsClientPersonalizationService ws = WebServiceManager.Current.PersonalizationWS;
            WindowsClientUserConfigurationInformation2 user = null;
            if (!String.IsNullOrEmpty(Options.Current.LoginEMail)) {
                user = ws.Login(Options.Current.LoginEMail, Options.Current.LoginPassword);
            }
            // If there was no manual login, or it returned null, the code falls back to the PCID
            // login with this PC's id.
            Options.Current.LoggedInUser = user ?? ws.LoginPcid(Options.Current.PcId);
        }

        /// <summary>
        /// Empty for automatic, the system's language.
        /// </summary>
        public static string GetLanguageCode() {
            return Options.Current.LanguageCode;
        }

        public static void SetLanguageCode(string languageCode) {
            Options.Current.LanguageCode = languageCode;
            // An unknown code makes GetCultureInfo throw CultureNotFoundException. Setting
            // DefaultThreadCurrentUICulture as well makes threads started later use the same
            // culture.
            CultureInfo culture = String.IsNullOrEmpty(languageCode) ? _systemUICulture : CultureInfo.GetCultureInfo(languageCode);
            Thread.CurrentThread.CurrentUICulture = culture;
            CultureInfo.DefaultThreadCurrentUICulture = culture;
        }

        private static bool hasSwitch(string name) {
            // This is an exact, case-sensitive match on a whole argument, so --portable does not
            // match --portableapps.
            return Array.IndexOf(_args, name) >= 0;
        }

    } // class
} // namespace
