/*
 * Supplies the shared code-to-text table for additional remarks in soil valuation data. The static
 * constructor fills it once, and each instance constructor assigns it to InterneListe after the
 * base class has handled the XML node.
 */
using System.Xml;

namespace PelroTro.FenteNor
{
  /// <summary>
  /// AAA_S_SonstigeAngaben_Bodenschaetzung
  /// </summary>
  public sealed class AX_SonstigeAngaben_Bodenschaetzung : FM_NAS_SchlüsselWerte_Bodenschätzung
  {
    static private IFM_NAS_SchlüsselWerte_WerteListe Liste;
    static AX_SonstigeAngaben_Bodenschaetzung()
    {
      Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
      // The 1xxx codes describe water conditions, 2xxx land use such as meadow, pasture or garden,
      // and 3000 to 5000 types of cultivation and poorest land.
      Liste.Add("1100", "Nass, zu viel Wasser (Wa+)");
      Liste.Add("1200", "Trocken, zu wenig Wasser (Wa-)");
      Liste.Add("1300", "Besonders günstige Wasserverhältnisse (Wa gt)");
      Liste.Add("1400", "Rieselwasser, künstliche Bewässerung (RiWa)");
      Liste.Add("2100", "Unbedingtes Wiesenland (W)");
      Liste.Add("2200", "Streuwiese (Str)");
      Liste.Add("2300", "Hutung (Hu)");
      Liste.Add("2400", "Acker-Hackrain (A-Hack)");
      Liste.Add("2500", "Grünland-Hackrain (Gr-Hack)");
      Liste.Add("2600", "Garten (G)");
      Liste.Add("3000", "Neukultur (N)");
      Liste.Add("4000", "Tiefkultur (T)");
      Liste.Add("5000", "Geringstland (Ger)");
      // 9000 is the only entry here without a bracketed abbreviation.
      Liste.Add("9000", "Nachschätzung erforderlich");
    }

    public AX_SonstigeAngaben_Bodenschaetzung(XmlNode xmlNN, string KurzBezeichnung) : base(xmlNN, KurzBezeichnung)
    {
      InterneListe = Liste;
    }
  };
}
