using NAudio.Wave;
using System.Net.Http.Json;
using System.Text.Json.Serialization;
using System.Net.WebSockets;

/// <summary>
/// Holds a session id, the client info and a session token together.
/// </summary>
public sealed class SessionInfo
{
    private string sessionId;

    private ClientInfo clientInfo;

    private string sessionToken;

    public SessionInfo()
    {
    }
}
