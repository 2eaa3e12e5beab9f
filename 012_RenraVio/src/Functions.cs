using PelroTro.ViewModelSupport;

/// <summary>
/// Empty static class; it declares no members and is referenced nowhere in the code shown.
/// </summary>
public static partial class Functions
{
}
