using System.Text;

namespace PelroTro.FenteNor
{
  /// <summary>
  /// Das später auszugebende Objekt in einer Instanz dieser Klasse eingebettet
  /// </summary>
  public sealed class WfsInsert
  {
    /// <summary>
    /// Must be set before Write_XML, which reads it without a null check.
    /// </summary>
    public IAA_Objekt AA_Objekt;

    public WfsInsert() { }
    public WfsInsert(IAA_Objekt AA_Objekt)
    {
      this.AA_Objekt = AA_Objekt;
    }
    /// <summary>
    /// Wird vom Basisobjekt AA_Objekt aufgerufen
    /// </summary>
    public void Write_XML(StringBuilder xml_out, string tabs)
    {
      // Objects of kind "Comment" are written without the Insert wrapper.
      if (AA_Objekt.Objektart != "Comment")
        xml_out.AppendLine(tabs + @"<wfs:Insert>");
      AA_Objekt.Write_XML(xml_out, tabs + "\t");
      if( AA_Objekt.Objektart != "Comment")
        xml_out.AppendLine(tabs + @"</wfs:Insert>");
    }
  }
}
