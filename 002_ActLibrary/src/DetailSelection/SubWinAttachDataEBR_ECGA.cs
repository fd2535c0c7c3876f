/*
 * Holds four model strings, MotCableModel, EncCableModel, FlangeModel and IoCableModel, and each
 * one starts as an empty string rather than null. clear returns all four to empty, which leaves
 * the instance in the same state as a new one so it can be reused.
 */
namespace ActLibrary.DetailSelection
{
    //==================================================
    // サブウィンドウ追加項目_EBR_ECGA_Attachment設定
    //==================================================
    public class SubWinAttachDataEBR_ECGA
    {
        public string MotCableModel { get; set; } = string.Empty;

        public string EncCableModel { get; set; } = string.Empty;

        public string FlangeModel { get; set; } = string.Empty;

        public string IoCableModel { get; set; } = string.Empty;

        /// <summary>
        /// Each property declared above is reset here; a property added to the class must also be
        /// added to this method, or its value survives a reset.
        /// </summary>
        public void clear()
        {
            MotCableModel = string.Empty;
            EncCableModel = string.Empty;
            FlangeModel = string.Empty;
            IoCableModel = string.Empty;
        }
    }
}
