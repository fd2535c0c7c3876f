/*
 * Holds PowerCableModel and IoCableModel, both starting empty; clear sets both back to empty.
 */
namespace ActLibrary.DetailSelection
{
    public class SubWinAttachDataLRXGSTG
    {
        public string PowerCableModel { get; set; } = string.Empty;
        
        public string IoCableModel { get; set; } = string.Empty;

        public void clear()
        {
            PowerCableModel = string.Empty;
            IoCableModel = string.Empty;
        }
    }
}
