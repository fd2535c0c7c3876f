/*
 * Holds one MotSet string that starts empty; clear sets it back to empty.
 */
namespace ActLibrary.DetailSelection
{
    public class SubWinParentDataLRXGSTG
    {
        public string MotSet { get; set; } = string.Empty;

        public void clear()
        {
            MotSet = string.Empty;
        }
    }
}
