/// <summary>
/// Wraps one token string, set once by the constructor and not exposed.
/// </summary>
public sealed class AuthToken
{
    private readonly string token;

    public AuthToken(string token)
    {
        this.token = token;
    }
}
