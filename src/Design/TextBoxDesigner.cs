/*
 * Design-time sizing rules for a text box: when multiline, all four edges are sizable; otherwise
 * the top and bottom handles are removed, so only width can change.
 */
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace ZALNERO.Common.UI.Design;

public class TextBoxDesigner : ControlDesigner
{
    public override SelectionRules SelectionRules
    {
        get
        {
            var returnValue = base.SelectionRules;
            // The cast assumes the designed control is a TextBox, and Multiline is read on every
            // query, so the handles follow that property.
            if (((TextBox)Control).Multiline)
            {
                returnValue =
                    returnValue
                    | SelectionRules.TopSizeable
                    | SelectionRules.BottomSizeable
                    | SelectionRules.LeftSizeable
                    | SelectionRules.RightSizeable;
            }
            else
            {
                returnValue = returnValue & ~(SelectionRules.TopSizeable | SelectionRules.BottomSizeable);
            }

            return returnValue;
        }
    }
}
