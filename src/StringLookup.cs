/// <summary>
/// Stand-in for the program's hidden-string table. The program keeps its own strings hidden behind
/// numeric ids; this stand-in decodes nothing and hands back the id itself as text, so every hidden
/// string shows as its number (1894692787 gives "1894692787").
/// </summary>
public static class StringLookup
{
    public static string Get(int id)
    {
        return id.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
}
