/*
 * Holds fixed lookup tables for address allocation and the record type for one allocation row.
 * Three four-entry arrays are matched by index, giving a remote symbol, an EtherCAT index string
 * and a name for the same slot. Two 2-by-13 ECG PIO tables pair resource strings with pin numbers.
 * AlloCationInfomation carries the texts of one row.
 */
namespace SelvaTia.Apl.AdressAllocation
{
    public static class NetWorkTemplate
    {
        /// <summary>
        /// The three arrays below are read by shared position, so entry 0 gives "RX", "0x2005" and
        /// "output signal ". Keep their order and length in step.
        /// </summary>
        public static string[] cclk_remote_symbol = { "RX", "RY", "RWr", "RWw" };
        public static string[] ecat_index = { "0x2005", "0x2001", "0x2007", "0x2003" };
        public static string[] ecat_name = { "output signal ", "input signal ", "output data ", "input data " };

        //ECG
        public static string[,] ecg_pio_mark_color =
        {
            {
                Properties.Resources.AAL_ECG_NP_GP_OUT_0,
                Properties.Resources.AAL_ECG_NP_GP_OUT_1,
                Properties.Resources.AAL_ECG_NP_GP_OUT_2,
                Properties.Resources.AAL_ECG_NP_GP_OUT_3,
                Properties.Resources.AAL_ECG_NP_GP_OUT_4,
                Properties.Resources.AAL_ECG_NP_GP_OUT_5,
                Properties.Resources.AAL_ECG_NP_GP_OUT_6,
                Properties.Resources.AAL_ECG_NP_GP_OUT_7,
                Properties.Resources.AAL_ECG_NP_GP_OUT_8,
                Properties.Resources.AAL_ECG_NP_GP_OUT_9,
                Properties.Resources.AAL_ECG_NP_GP_OUT_10,
                Properties.Resources.AAL_ECG_NP_GP_OUT_11,
                Properties.Resources.AAL_ECG_NP_GP_OUT_12
            },
            {
                Properties.Resources.AAL_ECG_NP_GP_IN_0,
                Properties.Resources.AAL_ECG_NP_GP_IN_1,
                Properties.Resources.AAL_ECG_NP_GP_IN_2,
                Properties.Resources.AAL_ECG_NP_GP_IN_3,
                Properties.Resources.AAL_ECG_NP_GP_IN_4,
                Properties.Resources.AAL_ECG_NP_GP_IN_5,
                Properties.Resources.AAL_ECG_NP_GP_IN_6,
                Properties.Resources.AAL_ECG_NP_GP_IN_7,
                Properties.Resources.AAL_ECG_NP_GP_IN_8,
                Properties.Resources.AAL_ECG_NP_GP_IN_9,
                Properties.Resources.AAL_ECG_NP_GP_IN_10,
                Properties.Resources.AAL_ECG_NP_GP_IN_11,
                Properties.Resources.AAL_ECG_NP_GP_IN_12
            }
        };

        /// <summary>
        /// Has the same 2-by-13 shape as ecg_pio_mark_color, so one [row, column] pair reads both:
        /// [0,0] is OUT_0 with pin "26", and [1,12] is IN_12 with pin "1". Row 0 holds even pins
        /// and row 1 odd pins, both counting down.
        /// </summary>
        public static string[,] ecg_pio_pin_no =
        {
            { "26", "24", "22", "20", "18", "16", "14", "12", "10", "8", "6", "4", "2" },
            { "25", "23", "21", "19", "17", "15", "13", "11", "9", "7", "5", "3", "1" }
        };
    }
    /// <summary>
    /// The three text properties are required, so every object initializer must set them. used_bit
    /// and adress_name_type default to 0 if not set.
    /// </summary>
    public class AlloCationInfomation
    {
        public required string item_text { set; get; }
        public required string logic_text { set; get; }
        public required string value_text { set; get; }
        public int used_bit { set; get; }
        //0-引脚名字
        //1-PLC侧名称
        //2-CC Link IE Field侧的名称
        //3-EtherCAT侧的名称
        public int adress_name_type { set; get; }
    }
}
