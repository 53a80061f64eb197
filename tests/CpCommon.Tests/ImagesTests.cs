/*
 * Checks that the application icon and each named image load from the embedded resources at 16
 * pixels wide.
 */
using CpCommon.Common.Resources;
using CpTesterPlatform.CpCommon;
using Xunit;

namespace CpCommon.Tests
{
    public class ImagesTests
    {
        [Fact]
        public void ApplicationImagesLoadFromTheEmbeddedResources()
        {
            Assert.Equal(16, Icons.AppIcon.Width);
            foreach (var image in new[] { Images.Clear, Images.Copy, Images.NewWindow, Images.Log, Images.Filter, Images.UserGroup, Images.TableRow, Images.TableCell })
                Assert.Equal(16, image.Width);
        }
    }
}
