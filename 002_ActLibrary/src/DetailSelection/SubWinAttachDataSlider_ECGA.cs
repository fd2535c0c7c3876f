/*
 * Holds three model strings, MotCableModel, EncCableModel and IoCableModel, each initialized to an
 * empty string rather than null. clear resets all three, which leaves the instance in the same
 * state as a newly constructed one.
 */
namespace ActLibrary.DetailSelection
{
    //==================================================
    // サブウィンドウ追加項目_Slider_ECGA_Attachment設定
    //==================================================
    public class SubWinAttachDataSlider_ECGA
    {
        public string MotCableModel { get; set; } = string.Empty;

        public string EncCableModel { get; set; } = string.Empty;
        
        public string IoCableModel { get; set; } = string.Empty;

        public void clear()
        {
            MotCableModel = string.Empty;
            EncCableModel = string.Empty;
            IoCableModel = string.Empty;
        }
    }
}
