public sealed class ClientInfo {
    private string clientId;
    private string clientName;
    private string clientVersion;
    private string machineCode;

    public string PaymentLink { get { return clientId; } set { clientId = value; } }
    public string OrderId { get { return clientName; } set { clientName = value; } }
    public string PaymentCode { get { return clientVersion; } set { clientVersion = value; } }
    public string Note { get { return machineCode; } set { machineCode = value; } }
}
