/*
 * Paints the panel's background as a linear gradient between two colours along the chosen
 * direction. A new brush is made and disposed on each paint.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace VelneLio.WindowsClient.UI.Controls {

    /// <summary>
    /// A panel whose background is a linear gradient.
    /// </summary>
    public class LinearGradientPanel : Panel {

        public Color GradientStart { get; set; }

        public Color GradientEnd { get; set; }

        public LinearGradientMode GradientDirection { get; set; }

        protected override void OnPaintBackground(PaintEventArgs e) {
            // A brush can't be built over an empty rectangle, so a panel with zero width or height
            // falls back to the normal background painting.
            if (this.ClientRectangle.Width > 0 && this.ClientRectangle.Height > 0) {
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, this.GradientStart, this.GradientEnd, this.GradientDirection)) {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            } else {
                base.OnPaintBackground(e);
            }
        }

    } // class
} // namespace
