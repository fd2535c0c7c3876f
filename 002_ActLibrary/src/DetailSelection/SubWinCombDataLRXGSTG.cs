/*
 * Holds five string selections for one combination, each starting as an empty string; clear resets
 * all five, matching a new instance.
 */
namespace ActLibrary.DetailSelection
{
    public class SubWinCombDataLRXGSTG
    {
        public string MotSet { get; set; } = string.Empty;

        public string Brake { get; set; } = string.Empty;

        public string Encoder { get; set; } = string.Empty;

        public string Cable { get; set; } = string.Empty;

        public string If { get; set; } = string.Empty;

        public void clear()
        {
            MotSet = string.Empty;
            Brake = string.Empty;
            Encoder = string.Empty;
            Cable = string.Empty;
            If = string.Empty;
        }
    }
}
