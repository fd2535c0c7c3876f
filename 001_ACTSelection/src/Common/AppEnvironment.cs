namespace Common
{
    /// <summary>
    /// The application's environment, created once by App and handed to every screen's Initialize.
    /// </summary>
    public class AppEnvironment
    {
        private AppConfig config = new AppConfig();

        public void Initialize(AppConfig config)
        {
            this.config = config;
        }
    }
}
