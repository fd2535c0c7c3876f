/*
 * Holds eight string values, each starting as an empty string rather than null; clear() restores
 * all eight to that state so one instance can be refilled.
 */
namespace ActLibrary.DetailSelection
{
    public class SubWinCombDataGuide_ECGA
    {
        public string MotSet { get; set; } = string.Empty;
        public string Brake { get; set; } = string.Empty;
        public string Encoder { get; set; } = string.Empty;
        public string Cable { get; set; } = string.Empty;
        public string Option { get; set; } = string.Empty;
        public string If { get; set; } = string.Empty;
        public string Dinrail { get; set; } = string.Empty;
        public string IoCable { get; set; } = string.Empty;

        /// <summary>
        /// Resets every property, IoCable included, so later reads after clearing see empty
        /// strings, never null.
        /// </summary>
        public void clear()
        {
            MotSet = string.Empty;
            Brake = string.Empty;
            Encoder = string.Empty;
            Cable = string.Empty;
            Option = string.Empty;
            If = string.Empty;
            Dinrail = string.Empty;
            IoCable = string.Empty;
        }
    }
}
