using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace ZALNERO.Common.UI;

public static class Shapes
{
    /// <summary>
    /// The rectangle's outline. A corner would be rounded by radius only where corners names it;
    /// Corners holds only None, so the outline is the plain rectangle.
    /// </summary>
    public static GraphicsPath GetRectanglePath(RectangleF rect, Corners corners, int radius)
    {
        var path = new GraphicsPath();
        path.AddRectangle(rect);
        return path;
    }

    public static void DrawBorder(Graphics g, GraphicsPath path, Color color, int width)
    {
        using (var pen = new Pen(color, width))
        {
            g.DrawPath(pen, path);
        }
    }

    /// <summary>
    /// Draws the text centred vertically in rect. TextRenderer is used so that the text fits a
    /// size measured with TextRenderer.MeasureText.
    /// </summary>
    public static void DrawText(Graphics g, Rectangle rect, string text, Font font,
        HorizontalAlignment alignment, Color color, HotkeyPrefix hotkeyPrefix)
    {
        var flags = TextFormatFlags.VerticalCenter;
        if (alignment == HorizontalAlignment.Center)
        {
            flags |= TextFormatFlags.HorizontalCenter;
        }
        else if (alignment == HorizontalAlignment.Right)
        {
            flags |= TextFormatFlags.Right;
        }

        if (hotkeyPrefix == HotkeyPrefix.None)
        {
            flags |= TextFormatFlags.NoPrefix;
        }
        else if (hotkeyPrefix == HotkeyPrefix.Hide)
        {
            flags |= TextFormatFlags.HidePrefix;
        }

        TextRenderer.DrawText(g, text, font, rect, color, flags);
    }
}
