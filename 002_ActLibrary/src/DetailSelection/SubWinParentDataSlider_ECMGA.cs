/*
 * Holds five strings, Act, Size, Stroke, Option and MotSet, each starting empty. clear resets only
 * Act, Option and MotSet.
 */
namespace ActLibrary.DetailSelection
{
    //==================================================
    // サブウィンドウ追加項目_Slider_ECMGA_Parent設定
    //==================================================
    public class SubWinParentDataSlider_ECMGA
    {
        public string Act { get; set; } = string.Empty;

        public string Size { get; set; } = string.Empty;

        public string Stroke { get; set; } = string.Empty;

        public string Option { get; set; } = string.Empty;

        public string MotSet { get; set; } = string.Empty;

        /// <summary>
        /// Size and Stroke are not part of this reset, so values assigned to them earlier are still
        /// present after clear, unlike the three fields listed below.
        /// </summary>
        public void clear()
        {
            Act = string.Empty;
            Option = string.Empty;
            MotSet = string.Empty;
        }
    }
}
