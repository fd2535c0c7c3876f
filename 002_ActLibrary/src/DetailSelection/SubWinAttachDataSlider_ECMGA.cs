/*
 * Holds MotCableModel and EncCableModel, both starting as empty strings rather than null. clear
 * resets both to empty, so the instance can be reused with the same content as a new one.
 */
namespace ActLibrary.DetailSelection
{
    //==================================================
    // サブウィンドウ追加項目_Slider_ECMGA_Attachment設定
    //==================================================
    public class SubWinAttachDataSlider_ECMGA
    {
        public string MotCableModel { get; set; } = string.Empty;

        public string EncCableModel { get; set; } = string.Empty;

        public void clear()
        {
            MotCableModel = string.Empty;
            EncCableModel = string.Empty;
        }
    }
}
