/// <summary>
/// Functions is an empty static class.
/// </summary>
public static partial class Functions
{
}
