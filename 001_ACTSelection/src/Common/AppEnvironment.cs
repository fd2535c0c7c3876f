namespace Common
{
    /// <summary>
    /// The application's environment, created once by App and handed to every screen's Initialize.
    /// </summary>
    public class AppEnvironment
    {
        public AppConfig Config { get; private set; } = new AppConfig();

        public void Initialize(AppConfig config)
        {
            Config = config;
        }
    }
}
