/*
 * Holds nine string selections for one combination, each initialized to an empty string rather
 * than null. clear resets all nine, so after the call the object has the same content as a newly
 * constructed instance.
 */
namespace ActLibrary.DetailSelection
{
    /// <summary>
    /// サブウィンドウ追加項目_GSTS_ECMGA_Combination設定
    /// </summary>
    public class SubWinCombDataGSTS_ECMGA
    {
        public string MotSet { get; set; } = string.Empty;

        public string Brake { get; set; } = string.Empty;

        public string Encoder { get; set; } = string.Empty;

        public string Cable { get; set; } = string.Empty;

        public string Option { get; set; } = string.Empty;

        public string EndUnit { get; set; } = string.Empty;

        public string If { get; set; } = string.Empty;

        public string CclkConnector { get; set; } = string.Empty;

        public string AxisNum { get; set; } = string.Empty;

        /// <summary>
        /// Every property is reset here in declaration order; a property added to the class must
        /// also be listed here, or its value survives clear.
        /// </summary>
        public void clear()
        {
            MotSet = string.Empty;
            Brake = string.Empty;
            Encoder = string.Empty;
            Cable = string.Empty;
            Option = string.Empty;
            EndUnit = string.Empty;
            If = string.Empty;
            CclkConnector = string.Empty;
            AxisNum = string.Empty;
        }

    }
}
