namespace SoldaVo.Models
{
    /// <summary>
    /// Defaults match the initial checkbox states in SettingsForm, but nothing here loads or saves
    /// them.
    /// </summary>
    public class AppSettings
    {
        public string ApiBaseUrl { get; set; }

        public bool DarkMode { get; set; }

        public bool AutoUpdate { get; set; }

        public bool Notifications { get; set; }

        public AppSettings()
        {
            ApiBaseUrl =
                "https://app.example/api";

            DarkMode = true;

            AutoUpdate = true;

            Notifications = true;
        }
    }
}
