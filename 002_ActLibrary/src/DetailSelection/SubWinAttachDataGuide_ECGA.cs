/*
 * Holds three cable model strings, each starting as an empty string rather than null.
 */
namespace ActLibrary.DetailSelection
{
    public class SubWinAttachDataGuide_ECGA
    {
        public string MotCableModel { get; set; } = string.Empty;
        public string EncCableModel { get; set; } = string.Empty;
        public string IoCableModel { get; set; } = string.Empty;

        /// <summary>
        /// Returns all three strings to their empty starting state so the same instance can be
        /// refilled.
        /// </summary>
        public void clear()
        {
            MotCableModel = string.Empty;
            EncCableModel = string.Empty;
            IoCableModel = string.Empty;
        }
    }
}
