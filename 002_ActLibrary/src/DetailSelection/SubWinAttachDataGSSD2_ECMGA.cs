/*
 * Holds MotCableModel and EncCableModel, both initialized to empty strings; clear restores both to
 * that initial empty state.
 */
namespace ActLibrary.DetailSelection
{
    /// <summary>
    /// サブウィンドウ追加項目_GSSD2_ECMGA_Attachment設定
    /// </summary>
    public class SubWinAttachDataGSSD2_ECMGA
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
