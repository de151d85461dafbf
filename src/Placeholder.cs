/// <summary>
/// Sealed class with no state whose constructor does nothing.
/// </summary>
public sealed class Placeholder
{
    public Placeholder()
    {
    }
}
