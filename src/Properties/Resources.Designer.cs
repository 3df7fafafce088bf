using System.Globalization;
using System.Resources;

namespace VelneLio.WindowsClient.Properties {

    /// <summary>
    /// The program's strings for the current UI culture, from Resources.resx.
    /// </summary>
    internal static class Resources {

        private static ResourceManager _resourceManager;

        internal static ResourceManager ResourceManager {
            get {
                if (_resourceManager == null) {
                    _resourceManager = new ResourceManager("VelneLio.WindowsClient.Properties.Resources", typeof(Resources).Assembly);
                }
                return _resourceManager;
            }
        }

        private static string get(string name) {
            return ResourceManager.GetString(name, CultureInfo.CurrentUICulture);
        }

        internal static string Str_MainForm_NewerVersionMsg {
            get { return get("Str_MainForm_NewerVersionMsg"); }
        }

        internal static string Str_MainForm_NewestVersionMsg {
            get { return get("Str_MainForm_NewestVersionMsg"); }
        }

        internal static string Str_MainForm_SelectFolderToAdd {
            get { return get("Str_MainForm_SelectFolderToAdd"); }
        }

        internal static string MainFormNew_hideMore_ {
            get { return get("MainFormNew_hideMore_"); }
        }

        internal static string MainFormNew_showMore_ {
            get { return get("MainFormNew_showMore_"); }
        }

    } // class
} // namespace
