using System.Drawing;

namespace ZALNERO.Common.UI;

public static class Colors
{
    /// <summary>
    /// Background of the ToolTip.
    /// </summary>
    public static readonly Color LightYellow = Color.LightYellow;
}
