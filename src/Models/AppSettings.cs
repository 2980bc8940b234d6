namespace SoldaVo.Models
{
    /// <summary>
    /// MainForm keeps one instance that SettingsForm reads and writes; nothing loads or saves it to
    /// a file.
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
