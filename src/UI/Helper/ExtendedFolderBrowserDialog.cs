using System;
using System.Windows.Forms;

namespace VelneLio.WindowsClient.UI.Helper {

    /// <summary>
    /// Wraps the Windows Forms folder dialog.
    /// </summary>
    public class ExtendedFolderBrowserDialog : IDisposable {

        private readonly FolderBrowserDialog _dialog = new FolderBrowserDialog();

        /// <summary>
        /// Asks for a path edit box; the wrapped dialog shows none of its own.
        /// </summary>
        public bool ShowEditBox { get; set; }

        public bool ShowNewFolderButton {
            get { return _dialog.ShowNewFolderButton; }
            set { _dialog.ShowNewFolderButton = value; }
        }

        public string Description {
            get { return _dialog.Description; }
            set { _dialog.Description = value; }
        }

        public string SelectedPath {
            get { return _dialog.SelectedPath; }
            set { _dialog.SelectedPath = value; }
        }

        public DialogResult ShowDialog(IWin32Window owner) {
            return _dialog.ShowDialog(owner);
        }

        public void Dispose() {
            _dialog.Dispose();
        }

    } // class
} // namespace
