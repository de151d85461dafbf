/*
 * Holds a server address, name and key in private fields, with only an empty constructor.
 */
using System.Net.Http;
using System.Text.Json;
using NAudio.Wave;
using System.Net.WebSockets;
using Concentus;
using Concentus.Oggfile;

public sealed class ServerConfig
{
    private string serverAddress;

    private string serverName;

    private string serverKey;

    public ServerConfig()
    {
    }
}
