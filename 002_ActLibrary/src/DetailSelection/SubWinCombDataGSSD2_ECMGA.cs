/*
 * Holds ten string selections for one combination, each initialized to an empty string rather than
 * null. clear resets all ten, so after the call the object has the same content as a newly
 * constructed instance and can be refilled without old values.
 */
namespace ActLibrary.DetailSelection
{
    /// <summary>
    /// サブウィンドウ追加項目_GSSD2_ECMGA_Combination設定
    /// </summary>
    public class SubWinCombDataGSSD2_ECMGA
    {
        public string Brake { get; set; } = string.Empty;

        public string Encoder { get; set; } = string.Empty;

        public string Cable { get; set; } = string.Empty;

        public string Option { get; set; } = string.Empty;

        public string Flange { get; set; } = string.Empty;

        public string Accessory { get; set; } = string.Empty;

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
            Brake = string.Empty;
            Encoder = string.Empty;
            Cable = string.Empty;
            Option = string.Empty;
            Flange = string.Empty;
            Accessory = string.Empty;
            EndUnit = string.Empty;
            If = string.Empty;
            CclkConnector = string.Empty;
            AxisNum = string.Empty;
        }
    }
}
