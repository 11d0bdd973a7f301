/*
 * Hit tests that turn a screen-coordinate mouse position into the control's client coordinates,
 * then check that point against a rectangle or a graphics path.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ZALNERO.Common.UI.Logic;

internal class Mouse
{
    public static bool IsMouseInArea(Control c, Rectangle area, Point mousePosition)
    {
        var pointInControl = c.PointToClient(mousePosition);
        if (area.Contains(pointInControl))
        {
            return true;
        }

        return false;
    }

    public static bool IsMouseInArea(Control c, GraphicsPath path, Point mousePosition)
    {
        var pointInControl = c.PointToClient(mousePosition);
        // IsVisible tests the path's filled interior, not only its outline.
        if (path.IsVisible(pointInControl.X, pointInControl.Y))
        {
            return true;
        }

        return false;
    }
}
