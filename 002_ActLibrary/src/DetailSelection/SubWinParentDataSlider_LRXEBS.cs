/*
 * Holds MotSet and Size, both starting as empty strings rather than null. clear resets both, so
 * the instance returns to the content of a newly constructed one.
 */
namespace ActLibrary.DetailSelection
{
    //==================================================
    // サブウィンドウ追加項目_Slider_LRXEBS_Parent設定
    //==================================================
    public class SubWinParentDataSlider_LRXEBS
    {
        public string MotSet { get; set; } = string.Empty;

        public string Size { get; set; } = string.Empty;

        public void clear()
        {
            MotSet = string.Empty;
            Size = string.Empty;
        }

    }

}
