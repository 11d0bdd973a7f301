/*
 * Checks the sizing handles each library designer allows. Each control is hosted in a
 * DesignSurface, as the example program does, and only the four sizeable bits of SelectionRules
 * are compared.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Xunit;
using ZALNERO.Common.UI.Design;

namespace ZALNERO.Common.UI.Tests
{
    public class DesignersTests
    {
        private const SelectionRules LeftRight = SelectionRules.LeftSizeable | SelectionRules.RightSizeable;
        private const SelectionRules TopBottom = SelectionRules.TopSizeable | SelectionRules.BottomSizeable;

        /// <summary>
        /// The sizing handles that a forms designer offers for a new T, with designer attached to T.
        /// </summary>
        private static SelectionRules SizingOf<T>(Type designer, Action<T> setup) where T : Control
        {
            TypeDescriptor.AddAttributes(typeof(T), new DesignerAttribute(designer));
            using (var surface = new DesignSurface())
            {
                surface.BeginLoad(typeof(Form));
                var host = (IDesignerHost)surface.GetService(typeof(IDesignerHost));
                var control = (T)host.CreateComponent(typeof(T));
                // Setup runs after the designer is attached, so the designer sees changes such as
                // Multiline or Orientation when it computes its rules.
                setup(control);
                // Masking with AllSizeable drops bits such as Moveable and Visible, leaving only
                // the handles under test.
                return ((ControlDesigner)host.GetDesigner(control)).SelectionRules & SelectionRules.AllSizeable;
            }
        }

        [Fact]
        public void TextBoxDesignerFixesTheHeightOfASingleLineBoxOnly()
        {
            Assert.Equal(LeftRight, SizingOf<TextBox>(typeof(TextBoxDesigner), box => { }));
            // A multiline box gets all four handles back, so the height restriction applies to
            // single-line boxes only.
            Assert.Equal(SelectionRules.AllSizeable, SizingOf<TextBox>(typeof(TextBoxDesigner), box => box.Multiline = true));
        }

        [Fact]
        public void HScrollBarDesignerSizesOnlyLeftAndRight()
        {
            Assert.Equal(LeftRight, SizingOf<HScrollBar>(typeof(HScrollBarDesigner), bar => { }));
        }

        [Fact]
        public void TrackBarDesignerSizesATrackBarOnlyAlongItsLength()
        {
            Assert.Equal(LeftRight, SizingOf<TrackBar>(typeof(TrackBarDesigner), bar => { }));
            // A vertical TrackBar swaps the allowed handles to top and bottom, following its
            // length.
            Assert.Equal(TopBottom, SizingOf<TrackBar>(typeof(TrackBarDesigner), bar => bar.Orientation = Orientation.Vertical));
            // Attached to a Button, the designer restricts nothing, so it limits only TrackBar
            // components.
            Assert.Equal(SelectionRules.AllSizeable, SizingOf<Button>(typeof(TrackBarDesigner), button => { }));
        }
    }
}
