namespace Common
{
    /// <summary>
    /// The user's settings, saved as XML by LanguageView and read by App at start.
    /// </summary>
    public class AppConfig
    {
        /// <summary>
        /// Culture name such as "ja", "en" or "zh-Hans"; App builds a CultureInfo from it.
        /// </summary>
        public string Language { get; set; } = "ja";
    }
}
