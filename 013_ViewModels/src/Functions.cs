using ViewModels;
public static class Functions
{
     /// <summary>
     /// Empty static constructor; the class has no fields to initialize.
     /// </summary>
     static Functions()
    {
    }
}
