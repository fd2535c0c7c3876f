/*
 * Holds four strings, Stroke, Size, MotSet and Option, each starting empty. clear resets only
 * Size, MotSet and Option.
 */
namespace ActLibrary.DetailSelection
{
    //==================================================
    // サブウィンドウ追加項目_EBR_ECGA_Parent設定
    //==================================================
    public class SubWinParentDataEBR_ECGA
    {
        public string Stroke { get; set; } = string.Empty;

        public string Size { get; set; } = string.Empty;

        public string MotSet { get; set; } = string.Empty;

        public string Option { get; set; } = string.Empty;

        /// <summary>
        /// Stroke is not part of this reset, so a Stroke value assigned earlier is still present
        /// after clear.
        /// </summary>
        public void clear()
        {
            Size = string.Empty;
            MotSet = string.Empty;
            Option = string.Empty;
        }
    }
}
