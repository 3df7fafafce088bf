using System;
using System.Text.RegularExpressions;

namespace VelneLio.ClientLib {

    public static class StringHelper {

        private static readonly Regex _eMailAddress = new Regex(@"^[^@\s]+@[^@\s]+\.[^@\s]+$");

        /// <summary>
        /// Valid for one address or a list split on ';', ',', space and tab, as the main window
        /// joins the history with "; ": at least one part, and every part an address.
        /// </summary>
        public static bool IsValidEMailAddress(string text) {
            string[] parts = (text ?? String.Empty).Split(new char[] { ';', ',', ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string part in parts) {
                if (!_eMailAddress.IsMatch(part)) {
                    return false;
                }
            }
            return parts.Length > 0;
        }

    } // class
} // namespace
