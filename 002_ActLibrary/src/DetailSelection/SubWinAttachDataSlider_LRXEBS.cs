/*
 * Holds PowerCableModel and IoCableModel, both starting as empty strings rather than null. clear
 * sets both back to empty, so a reused instance carries no earlier values.
 */
namespace ActLibrary.DetailSelection
{
    //==================================================
    // サブウィンドウ追加項目_Slider_LRXEBS_Attachment設定
    //==================================================
    public class SubWinAttachDataSlider_LRXEBS
    {
        public string PowerCableModel { get; set; } = string.Empty;

        public string IoCableModel { get; set; } = string.Empty;

        public void clear()
        {
            PowerCableModel = string.Empty;
            IoCableModel = string.Empty;
        }
    }
}
