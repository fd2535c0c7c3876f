using System.Reflection;
using SelvaTia.Apl.AdressAllocation;
using SelvaTia.Properties;
using Xunit;

namespace SelvaTia.Tests
{
    // The row lists OutputScreen's generators lay addresses out by, one used_bit-sized slot after another.
    public class AllocationTableTests
    {
        public static TheoryData<string, int> EcmgModeLists => new()
        {
            // Bytes InputScreen charges: common block 16, PIO 4, SDP 8, HDP 16, FDP 24.
            { nameof(EcmgAlloCationInfomation.ECMGC_S), 16 }, { nameof(EcmgAlloCationInfomation.ECMGC_C), 16 },
            { nameof(EcmgAlloCationInfomation.ECMGD_PIO_B064_S), 4 }, { nameof(EcmgAlloCationInfomation.ECMGD_PIO_B064_C), 4 },
            { nameof(EcmgAlloCationInfomation.ECMGD_PIO_S007_S), 4 }, { nameof(EcmgAlloCationInfomation.ECMGD_PIO_S007_C), 4 },
            { nameof(EcmgAlloCationInfomation.ECMGD_SDP_S), 8 }, { nameof(EcmgAlloCationInfomation.ECMGD_SDP_C), 8 },
            { nameof(EcmgAlloCationInfomation.ECMGD_HDP_S), 16 }, { nameof(EcmgAlloCationInfomation.ECMGD_HDP_C), 16 },
            { nameof(EcmgAlloCationInfomation.ECMGD_FDP_S), 24 }, { nameof(EcmgAlloCationInfomation.ECMGD_FDP_C), 24 },
        };

        [Theory]
        [MemberData(nameof(EcmgModeLists))]
        public void EcmgModeRowsFillTheBytesInputScreenChargesForIt(string list, int bytes)
        {
            var rows = (List<AlloCationInfomation>)typeof(EcmgAlloCationInfomation).GetField(list).GetValue(null);

            Assert.Equal(bytes * 8, rows.Sum(r => r.used_bit));
        }

        // The ECG rows come from the keys <prefix>_{I|L|V}_xx_yy: a row for each position with an I or L key,
        // in order of position, each as long as the distance to the next, the last up to the end of the area;
        // a text whose key is absent is empty.
        private static readonly string[] Keys = typeof(Resources)
            .GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static).Select(p => p.Name).ToArray();

        private static IEnumerable<(string, string, string, int, int)> KeyRows(string prefix, int type, Func<int, int, int> position, Func<int, int> end)
        {
            var rows = Keys.Where(k => k.StartsWith(prefix + "_I_") || k.StartsWith(prefix + "_L_"))
                .Select(k => k.Substring(prefix.Length + 3)).Distinct()
                .Select(s => (suffix: s, at: position(int.Parse(s[..2]), int.Parse(s[3..]))))
                .OrderBy(r => r.at).ToList();
            string text(string letter, string suffix) => Keys.Contains(prefix + "_" + letter + "_" + suffix)
                ? Resources.ResourceManager.GetString(prefix + "_" + letter + "_" + suffix, Resources.Culture) : "";
            return rows.Select((r, i) => (text("I", r.suffix), text("L", r.suffix), text("V", r.suffix),
                (i + 1 < rows.Count ? rows[i + 1].at : end(r.at)) - r.at, type));
        }

        private static void AssertRows(List<AlloCationInfomation> list, params IEnumerable<(string, string, string, int, int)>[] areas)
        {
            Assert.Equal(areas.SelectMany(a => a), list.Select(r => (r.item_text, r.logic_text, r.value_text, r.used_bit, r.adress_name_type)));
        }

        private static int EndOf32BitUnit(int at) => at / 32 * 32 + 32;

        [Fact]
        public void EcgPioListHoldsItsKeysOnTheThirteenPins()
        {
            // Control pins (input row of the pin table, type 1), pin index yy.
            AssertRows(EcgAlloCationInfomation.ECG_NP_PIO_VSGL_C,
                KeyRows("AAL_ECG_NP_PIO_VSGL_C", 1, (x, y) => y, at => 13));
        }

        [Fact]
        public void EcgCCLinkListHoldsItsKeysInTheStationsOfItsMode()
        {
            var calc = new CCLinkConfigurationCalculator();
            calc.EcgCCLinkConfigurationCalculation("FDP");
            int stations = (int)calc.cclk_sennyuu_r;

            // RX bits (32 a station), then RWr words (4 a station), both as word_bit.
            AssertRows(EcgAlloCationInfomation.ECG_CCLK_FDP_S,
                KeyRows("AAL_ECG_CL_FDP_S_REIO", 0, (x, y) => x * 16 + y, at => stations * 32),
                KeyRows("AAL_ECG_CL_FDP_S_REGI", 2, (x, y) => x * 16 + y, at => stations * 4 * 16));
        }

        [Fact]
        public void EcgEtherCatListHoldsItsKeysIn32BitEntries()
        {
            // Input signals, then input data; entry xx counts from 01.
            AssertRows(EcgAlloCationInfomation.ECG_ECAT_FDP_C,
                KeyRows("AAL_ECG_EC_FDP_C_SIG", 1, (x, y) => (x - 1) * 32 + y, EndOf32BitUnit),
                KeyRows("AAL_ECG_EC_FDP_C_DATA", 3, (x, y) => (x - 1) * 32 + y, EndOf32BitUnit));
        }

        [Fact]
        public void EcgEtherNetIpListHoldsItsKeysAtByteBit()
        {
            // FDP control has no I keys before byte 20: those rows keep their bytes with an empty item text.
            AssertRows(EcgAlloCationInfomation.ECG_ENIP_FDP_C,
                KeyRows("AAL_ECG_EN_FDP_C", 1, (x, y) => x * 8 + y, EndOf32BitUnit));
            Assert.Equal("", EcgAlloCationInfomation.ECG_ENIP_FDP_C[0].item_text);
        }
    }
}
