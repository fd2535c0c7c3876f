/*
 * Holds nine string selections for one combination, each starting as an empty string. clear resets
 * all nine, so after the call the object matches a new instance and can be refilled.
 */
namespace ActLibrary.DetailSelection
{
    public class SubWinCombDataGSSD2_ECGA
    {
        public string Brake { get; set; } = string.Empty;

        public string Encoder { get; set; } = string.Empty;

        public string Cable { get; set; } = string.Empty;

        public string Option { get; set; } = string.Empty;

        public string Flange { get; set; } = string.Empty;

        public string Accessory { get; set; } = string.Empty;

        public string If { get; set; } = string.Empty;

        public string Dinrail { get; set; } = string.Empty;

        public string IOCable { get; set; } = string.Empty;

        /// <summary>
        /// Every property is reset here in declaration order; a property added to the class must
        /// also be listed here, or its value survives clear.
        /// </summary>
        public void clear()
        {
            Brake = string.Empty;
            Encoder = string.Empty;
            Cable = string.Empty;
            Option = string.Empty;
            Flange = string.Empty;
            Accessory = string.Empty;
            If = string.Empty;
            Dinrail = string.Empty;
            IOCable = string.Empty;
        }
    }
}
