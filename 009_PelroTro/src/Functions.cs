/// <summary>
/// Empty static class; it declares no members to call or extend.
/// </summary>
public static partial class Functions
{
}
