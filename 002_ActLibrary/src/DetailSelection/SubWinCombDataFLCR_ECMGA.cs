/*
 * Holds seven string selections for one combination, each starting as an empty string rather than
 * null. clear resets all seven to empty, so the object returns to the same content as a newly
 * constructed one.
 */
namespace ActLibrary.DetailSelection
{
    //==================================================
    // サブウィンドウ追加項目_FLCR_ECMGA_Combination設定
    //==================================================
    public class SubWinCombDataFLCR_ECMGA
    {
        public string Brake { get; set; } = string.Empty;

        public string CableOutput { get; set; } = string.Empty;

        public string Cable { get; set; } = string.Empty;

        public string EndUnit { get; set; } = string.Empty;

        public string If { get; set; } = string.Empty;

        public string CclkConnector { get; set; } = string.Empty;

        public string AxisNum { get; set; } = string.Empty;

        /// <summary>
        /// Each of the seven properties is reset here; a new property needs its own line or it
        /// keeps its value across clear.
        /// </summary>
        public void clear()
        {
            Brake = string.Empty;
            CableOutput = string.Empty;
            Cable = string.Empty;
            EndUnit = string.Empty;
            If = string.Empty;
            CclkConnector = string.Empty;
            AxisNum = string.Empty;
        }
    }
}
