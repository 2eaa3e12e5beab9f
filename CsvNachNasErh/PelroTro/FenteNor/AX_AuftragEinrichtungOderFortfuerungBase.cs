using System.Collections;
using System.Text;

namespace PelroTro.FenteNor
{
  /// <summary>
  /// Basisklasse der Aufträge für Fortführung oder Einrichtung, enthält gemeinsame Attribute
  /// </summary>
  public abstract class AX_AuftragEinrichtungOderFortfuerungBase: AX_AuftragBase
  {
    /// <summary>
    /// Auftragsnummer
    /// </summary>
    public string auftragsnummer;
    /// <summary>
    /// Keyed by the trimmed crs string, so output follows the sorted order of the keys, not the
    /// order of addition.
    /// </summary>
    protected SortedList koordinatenangaben;

    public AX_AuftragEinrichtungOderFortfuerungBase()
      : base()
    {
      // Default order number; it is written in the footer of the order.
      auftragsnummer = "2";
      koordinatenangaben = new SortedList();
    }
    /// <summary>
    /// Fügt LageKoordinaten2D mit dem gewüschten Crs hinzu.
    /// Wenn Standard Koordinatenangaben für AA_Objekt.koordinatenangaben verwendet wird, dann wird Standard=true
    /// Es wird immer nur ein Standard aktiv sein;
    /// Die später verwendeten CRS-Eigenschaften werden von hier übergeben, müssen also auch angegeben werden.
    /// </summary>
    public AA_Koordinatenreferenzsystemangaben Addcrs(string crs, int Nachkomma, bool Standard)
    {
      // Trimming first keeps "X" and " X " from becoming two separate entries.
      crs = crs.Trim();
      AA_Koordinatenreferenzsystemangaben Koordinatenangaben;
      // A crs already present is returned as stored; the new Nachkomma and Standard values are
      // then ignored.
      int index = koordinatenangaben.IndexOfKey(crs);
      if (index < 0)
      {
        Koordinatenangaben = new AA_Koordinatenreferenzsystemangaben(crs,Nachkomma,Standard,"koordinatenangaben","CRS");
        // A null crs fails earlier at Trim with a NullReferenceException.
        koordinatenangaben.Add(crs, Koordinatenangaben);
      }
      else
      {
        Koordinatenangaben = (AA_Koordinatenreferenzsystemangaben)koordinatenangaben.GetByIndex(index);
      }
      return Koordinatenangaben;
    }
    /// <summary>
    /// Elemente von AX_AuftragEinrichtungOderFortfuerung ausgeben
    /// </summary>
    /// <param name="xml_out">Ausgabeobjekt</param>
    public void Write_XML_AX_AuftragEinrichtungOderFortfuerung(StringBuilder xml_out)
    {
      Write_XML_Koordinatenangaben(xml_out);
    }
    /// <summary>
    /// nur LageKoordinaten2D ausgeben
    /// </summary>
    /// <param name="xml_out">Ausgabeobjekt</param>
    public void Write_XML_Koordinatenangaben(StringBuilder xml_out)
    {
      // Any exception while writing is swallowed, so output may stop partway through the list
      // without notice.
      try
      {
        // With no crs added, nothing is written.
        if (koordinatenangaben.Count>0)
        {
          AA_Koordinatenreferenzsystemangaben koordinatenangaben_;
          for (int i = 0; i <= koordinatenangaben.Count - 1; i++)
          {
            koordinatenangaben_ = (AA_Koordinatenreferenzsystemangaben)koordinatenangaben.GetByIndex(i);
            koordinatenangaben_.Write_XML(xml_out);
          }
        }
      }
      catch
      {
      }
    }
  }
}
