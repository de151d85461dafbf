using System.Reflection;

/// <summary>
/// The program's name and version, read from its assembly's attributes (set in Program.csproj).
/// </summary>
public static class RuntimeConstants
{
    private static readonly Assembly assembly = typeof(RuntimeConstants).Assembly;

    public static string GetProductName()
    {
        return assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;
    }

    public static string GetProductVersion()
    {
        return assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion;
    }

    /// <summary>
    /// The version the data directory is kept under.
    /// </summary>
    public static string GetVersion()
    {
        return assembly.GetName().Version.ToString();
    }

    /// <summary>
    /// The client sends its product name as its id, and its product version as its version.
    /// </summary>
    public static string GetClientId()
    {
        return GetProductName();
    }

    public static string GetClientVersion()
    {
        return GetProductVersion();
    }
}
