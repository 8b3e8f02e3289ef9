namespace Launcher
{
    /// <summary>
    /// The contents of launcher.json. true selects the 60Hz client, as rb60 is checked by default.
    /// </summary>
    public class LauncherSettingsFile
    {
        public bool prefer_experiemental_client { get; set; } = true;
    }
}
