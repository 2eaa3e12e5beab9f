/*
 * Supplies the four-entry code-to-text table for the crop type in soil valuation data, from "1000"
 * Ackerland to "4000" Grünland-Acker. A static constructor fills it once, and every instance
 * points InterneListe at that shared list after the base constructor has run.
 */
using System.Xml;

namespace PelroTro.FenteNor
{
  /// <summary>
  /// AAA_S_Kulturart_Bodenschaetzung
  /// </summary>
  public sealed class AX_Kulturart_Bodenschaetzung : FM_NAS_SchlüsselWerte_Bodenschätzung
  {
    static private IFM_NAS_SchlüsselWerte_WerteListe Liste;
    static AX_Kulturart_Bodenschaetzung()
    {
      Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
      Liste.Add("1000", "Ackerland (A)");
      Liste.Add("2000", "Acker-Grünland (AGr)");
      Liste.Add("3000", "Grünland (Gr)");
      Liste.Add("4000", "Grünland-Acker (GrA)");
    }

    public AX_Kulturart_Bodenschaetzung(XmlNode xmlNN, string KurzBezeichnung) : base(xmlNN, KurzBezeichnung)
    {
      InterneListe = Liste;
    }
  };
}
