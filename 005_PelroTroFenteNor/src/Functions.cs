using PelroTro.FenteNor;

/// <summary>
/// Static class with no members; the using directive brings the FenteNor types into scope.
/// </summary>
public static partial class Functions
{
}
