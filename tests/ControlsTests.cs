/*
 * Tests three library controls: the panel's layout and back colour, TransparentUserControl's
 * serialization defaults, and the ToolTip's popup size and drawing. The tooltip test shows a real
 * form and reads pixels back from the screen, so it needs a visible desktop session.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// Mono's Windows Forms is not safe across threads: a tooltip drawn while a designer host runs
// on another thread may lose its text.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZALNERO.Common.UI.Tests
{
    public class ControlsTests
    {
        [Fact]
        public void FlowLayoutPanelTakesTransparentBackColorAndFlowsItsChildren()
        {
            using (var panel = new FlowLayoutPanel { Size = new Size(250, 300) })
            {
                panel.BackColor = Color.Transparent;
                // The sizes force a wrap. Each child takes 100 plus a 3 px margin on each side,
                // 106 in all. Two children need 212, which fits in 250, but a third would need
                // 318, so it moves to a second row.
                var children = Enumerable.Range(0, 3).Select(i => new Control { Size = new Size(100, 20) }).ToArray();
                panel.Controls.AddRange(children);

                Assert.Equal(Color.Transparent, panel.BackColor);
                // Equal tops put the first two children on one row. The third child's greater top
                // shows that it wrapped.
                Assert.Equal(children[0].Top, children[1].Top);
                Assert.True(children[1].Left > children[0].Left);
                Assert.True(children[2].Top > children[0].Top);
            }
        }

        [Fact]
        public void TransparentUserControlSerializesFontAndBackColorOnlyOnceChanged()
        {
            using (var control = new TransparentUserControl())
            {
                var properties = TypeDescriptor.GetProperties(control);

                Assert.Equal(Color.Transparent, control.BackColor);
                Assert.Equal(Fonts.Normal, control.Font);
                // ShouldSerializeValue is false while both values equal their defaults, so a
                // designer writes neither property into generated code.
                Assert.False(properties["Font"].ShouldSerializeValue(control));
                Assert.False(properties["BackColor"].ShouldSerializeValue(control));

                control.Font = new Font("Arial", 14);
                control.BackColor = Color.Red;

                // Once changed, both properties are serialized, so the defaults checked above are
                // what decide it.
                Assert.True(properties["Font"].ShouldSerializeValue(control));
                Assert.True(properties["BackColor"].ShouldSerializeValue(control));
            }
        }

        [Fact]
        public void ToolTipPopsUpAtTheMeasuredSizeAndDrawsItsText()
        {
            const string text = "Hello tooltip";
            using (var form = new Form { StartPosition = FormStartPosition.Manual, Location = new Point(50, 50), Size = new Size(400, 300) })
            using (var button = new Button { Location = new Point(10, 10) })
            using (var tip = new ToolTip())
            {
                form.Controls.Add(button);
                form.Show();
                var popup = Size.Empty;
                // The Popup event reports the size the tooltip has chosen before it appears. That
                // value is captured for the size check below.
                tip.Popup += (sender, e) => popup = e.ToolTipSize;

                tip.SetToolTip(button, text);
                tip.Show(text, button, 20, 30);
                // Fifty passes of 20 ms pump messages for about one second. Without this, Popup
                // would not fire and nothing would be painted on screen.
                for (int i = 0; i < 50; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }

                var measured = TextRenderer.MeasureText(text, Fonts.Normal);
                // The expected popup is the measured text plus 14 px wide and 16 px high. For
                // example, text measuring 80 by 13 gives 94 by 29.
                Assert.Equal(new Size(measured.Width + 14, measured.Height + 16), popup);

                // Show placed the tooltip at (20,30) in the button's coordinates, so that point
                // converted to screen coordinates is the popup's top-left corner.
                var origin = button.PointToScreen(new Point(20, 30));
                using (var screen = new Bitmap(popup.Width, popup.Height))
                {
                    using (var g = Graphics.FromImage(screen))
                    {
                        g.CopyFromScreen(origin, Point.Empty, screen.Size);
                    }

                    // The corner pixel must be white, the pixel at (3,3) must be the LightYellow
                    // background, and at least one pixel darker than 0.3 brightness must show that
                    // text was drawn.
                    Assert.Equal(Color.White.ToArgb(), screen.GetPixel(0, 0).ToArgb());
                    Assert.Equal(Colors.LightYellow.ToArgb(), screen.GetPixel(3, 3).ToArgb());
                    var pixels = from x in Enumerable.Range(0, popup.Width)
                                 from y in Enumerable.Range(0, popup.Height)
                                 select screen.GetPixel(x, y);
                    Assert.Contains(pixels, c => c.GetBrightness() < 0.3f);
                }
            }
        }
    }
}
