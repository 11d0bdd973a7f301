/*
 * Design-time rules that remove the top and bottom sizing handles, so only width is adjustable.
 */
using System.Windows.Forms.Design;

namespace ZALNERO.Common.UI.Design;

public class HScrollBarDesigner : ControlDesigner
{
    public override SelectionRules SelectionRules => base.SelectionRules & ~(SelectionRules.TopSizeable | SelectionRules.BottomSizeable);
}
