/*
 * A user control that paints itself with double buffering, repaints on resize, and starts with
 * Fonts.Normal and a transparent background. Font and BackColor are re-declared only to carry
 * designer attributes, and both pass straight through to the base control.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace ZALNERO.Common.UI
{
    public class TransparentUserControl : UserControl
    {
        /// <summary>
        /// The designer converts this string into a Font and treats a Font property equal to it as
        /// the default, which it leaves unserialized.
        /// </summary>
        const string font = "Tahoma, 11px";

        public TransparentUserControl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.UserPaint, true);
            InitializeControls();
        }

        private void InitializeControls()
        {
            Font = Fonts.Normal;
            BackColor = Color.Transparent;
        }



        [Browsable(true), DefaultValue(typeof(Font), font),
        Description("The Font used on the button"),
        Category("Appearance")
        ]
        public new Font Font
        {
            get { return base.Font; }
            set { base.Font = value; }
        }



        [Browsable(true), EditorBrowsable(EditorBrowsableState.Never), DefaultValue(typeof(Color), "Transparent"),
            Description("Gets or sets the background color for the control.")]
        public override Color BackColor
        {
            get { return base.BackColor; }
            set
            {
                base.BackColor = value;
            }
        }








    }
}
