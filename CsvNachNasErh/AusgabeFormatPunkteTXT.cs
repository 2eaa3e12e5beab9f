/// <summary>
/// Lists three output formats for point text files, with implicit values 0, 1 and 2.
/// </summary>
public enum AusgabeFormatPunkteTXT
{
    CSV_NRW_VOMKA,
    CSV_NRW_ANKA,
    LiPuLi_HE
}
