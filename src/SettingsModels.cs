/// <summary>
/// Static holder for two sealed nested settings classes: a public one with a flag and two strings,
/// and a private one with five strings, all fields private.
/// </summary>
public static class SettingsModels
{

    public sealed class ProfileSettings
    {
        private bool enabled;
        private string name;
        private string value;

        public ProfileSettings()
            : base()
        {
        }
    }

    private sealed class ConnectionSettings
    {
        private string first;
        private string second;
        private string third;
        private string fourth;
        private string fifth;

        public ConnectionSettings()
        {
        }
    }
}
