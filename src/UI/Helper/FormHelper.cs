using System.Windows.Forms;
using VelneLio.WindowsClient.Code.BusinessLogic;

namespace VelneLio.WindowsClient.UI.Helper {

    /// <summary>
    /// Keeps control states and values in the settings file, so they survive a restart.
    /// </summary>
    public static class FormHelper {

        /// <summary>
        /// A check box keeps Checked, any other control its Text.
        /// </summary>
        public static void SaveState(Control control) {
            CheckBox checkBox = control as CheckBox;
            if (checkBox != null) {
                SaveValue(control.Name + ".Checked", checkBox.Checked);
            } else {
                SaveValue(control.Name + ".Text", control.Text);
            }
        }

        public static void RestoreState(Control control) {
            CheckBox checkBox = control as CheckBox;
            if (checkBox != null) {
                checkBox.Checked = (string)RestoreValue(control.Name + ".Checked", checkBox.Checked.ToString()) == bool.TrueString;
            } else {
                control.Text = (string)RestoreValue(control.Name + ".Text", control.Text);
            }
        }

        public static void SaveValue(string key, object value) {
            Options.Current.SetValue(key, value == null ? null : value.ToString());
        }

        /// <summary>
        /// The kept text, or defaultValue where none is kept.
        /// </summary>
        public static object RestoreValue(string key, object defaultValue) {
            return Options.Current.GetValue(key) ?? defaultValue;
        }

    } // class
} // namespace
