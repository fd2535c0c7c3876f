/*
 * Tests how CCLinkConfigurationCalculator picks a CC-Link version, station count and
 * extended-cyclic multiplier. ECG modes get these from the mode name alone; ECMG gets them from a
 * byte total plus optional requested settings. Each test runs one calculation method on a
 * calculator and reads the three result fields cclk_ver_r, cclk_sennyuu_r and cclk_ex_cyclic_r,
 * and for ECMG also ecmg_error_result. Expected text is built from the neutral resource strings
 * that TestCulture pins.
 */
using SelvaTia.Apl.AdressAllocation;
using SelvaTia.Properties;
using Xunit;
using static SelvaTia.Apl.AdressAllocation.CCLinkDefine;

namespace SelvaTia.Tests
{
    // The CC-Link station setup as OutputScreen.AdressAllocationCalc computes and shows it.
    public class CCLinkConfigurationTests
    {
        /// <summary>
        /// Feeds the calculator's own stored results back into the text generator, so the lines
        /// describe whatever the last successful calculation left.
        /// </summary>
        private static List<string> Lines(CCLinkConfigurationCalculator calc) =>
            calc.CCLinkConfigurationInformationGeneration(calc.cclk_ver_r, calc.cclk_sennyuu_r, calc.cclk_ex_cyclic_r);

        [Fact]
        public void EcgModeGivesVersion1WithTheStationsItOccupies()
        {
            // Only the station count varies by mode here; every entry also expects Ver.1 and no
            // extended cyclic setting.
            var stations = new Dictionary<string, eCCLK_SENNYUU>
            {
                ["PIO(B064)"] = eCCLK_SENNYUU.SENNYUU_1, ["PIO(S007)"] = eCCLK_SENNYUU.SENNYUU_1,
                ["PIO(VW2P)"] = eCCLK_SENNYUU.SENNYUU_1, ["PIO(VW3P)"] = eCCLK_SENNYUU.SENNYUU_1,
                ["PIO(VSGL)"] = eCCLK_SENNYUU.SENNYUU_1, ["HSDP"] = eCCLK_SENNYUU.SENNYUU_1,
                ["SDP"] = eCCLK_SENNYUU.SENNYUU_2, ["HDP"] = eCCLK_SENNYUU.SENNYUU_2, ["FDP"] = eCCLK_SENNYUU.SENNYUU_4,
            };
            foreach (var (mode, expected) in stations)
            {
                // A fresh calculator for each mode, since results stay on an instance between
                // calls.
                var calc = new CCLinkConfigurationCalculator();
                calc.EcgCCLinkConfigurationCalculation(mode);
                Assert.Equal((eCCLK_VERSION.VERSION_1, expected, eCCLK_EX_CYCLICE.None), (calc.cclk_ver_r, calc.cclk_sennyuu_r, calc.cclk_ex_cyclic_r));
            }

            var fdp = new CCLinkConfigurationCalculator();
            fdp.EcgCCLinkConfigurationCalculation("FDP");
            // Ver.1 has no extended cyclic setting, so no third line.
            Assert.Equal(new[] { Resources.AAL_TEXTBLOCK_31 + "：Ver.1.1", Resources.AAL_TEXTBLOCK_33 + "：" + Resources.AAL_COMBOBOX_8 }, Lines(fdp));
        }

        [Fact]
        public void EcmgTotalThatFitsGetsTheSmallestStationCountAt8x()
        {
            // Three FDP axes: 72 bytes of axis data, 36 words; nothing requested.
            var calc = new CCLinkConfigurationCalculator();
            // 72 bytes are taken as 36 words; with every setting None, the calculator picks the
            // whole layout itself.
            calc.EcmgCCLinkConfigurationCalculation(72, eCCLK_VERSION.None, eCCLK_SENNYUU.None, eCCLK_EX_CYCLICE.None);

            // True here means the total fitted a layout, not that an error occurred.
            Assert.True(calc.ecmg_error_result);
            Assert.Equal((eCCLK_VERSION.VERSION_2, eCCLK_SENNYUU.SENNYUU_2, eCCLK_EX_CYCLICE.EX_CYCLIC_8), (calc.cclk_ver_r, calc.cclk_sennyuu_r, calc.cclk_ex_cyclic_r));
            Assert.Equal(new[]
            {
                Resources.AAL_TEXTBLOCK_31 + "：Ver.2.0",
                Resources.AAL_TEXTBLOCK_33 + "：" + Resources.AAL_COMBOBOX_6,
                Resources.AAL_TEXTBLOCK_32 + "：" + Resources.AAL_COMBOBOX_4,
            }, Lines(calc));
        }

        [Fact]
        public void EcmgTotalThatDoesNotFitIsRefusedAndLeavesTheEarlierResult()
        {
            var calc = new CCLinkConfigurationCalculator();
            // This first call stores a valid Ver.2 result, so the refused call below can be seen
            // to leave it in place.
            calc.EcmgCCLinkConfigurationCalculation(72, eCCLK_VERSION.None, eCCLK_SENNYUU.None, eCCLK_EX_CYCLICE.None);
            // Ver.1 holds 16 words at most.
            calc.EcmgCCLinkConfigurationCalculation(72, eCCLK_VERSION.VERSION_1, eCCLK_SENNYUU.None, eCCLK_EX_CYCLICE.None);

            // 36 words exceed the Ver.1 limit, so the second call reports false.
            Assert.False(calc.ecmg_error_result);
            // The refused call did not clear or overwrite the stored fields.
            Assert.Equal((eCCLK_VERSION.VERSION_2, eCCLK_SENNYUU.SENNYUU_2, eCCLK_EX_CYCLICE.EX_CYCLIC_8), (calc.cclk_ver_r, calc.cclk_sennyuu_r, calc.cclk_ex_cyclic_r));
        }

        /// <summary>
        /// Byte totals are halved into words: for example, 40 bytes give 20 words and 258 bytes
        /// give 129 words. In the refused rows the calculator is fresh, so every result field stays
        /// None.
        /// </summary>
        [Theory]
        // A requested station count takes the smallest multiplier that holds the words.
        [InlineData(40, eCCLK_VERSION.VERSION_2, eCCLK_SENNYUU.SENNYUU_2, eCCLK_EX_CYCLICE.None, true, eCCLK_VERSION.VERSION_2, eCCLK_SENNYUU.SENNYUU_2, eCCLK_EX_CYCLICE.EX_CYCLIC_4)]
        // 4 stations with neither version nor multiplier falls back to Ver.1 up to 16 words.
        [InlineData(32, eCCLK_VERSION.None, eCCLK_SENNYUU.SENNYUU_4, eCCLK_EX_CYCLICE.None, true, eCCLK_VERSION.VERSION_1, eCCLK_SENNYUU.SENNYUU_4, eCCLK_EX_CYCLICE.None)]
        // Ver.1 needs 4 stations, whatever the size.
        [InlineData(8, eCCLK_VERSION.VERSION_1, eCCLK_SENNYUU.SENNYUU_1, eCCLK_EX_CYCLICE.None, false, eCCLK_VERSION.None, eCCLK_SENNYUU.None, eCCLK_EX_CYCLICE.None)]
        // One station only has room at 8x.
        [InlineData(8, eCCLK_VERSION.VERSION_2, eCCLK_SENNYUU.SENNYUU_1, eCCLK_EX_CYCLICE.EX_CYCLIC_4, false, eCCLK_VERSION.None, eCCLK_SENNYUU.None, eCCLK_EX_CYCLICE.None)]
        // Past 128 words nothing fits.
        [InlineData(258, eCCLK_VERSION.None, eCCLK_SENNYUU.None, eCCLK_EX_CYCLICE.None, false, eCCLK_VERSION.None, eCCLK_SENNYUU.None, eCCLK_EX_CYCLICE.None)]
        public void EcmgRequestedSettingsChooseTheLayout(int bytes, eCCLK_VERSION ver, eCCLK_SENNYUU stations, eCCLK_EX_CYCLICE cyclic,
            bool fits, eCCLK_VERSION ver_r, eCCLK_SENNYUU stations_r, eCCLK_EX_CYCLICE cyclic_r)
        {
            var calc = new CCLinkConfigurationCalculator();
            calc.EcmgCCLinkConfigurationCalculation(bytes, ver, stations, cyclic);

            // Compared with the same flag that is true on success above.
            Assert.Equal(fits, calc.ecmg_error_result);
            Assert.Equal((ver_r, stations_r, cyclic_r), (calc.cclk_ver_r, calc.cclk_sennyuu_r, calc.cclk_ex_cyclic_r));
        }
    }
}
