using System.Text;

namespace PelroTro.FenteNor
{
  /// <summary>
  /// Basisklasse der Aufträge, enthält keine gemeinsamen Eigenschaften
  /// </summary>
  public abstract class AX_AuftragBase
  {
    /// <summary>
    /// Profilkennung
    /// </summary>
    public string profilkennung;
    /// <summary>
    /// Antragsnummer
    /// </summary>
    public string antragsnummer;
    /// <summary>
    /// Ausgabeform
    /// </summary>
    public string Ausgabeform;
    /// <summary>
    /// Empfänger
    /// </summary>
    public AA_Empfaenger empfaenger;
    /// <summary>
    /// Lizenznehmer
    /// </summary>
    public string Lizenznehmer;
    /// <summary>
    /// Programmname
    /// </summary>
    public string ProgrammName;
    /// <summary>
    /// Ausgabetag
    /// </summary>
    public string AusgabeTag;
    /// <summary>
    /// Ausgabezeit
    /// </summary>
    public string AusgabeUhrzeit;

    /// <summary>
    /// Fills every field with fixed defaults; callers overwrite them as needed before writing.
    /// </summary>
    public AX_AuftragBase()
    {
      profilkennung = "Test";
      antragsnummer = "1";
      Ausgabeform = "application/xml";
      empfaenger = new AA_Empfaenger();
      Lizenznehmer = "Max Mustermann, Musterstadt";
      ProgrammName = "GCR";
      // The time is read once so date and time come from the same moment; both strings depend on
      // the current culture.
      System.DateTime jetzt = System.DateTime.Now;
      AusgabeTag = jetzt.ToLongDateString();
      AusgabeUhrzeit = jetzt.ToLongTimeString();
    }
    /// <summary>
    /// Gemeinsamer Kopf aller Aufträge ausgeben
    /// </summary>
    /// <param name="xml_out">Ausgabeobjekt</param>
    public void Write_XML_AX_AuftragKopf(StringBuilder xml_out)
    {
      // The recipient block is written before the output form, which fixes the element order in
      // the shared header.
      empfaenger.Write_XML(xml_out, "\t");
      xml_out.AppendLine("\t" + @"<adv:ausgabeform>" + Ausgabeform + @"</adv:ausgabeform>");
    }
    /// <summary>
    /// Gemeinsamen Fuß aller Aufträge ausgeben
    /// </summary>
    /// <param name="xml_out">Ausgabeobjekt</param>
    public void Write_XML_AX_AuftragFuss(StringBuilder xml_out)
    {
      // Profile id is written before the application number; this order is the shared footer
      // sequence.
      xml_out.AppendLine("\t" + @"<adv:profilkennung>" + profilkennung + @"</adv:profilkennung>");
      xml_out.AppendLine("\t" + @"<adv:antragsnummer>" + antragsnummer + @"</adv:antragsnummer>");
    }
  }
}
