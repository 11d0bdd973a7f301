using System.Drawing;

namespace ZALNERO.Common.UI;

public static class Fonts
{
    /// <summary>
    /// Must match TransparentUserControl's DefaultValue for Font ("Tahoma, 11px").
    /// </summary>
    public static readonly Font Normal = new Font("Tahoma", 11, GraphicsUnit.Pixel);
}
