/*
 * Holds three model strings, MotCableModel, EncCableModel and FlangeModel, each initialized to an
 * empty string. clear sets all three back to empty, which matches a newly constructed instance, so
 * the object can be reused.
 */
namespace ActLibrary.DetailSelection
{
    //==================================================
    // サブウィンドウ追加項目_EBR_ECMGA_Attachment設定
    //==================================================
    public class SubWinAttachDataEBR_ECMGA
    {
        public string MotCableModel { get; set; } = string.Empty;

        public string EncCableModel { get; set; } = string.Empty;

        public string FlangeModel { get; set; } = string.Empty;

        public void clear()
        {
            MotCableModel = string.Empty;
            EncCableModel = string.Empty;
            FlangeModel = string.Empty;
        }
    }
}
