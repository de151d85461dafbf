using System.Net;

/// <summary>
/// The speech client's connection options.
/// </summary>
public sealed class ClientOptions
{
    /// <summary>
    /// Lets the service's secure WebSocket use TLS 1.2, which .NET Framework does not always offer
    /// by default.
    /// </summary>
    public void Initialize()
    {
        ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
    }
}
