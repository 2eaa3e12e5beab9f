using ViewModels;
public static partial class Functions
{
}
