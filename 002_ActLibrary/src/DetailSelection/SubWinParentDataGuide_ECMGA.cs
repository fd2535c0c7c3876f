/*
 * Holds Act and MotSet, both starting as empty strings rather than null. clear resets both to
 * empty, so the instance returns to the content of a newly constructed one.
 */
namespace ActLibrary.DetailSelection
{
    //==================================================
    // サブウィンドウ追加項目_Guide_ECMGA_Parent設定
    //==================================================
    public class SubWinParentDataGuide_ECMGA
    {
        public string Act { get; set; } = string.Empty;

        public string MotSet { get; set; } = string.Empty;

        public void clear()
        {
            Act = string.Empty;
            MotSet = string.Empty;
        }
    }
}
