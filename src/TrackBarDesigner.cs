/*
 * Limits design-time resizing of a TrackBar to its long axis. It takes the base selection rules
 * and clears the two edge flags across that axis, so horizontal bars can't be dragged taller and
 * vertical ones can't be dragged wider.
 */
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace ZALNERO.Common.UI
{
    public class TrackBarDesigner : ControlDesigner
    {
        public override SelectionRules SelectionRules
        {
            get
            {
                SelectionRules selectionRule = base.SelectionRules;

                // Any other component keeps the base rules unchanged.
                if (Component is TrackBar)
                {
                    if (((TrackBar)Component).Orientation == Orientation.Horizontal)
                    {
                        // remove the ability to resize the horizontal TrackBar's height
                        selectionRule &= ~SelectionRules.BottomSizeable;
                        selectionRule &= ~SelectionRules.TopSizeable;
                    }
                    else if (((TrackBar)Component).Orientation == Orientation.Vertical)
                    {
                        // remove the ability to resize the vertical TrackBar's width   
                        selectionRule &= ~SelectionRules.RightSizeable;
                        selectionRule &= ~SelectionRules.LeftSizeable;
                    }
                }

                // Move and visibility flags from the base rules pass through untouched.
                return selectionRule;
            }
        }
    }
}
