/*
 * Three mutable holders of string fields, each starting every property empty and offering clear()
 * to restore that state so an instance can be reused.
 */
namespace ActLibrary.DetailSelection
{
    /// <summary>
    /// 서브 윈도우의 조합정보 데이터 저장소
    /// </summary>
    public class SubWinCombDataStopper_ECGA
    {
        /// <summary>
        /// Defaults are empty strings rather than null, so callers can compare or concatenate them
        /// before they are assigned.
        /// </summary>
        public string MotSet { get; set; } = string.Empty;
        public string Brake { get; set; } = string.Empty;
        public string Encoder { get; set; } = string.Empty;
        public string Cable { get; set; } = string.Empty;
        public string If { get; set; } = string.Empty;
        public string Dinrail { get; set; } = string.Empty;
        public string IoCable { get; set; } = string.Empty;

        /// <summary>
        /// Restores all seven properties to their construction values; a property added above but
        /// not reset here would keep its value across a clear.
        /// </summary>
        public void clear()
        {
            MotSet  = string.Empty;
            Brake = string.Empty; 
            Encoder = string.Empty;
            Cable = string.Empty;
            If = string.Empty;
            Dinrail = string.Empty;
            IoCable = string.Empty;
        }
    }

    /// <summary>
    /// 서브윈도우 부속 정보 데이터 저장소
    /// </summary>
    public class SubWinAttachDataStopper_ECGA
    {
        public string MotCableModel { get; set; } = string.Empty;
        public string EncCableModel { get; set; } = string.Empty;
        public string IoCableModel { get; set; } = string.Empty;
        
        /// <summary>
        /// Empties the three cable model properties, matching their initial values.
        /// </summary>
        public void clear()
        {
            MotCableModel = string.Empty;
            EncCableModel = string.Empty;
            IoCableModel = string.Empty;
        }
    }

    /// <summary>
    /// 서브윈도우 부모 정보 데이터 저장소
    /// </summary>
    public class SubWinParentDataStopper_ECGA
    {
        public string Act { get; set; } = string.Empty;
        public string MotSet { get; set; } = string.Empty;

        /// <summary>
        /// This MotSet is independent of the combination holder's MotSet, so clearing one leaves
        /// the other unchanged.
        /// </summary>
        public void clear()
        {
            Act = string.Empty;
            MotSet = string.Empty;
        }
    }
}
