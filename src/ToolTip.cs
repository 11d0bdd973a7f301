using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace ZALNERO.Common.UI
{
	/// <summary>
	/// Control de tipo ToolTip, se usa junto con otros controles
	/// </summary>

	[ToolboxBitmap(typeof(ResFinder),
	 "ZALNERO.Common.UI.Resources.ToolTip.bmp")]

	[ProvideProperty("ToolTip", typeof(Control))]
	[DefaultEvent("Popup")]
	[ToolboxItemFilter("ZALNERO.Common.UI")]
	public class ToolTip : System.Windows.Forms.ToolTip
	{
		/// <summary>
		/// Constructor de la clase. Se encarga de establecer los valores por defecto y los manejadores de eventos
		/// </summary>
		public ToolTip()
		{
			// Without OwnerDraw the base class paints the standard tooltip and never raises Draw,
			// so the custom drawing below would not run.
			OwnerDraw = true;
			Draw += ToolTip_Draw;
			Popup += ToolTip_Popup;
		}
		/// <summary>
		/// Manejador del evento Draw, dibuja el tooltip
		/// </summary>
		/// <param name="sender">Control que lanza el evento</param>
		/// <param name="e">Argumentos del evento</param>
		private static void ToolTip_Draw(object sender, DrawToolTipEventArgs e)
		{
			Graphics g = e.Graphics;
			g.SmoothingMode = SmoothingMode.AntiAlias;
			RectangleF rect = e.Bounds;

			using GraphicsPath path = Shapes.GetRectanglePath(rect, Corners.None, 3);
			using Brush bgBrush = new SolidBrush(Colors.LightYellow);

			g.FillRectangle(bgBrush, rect);
			Shapes.DrawBorder(g, path, Color.White, 1);

			// Antialiasing is turned off before drawing the text, so only the border is smoothed.
			e.Graphics.SmoothingMode = SmoothingMode.Default;

			Shapes.DrawText(g, e.Bounds, e.ToolTipText, Fonts.Normal,
				HorizontalAlignment.Center, Color.Black, HotkeyPrefix.None);
		}
		/// <summary>
		/// Manejador del evento Popup, se establece el tamaño del tooltip
		/// </summary>
		/// <param name="sender">Control que lanza el evento</param>
		/// <param name="e">Argumentos del evento</param>
		private void ToolTip_Popup(object sender, PopupEventArgs e)
		{
			// The size is measured with the same font used in Draw so the painted text fits.
			// Example: text measuring 120x15 gives a 134x31 pop-up.
			Size s = TextRenderer.MeasureText(GetToolTip(e.AssociatedControl), Fonts.Normal);

			// Margin around the text: 8 pixels above and below, 7 on each side.
			s.Height += 16;
			s.Width += 14;

			e.ToolTipSize = s;
		}
	}
}
