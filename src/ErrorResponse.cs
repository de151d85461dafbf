/// <summary>
/// JSON shape of a failed API reply: an error text plus reasons.
/// </summary>
public sealed class ErrorResponse
{
    public string error { get; set; }
    public string[] blacklist_reasons { get; set; }
}
