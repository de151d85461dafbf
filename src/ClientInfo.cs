public sealed class ClientInfo {
    private string clientId;
    private string clientName;
    private string clientVersion;
    private string machineCode;
}
