public static partial class Functions
{
    /// <summary>
    /// WPF needs the calling thread in a single-threaded apartment, so this attribute must stay on
    /// the entry method.
    /// </summary>
    [global::System.STAThread]
    public static global::System.Int32 Start (global::System.String [] asCmdLine)
    {
        try
        {
            SybevanCsvNasErhApp oApp = new SybevanCsvNasErhApp(asCmdLine);
            oApp.Run(null);
        }
        catch (global::System.Exception oEx)
        {
            // Failures are only printed, and Start still returns 0.
            global::System.Console.WriteLine("FUNCTIONS.START!" + oEx.ToString());
        }
        return 0;
    }
}
