/*
 * Supplies the shared code-to-text table for the condition level or soil level in soil valuation
 * data. The static constructor fills it once, and each instance points InterneListe at it after
 * the base constructor has run.
 */
using System.Xml;

namespace PelroTro.FenteNor
{
  /// <summary>
  /// AAA_S_ZustandsstufeOderBodenstufe_Bodenschaetzung
  /// </summary>
  public sealed class AX_ZustandsstufeOderBodenstufe_Bodenschaetzung : FM_NAS_SchlüsselWerte_Bodenschätzung
  {
    static private IFM_NAS_SchlüsselWerte_WerteListe Liste;
    static AX_ZustandsstufeOderBodenstufe_Bodenschaetzung()
    {
      Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
      // 1100 to 1700 are condition levels 1 to 7, and 1800 covers mixed, layered and artificially
      // altered soils.
      Liste.Add("1100", "Zustandsstufe (1)");
      Liste.Add("1200", "Zustandsstufe (2)");
      Liste.Add("1300", "Zustandsstufe (3)");
      Liste.Add("1400", "Zustandsstufe (4)");
      Liste.Add("1500", "Zustandsstufe (5)");
      Liste.Add("1600", "Zustandsstufe (6)");
      Liste.Add("1700", "Zustandsstufe (7)");
      Liste.Add("1800", "Zustandsstufe Misch- und Schichtböden sowie künstlichveränderte Böden (-)");
      // The 2xxx and 3xxx codes hold soil levels in Roman numerals. 2400 is the mixed-soil case
      // for this group, and 3100 to 3300 add combined and further levels.
      Liste.Add("2100", "Bodenstufe (I)");
      Liste.Add("2200", "Bodenstufe (II)");
      Liste.Add("2300", "Bodenstufe (III)");
      Liste.Add("2400", "Bodenstufe Misch- und Schichtböden sowie künstlich veränderte Böden (-)");
      Liste.Add("3100", "Bodenstufe (II+III)");
      Liste.Add("3200", "Bodenstufe (\"(III)\")");
      Liste.Add("3300", "Bodenstufe (IV)");
    }

    public AX_ZustandsstufeOderBodenstufe_Bodenschaetzung(XmlNode xmlNN, string KurzBezeichnung) : base(xmlNN, KurzBezeichnung)
    {
      InterneListe = Liste;
    }
  };
}
