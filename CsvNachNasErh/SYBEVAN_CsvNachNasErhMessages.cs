/*
 * Holds static string fields that the static constructor fills, each with its own new GUID string.
 */
using System;

public sealed class SYBEVAN_CsvNachNasErhMessages
{
    public static string AuswahlCsvDatei;
    public static string LeseBestandsdaten;
    public static string NASAusgabeStarten;
    public static string AusgabeAbbrechen;

    public static string InfoButton;
    public static string ZurückButton;

    public static string TranslateToGerman;
    public static string TranslateToEnglish;
    public static string ShowMessageBox;


    /// <summary>
    /// The private constructor blocks instances, so the fields are only reached statically.
    /// </summary>
    private SYBEVAN_CsvNachNasErhMessages()
    {
    }

    /// <summary>
    /// Runs once per application domain, before the first field access.
    /// </summary>
    static SYBEVAN_CsvNachNasErhMessages()
    {
        AuswahlCsvDatei = Neu(); LeseBestandsdaten = Neu();
        NASAusgabeStarten = Neu(); AusgabeAbbrechen = Neu();
        InfoButton = Neu(); ZurückButton = Neu();
        TranslateToGerman = Neu(); TranslateToEnglish = Neu();

        ShowMessageBox = Neu();
    }

    internal static string Neu()
    {
        // Default format is 36 characters: 32 hex digits split by hyphens.
        return System.Guid.NewGuid().ToString();
    }
}
