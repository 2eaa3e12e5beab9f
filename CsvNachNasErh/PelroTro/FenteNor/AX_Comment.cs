using System.Text;

namespace PelroTro.FenteNor
{
  /// <summary>
  /// Kein ALKIS-Objekt: ein Kommentar, der in einer Fortführung oder einem Bestandsdatenauszug
  /// an seiner Stelle als XML-Kommentar ausgegeben wird. Die Schreiber erkennen ihn an der
  /// Objektart "Comment" und lassen die Hülle weg; die erzeugte id hält mehrere Kommentare
  /// nebeneinander.
  /// </summary>
  public sealed class AX_Comment : AA_Objekt
  {
    private readonly string Kommentar;

    public AX_Comment(string Kommentar)
    {
      this.Kommentar = Kommentar;
    }

    public override string Objektart
    {
      get { return "Comment"; }
    }

    public override void Write_XML(StringBuilder xml_out, string tabs)
    {
      xml_out.AppendLine(tabs + "<!--" + Kommentar + "-->");
    }
  }
}
