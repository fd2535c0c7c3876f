/*
 * Holds MotCableModel and EncCableModel, both starting as empty strings. clear resets both to
 * empty, so after clear the object is equal in content to a newly constructed one.
 */
namespace ActLibrary.DetailSelection
{
    //==================================================
    // サブウィンドウ追加項目_GSTL_ECMGA_Attachment設定
    //==================================================
    public class SubWinAttachDataGSTL_ECMGA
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
