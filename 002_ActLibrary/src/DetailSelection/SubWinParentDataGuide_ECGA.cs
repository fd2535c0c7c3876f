/*
 * Holds the Act and MotSet strings, both empty by default; clear() resets both to empty.
 */
namespace ActLibrary.DetailSelection
{
    public class SubWinParentDataGuide_ECGA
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
