/*
 * Holds MECableModel and IoCableModel, both starting empty; clear resets both to empty.
 */
namespace ActLibrary.DetailSelection
{
    public class SubWinAttachDataFLCR_ECGA
    {
        public string MECableModel { get; set; } = string.Empty;

        public string IoCableModel { get; set; } = string.Empty;

        public void clear()
        {
            MECableModel = string.Empty;
            IoCableModel = string.Empty;
        }
    }
}
