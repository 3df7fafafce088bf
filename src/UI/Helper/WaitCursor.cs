using System;
using System.Windows.Forms;

namespace VelneLio.WindowsClient.UI.Helper {

    /// <summary>
    /// Shows the wait cursor, on the whole application or on one form, until disposed.
    /// </summary>
    public class WaitCursor : IDisposable {

        private readonly Form _form;

        public WaitCursor() {
            Cursor.Current = Cursors.WaitCursor;
        }

        public WaitCursor(Form form) {
            _form = form;
            _form.UseWaitCursor = true;
        }

        public void Dispose() {
            if (_form != null) {
                _form.UseWaitCursor = false;
            } else {
                Cursor.Current = Cursors.Default;
            }
        }

    } // class
} // namespace
