/*
 * Holds six string selections for one combination, each starting as an empty string rather than
 * null. clear resets all six, including MotArrange, so the object returns to the content of a new
 * instance.
 */
namespace ActLibrary.DetailSelection
{
    //==================================================
    // サブウィンドウ追加項目_Slider_LRXEBS_Combination設定
    //==================================================
    public class SubWinCombDataSlider_LRXEBS
    {
        public string MotSet { get; set; } = string.Empty;

        public string Brake { get; set; } = string.Empty;

        public string Encoder { get; set; } = string.Empty;

        public string If { get; set; } = string.Empty;

        /// <summary>
        /// モーターと制御装置の配置 M-TYPE
        /// </summary>
        public string MotArrange { get; set; } = string.Empty;

        public string Cable { get; set; } = string.Empty;

        /// <summary>
        /// All six properties are reset here; a property added to the class must also be listed
        /// here, or its value survives clear.
        /// </summary>
        public void clear()
        {
            MotSet = string.Empty;
            Brake = string.Empty;
            Encoder = string.Empty;
            If = string.Empty;
            MotArrange = string.Empty;
            Cable = string.Empty;

        }
    }
}
