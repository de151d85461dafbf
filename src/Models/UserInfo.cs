namespace LiveTranslator.Models
{
    /// <summary>
    /// The user an activation hands over: Conn holds the speech service's credentials, encrypted for
    /// the key pair; ChargeModes the plans on offer, as a JSON list of OrderSummary.
    /// </summary>
    public sealed class UserInfo
    {
        public string UserId { get; set; }
        public string UserGuid { get; set; }
        public string ProductName { get; set; }
        public string ProductVersion { get; set; }
        public string Conn { get; set; }
        public string Detail { get; set; }
        public string DiscountCode { get; set; }
        public string Code { get; set; }
        public string MacAddress { get; set; }
        public string ChargeModes { get; set; }
    }
}
