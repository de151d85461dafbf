using NAudio.Wave;
using System.Net.Http.Json;
using System.Text.Json.Serialization;
using System.Net.WebSockets;

/// <summary>
/// Holds a session id, the client info and a message together.
/// </summary>
public sealed class SessionInfo
{
    private string sessionId;

    private ClientInfo clientInfo;

    private string message;

    public SessionInfo()
    {
    }

    public ClientInfo Data
    {
        get { return clientInfo; }
        set { clientInfo = value; }
    }

    public string Message
    {
        get { return message; }
        set { message = value; }
    }
}
