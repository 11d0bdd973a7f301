/*
 * Checks that the generated Resources class returns its strings and images, and that the toolbox
 * bitmap is embedded under its full resource name.
 */
using System.Drawing;
using Xunit;
using ZALNERO.Common.UI.Properties;

namespace ZALNERO.Common.UI.Tests
{
    public class ResourcesTests
    {
        [Fact]
        public void ResourcesReturnTheirStringsImagesAndTheToolboxIcon()
        {
            Assert.Equal("Ok", Resources.Ok);
            Assert.Equal("S T O P ", Resources.MainImpControl_MainImpLogicOnPropertyChanged_S_T_O_P);
            Assert.Equal("Set Gradient Unit -> ", Resources.TympTextFieldLarge_SetGradientUnit___);
            Assert.IsType<Bitmap>(Resources.Arc);

            // The full name is required here. A wrong name returns a null stream, and the Bitmap
            // constructor then throws.
            using (var stream = typeof(ToolTip).Assembly.GetManifestResourceStream("ZALNERO.Common.UI.Resources.ToolTip.bmp"))
            using (var icon = new Bitmap(stream))
            {
                Assert.Equal(new Size(16, 16), icon.Size);
            }
        }
    }
}
