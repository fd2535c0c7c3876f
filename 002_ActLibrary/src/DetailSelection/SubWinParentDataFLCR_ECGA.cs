/*
 * Holds one Option string that starts empty; clear resets it to empty.
 */
namespace ActLibrary.DetailSelection
{
    public class SubWinParentDataFLCR_ECGA
    {
        public string Option { get; set; } = string.Empty;

        public void clear()
        {
            Option = string.Empty;
        }
    }
}
