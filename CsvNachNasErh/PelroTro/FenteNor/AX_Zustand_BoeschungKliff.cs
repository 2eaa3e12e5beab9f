/*
 * Supplies the two-entry state table, 2400 Befestigt and 2500 Unbefestigt, that AX_BoeschungKliff
 * uses for its ZUS attribute. Unlike the soil tables, it builds its list with new
 * FM_NAS_SchlüsselWerte_WerteListe(3) and three-argument entries whose last value is empty.
 */
using System.Xml;

namespace PelroTro.FenteNor
{
  /// <summary>
  /// AAA_S_Zustand_BoeschungKliff,
  /// </summary>
  public sealed class AX_Zustand_BoeschungKliff : FM_NAS_SchlüsselWerte
  {
    static private IFM_NAS_SchlüsselWerte_WerteListe Liste;
    static AX_Zustand_BoeschungKliff()
    {
      Liste = new FM_NAS_SchlüsselWerte_WerteListe(3);
      Liste.Add("2400", "Befestigt", "");
      Liste.Add("2500", "Unbefestigt", "");
    }

    public AX_Zustand_BoeschungKliff(XmlNode xmlNN, string KurzBezeichnung) : base(xmlNN, KurzBezeichnung)
    {
      InterneListe = Liste;
    }
  };
}
