public static partial class ConfigStrings {
    /// <summary>
    /// Each URL is this base followed directly by its path segment with no separator added. For
    /// example, a base ending in "/" gives base + "activate".
    /// </summary>
    public static string baseUrl = StringLookup.Get(1894696571);

    public static string GetActivationUrl() {
        return baseUrl + "activate";
    }

    public static string GetOrderUrl() {
        return baseUrl + "order";
    }

    public static string GetCheckoutUrl() {
        return baseUrl + "checkout";
    }

    /// <summary>
    /// The registration address.
    /// </summary>
    public static string GetRegisterUrl() {
        return baseUrl + "register";
    }
}
