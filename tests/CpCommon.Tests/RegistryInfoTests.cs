/*
 * Tests RegistryInfo's trend view values, kept per station number, variant and viewer until
 * InitRegInfo clears them. It also tests the layout registry keys opened under CPTester\Layout,
 * which can be written and read back.
 */
using CpTesterPlatform.CpCommon;
using Xunit;

namespace CpCommon.Tests
{
    public class RegistryInfoTests
    {
        [Fact]
        public void TrendViewValueIsKeptPerStationVariantAndViewerUntilReset()
        {
            // Starts from a cleared state so no earlier value can show.
            RegistryInfo.InitRegInfo();
            Assert.Null(RegistryInfo.GetTrendViewStationInfo(2, "VariantA", "Graph"));

            RegistryInfo.SetTrendViewStationInfo(2, "VariantA", "Graph", "on");
            Assert.Equal("on", RegistryInfo.GetTrendViewStationInfo(2, "VariantA", "Graph"));
            Assert.Null(RegistryInfo.GetTrendViewStationInfo(3, "VariantA", "Graph"));
            Assert.Null(RegistryInfo.GetTrendViewStationInfo(2, "VariantB", "Graph"));

            RegistryInfo.InitRegInfo();
            Assert.Null(RegistryInfo.GetTrendViewStationInfo(2, "VariantA", "Graph"));
        }

        [Fact]
        public void LayoutKeysAreWritableUnderLayout()
        {
            using (var station = RegistryInfo.GetLayoutInfoStation(3))
            using (var maindoc = RegistryInfo.GetLayoutInfoMaindoc())
            {
                Assert.EndsWith(@"CPTester\Layout\Station3", station.Name, System.StringComparison.OrdinalIgnoreCase);
                Assert.EndsWith(@"CPTester\Layout\Maindoc", maindoc.Name, System.StringComparison.OrdinalIgnoreCase);
                station.SetValue("Dock", "left");
                // A second open of the same station key sees the value just written.
                Assert.Equal("left", RegistryInfo.GetLayoutInfoStation(3).GetValue("Dock"));
            }
        }
    }
}
