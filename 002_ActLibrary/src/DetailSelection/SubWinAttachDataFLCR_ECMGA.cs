/*
 * Holds a single MECableModel string that starts empty; clear sets it back to empty so the
 * instance can be reused.
 */
namespace ActLibrary.DetailSelection
{
    //==================================================
    // サブウィンドウ追加項目_FLCR_ECMGA_Attachment設定
    //==================================================
    public class SubWinAttachDataFLCR_ECMGA
    {
        public string MECableModel { get; set; } = string.Empty;

        public void clear()
        {
            MECableModel = string.Empty;
        }
    }
}
