/// <summary>
/// Holds four payment strings (link, order id, payment code and note) as plain get/set properties
/// with no validation or defaults.
/// </summary>
public sealed class ClientInfo {
    private string paymentLink;
    private string orderId;
    private string paymentCode;
    private string note;

    public string PaymentLink { get { return paymentLink; } set { paymentLink = value; } }
    public string OrderId { get { return orderId; } set { orderId = value; } }
    public string PaymentCode { get { return paymentCode; } set { paymentCode = value; } }
    public string Note { get { return note; } set { note = value; } }
}
