/*
 * Holds MotCableModel, EncCableModel and IoCableModel, each starting as an empty string; clear
 * resets all three to empty, matching a new instance.
 */
namespace ActLibrary.DetailSelection
{
    public class SubWinAttachDataGSTS_ECGA
    {
        public string MotCableModel { get; set; } = string.Empty;

        public string EncCableModel { get; set; } = string.Empty;

        public string IoCableModel { get; set; } = string.Empty;

        public void clear()
        {
            MotCableModel = string.Empty;
            EncCableModel = string.Empty;
            IoCableModel = string.Empty;
        }
    }
}
