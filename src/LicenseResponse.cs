/// <summary>
/// Filled by deserializing a successful activation response. Data holds the base64 ciphertext that
/// RsaKeyPair.Decrypt turns into a JSON object, and every field may be null.
/// </summary>
public sealed class LicenseResponse {
    public string Data { get; set; }
    public string Message { get; set; }
    public string UserGuid { get; set; }
    public string UserId { get; set; }
    public string PublicKey { get; set; }
    public string PrivateKey { get; set; }
    public string DiscountCode { get; set; }
    public string Notice { get; set; }
    public string ChargeModes { get; set; }
}
