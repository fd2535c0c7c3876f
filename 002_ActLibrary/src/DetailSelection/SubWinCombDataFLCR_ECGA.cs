/*
 * Holds seven string selections for one combination, each starting as an empty string. clear
 * resets all seven to empty, which matches the state of a new instance.
 */
namespace ActLibrary.DetailSelection
{
    public class SubWinCombDataFLCR_ECGA
    {
        public string Brake { get; set; } = string.Empty;

        public string CableOutput { get; set; } = string.Empty;

        public string Cable { get; set; } = string.Empty;

        public string Fitting { get; set; } = string.Empty;

        public string If { get; set; } = string.Empty;

        public string Dinrail { get; set; } = string.Empty;

        public string IoCable { get; set; } = string.Empty;

        /// <summary>
        /// Each of the seven properties is reset here; a new property needs its own line or it
        /// keeps its value.
        /// </summary>
        public void clear()
        {
            Brake = string.Empty;
            CableOutput = string.Empty;
            Cable = string.Empty;
            Fitting = string.Empty;
            If = string.Empty;
            Dinrail = string.Empty;
            IoCable = string.Empty;
        }
    }
}
