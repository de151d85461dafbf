public static partial class ConfigStrings {
    public static string defaultName = StringLookup.Get(1894696571);

    public static string GetActivationUrl() {
        return defaultName + "activate";
    }

    public static string GetOrderUrl() {
        return defaultName + "order";
    }

    public static string GetCheckoutUrl() {
        return defaultName + "checkout";
    }

    /// <summary>
    /// The registration address.
    /// </summary>
    public static string adn() {
        return defaultName + "register";
    }
}
