public static partial class ConfigStrings {
    public static string defaultName = StringLookup.Get(1894696571);
}
