/*
 * Tests whether a screen-coordinate point lies inside a rectangle or path defined in a control's
 * client coordinates, converting the point to client space first.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace HitTesting
{
    internal class HitTestHelper
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsPointInBounds(Control control, Rectangle bounds, Point screenPoint)
        {
            Point clientPoint = control.PointToClient(screenPoint);
            // Contains excludes the right and bottom edges, so a 10-wide rectangle at X 0 accepts
            // client X 0 through 9.
            if (bounds.Contains(clientPoint))
            {
                return true;
            }
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsPointInPath(Control control, GraphicsPath path, Point screenPoint)
        {
            Point clientPoint = control.PointToClient(screenPoint);
            // IsVisible tests the path's filled interior under its fill mode, not just its
            // outline.
            if (path.IsVisible(clientPoint.X, clientPoint.Y))
            {
                return true;
            }
            return false;
        }
    }
}
