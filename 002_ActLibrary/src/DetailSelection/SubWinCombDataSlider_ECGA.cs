/*
 * Holds nine string selections for one combination, each initialized to an empty string rather
 * than null. clear resets all nine, so after the call the object has the same content as a newly
 * constructed instance and can be refilled.
 */
namespace ActLibrary.DetailSelection
{
    //==================================================
    // サブウィンドウ追加項目_Slider_ECGA_Combination設定
    //==================================================
    public class SubWinCombDataSlider_ECGA
    {
        public string MotSet { get; set; } = string.Empty;

        public string Brake { get; set; } = string.Empty;

        public string Encoder { get; set; } = string.Empty;

        public string Cable { get; set; } = string.Empty;

        public string Rust { get; set; } = string.Empty;

        public string Fitting { get; set; } = string.Empty;

        public string If { get; set; } = string.Empty;

        public string Dinrail { get; set; } = string.Empty;

        public string IoCable { get; set; } = string.Empty;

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
            Rust = string.Empty;
            Fitting = string.Empty;
            If = string.Empty;
            Dinrail = string.Empty;
            IoCable = string.Empty;
        }
    }
}
