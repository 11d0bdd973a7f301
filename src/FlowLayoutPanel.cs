/*
 * Wraps the WinForms FlowLayoutPanel so it accepts transparent back colors and paints
 * double-buffered.
 */
using System.Windows.Forms;

namespace ZALNERO.Common.UI
{
    public class FlowLayoutPanel : global::System.Windows.Forms.FlowLayoutPanel
    {
        public FlowLayoutPanel()
        {
            // Without this style, setting a transparent BackColor throws.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
        }
    }
}
