using LiveTranslator.Models;

/// <summary>
/// The signed-in user of this run of the program, set by activation (or registration).
/// </summary>
public static class SessionContext
{
    private static UserInfo current;

    public static void SetUser(UserInfo user)
    {
        current = user;
    }

    public static UserInfo GetInstance()
    {
        return current;
    }
}
