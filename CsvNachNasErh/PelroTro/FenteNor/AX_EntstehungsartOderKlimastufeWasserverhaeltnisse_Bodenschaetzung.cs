/*
 * Supplies the shared code-to-text table for the attribute that records origin, climate level or
 * water conditions in soil valuation data. A static constructor fills the list once. Each instance
 * constructor, after the base class has handled the XML node and short code, points InterneListe
 * at it.
 */
using System.Xml;

namespace PelroTro.FenteNor
{
  /// <summary>
  /// AAA_S_EntstehungsartOderKlimastufeWasserverhaeltnisse_Bodenschaetzung
  /// </summary>
  public sealed class AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_Bodenschaetzung : FM_NAS_SchlüsselWerte_Bodenschätzung
  {
    /// <summary>
    /// One list for the whole type, written only in the static constructor.
    /// </summary>
    static private IFM_NAS_SchlüsselWerte_WerteListe Liste;
    static AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_Bodenschaetzung()
    {
      Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
      // The leading digit groups the entries: 1 Diluvium, 2 Löß, 3 Alluvium and related, 4
      // Verwitterung, 5 origin not recognisable, 6 climate levels, 7 water levels.
      Liste.Add("1000", "Diluvium (D)");
      Liste.Add("1100", "Diluvium über Alluvium (DAl)");
      Liste.Add("1200", "Diluvium über Löß (DLö)");
      Liste.Add("1300", "Diluvium über Verwitterung (DV)");
      Liste.Add("1400", "Diluvium, gesteinig (Dg)");
      Liste.Add("1410", "Diluvium, gesteinig über Alluvium (DgAl)");
      Liste.Add("1420", "Diluvium, gesteinig über Löß (DgLö)");
      Liste.Add("1430", "Diluvium, gesteinig über Verwitterung (DgV)");
      Liste.Add("2000", "Löß (Lö)");
      Liste.Add("2100", "Löß über Diluvium (LöD)");
      Liste.Add("2110", "Löß, Diluvium, Gesteinsböden (LöDg)");
      Liste.Add("2120", "Löß, Diluvium, Verwitterung (LöDV)");
      Liste.Add("2200", "Löß über Alluvium (LöAl)");
      Liste.Add("2300", "Löß über Verwitterung (LöV)");
      Liste.Add("2310", "Löß, Verwitterung, Gesteinsböden (LöVg)");
      Liste.Add("2400", "Löß über Verwitterung, gesteinig (LöVg)");
      Liste.Add("3000", "Alluvium (Al)");
      Liste.Add("3100", "Alluvium über Diluvium (AlD)");
      Liste.Add("3200", "Alluvium über Löß (AlLö)");
      Liste.Add("3300", "Alluvium über Verwitterung (AlV)");
      Liste.Add("3400", "Alluvium, gesteinig (Alg)");
      Liste.Add("3410", "Alluvium, gesteinig über Diluvium (AlgD)");
      Liste.Add("3420", "Alluvium, gesteinig über Löß (AlgLö)");
      Liste.Add("3430", "Alluvium, gesteinig über Verwitterung (AlgV)");
      Liste.Add("3500", "Alluvium, Marsch (AlMa)");
      Liste.Add("3610", "Alluvium, Moor (AlMo)");
      Liste.Add("3620", "Moor, Alluvium (MoAI)");
      Liste.Add("3700", "Mergel (Me)");
      Liste.Add("4000", "Verwitterung (V)");
      Liste.Add("4100", "Verwitterung über Diluvium (VD)");
      Liste.Add("4200", "Verwitterung über Alluvium (VAl)");
      Liste.Add("4300", "Verwitterung über Löß (VLö)");
      Liste.Add("4400", "Verwitterung, Gesteinsböden (Vg)");
      Liste.Add("4410", "Verwitterung, Gesteinsböden über Diluvium (VgD)");
      Liste.Add("5000", "Entstehungsart nicht erkennbar (-)");
      // Each climate code carries a letter from a to d, e.g. "6200" pairs with "Klimastufe 7,9° -
      // 7,0° C (b)".
      Liste.Add("6100", "Klimastufe 8° C und darüber (a)");
      Liste.Add("6200", "Klimastufe 7,9° - 7,0° C (b)");
      Liste.Add("6300", "Klimastufe 6,9° - 5,7° C (c)");
      Liste.Add("6400", "Klimastufe 5,6° C und darunter (d)");
      Liste.Add("7100", "Wasserstufe (1)");
      Liste.Add("7200", "Wasserstufe (2)");
      Liste.Add("7300", "Wasserstufe (3)");
      Liste.Add("7400", "Wasserstufe (4)");
      // Suffixed water levels come after the plain ones. 7410 follows 7400, while 7520 (3-) and
      // 7530 (3+4) come after 7510 rather than next to 7300.
      Liste.Add("7410", "Wasserstufe (4-)");
      Liste.Add("7500", "Wasserstufe (5)");
      Liste.Add("7510", "Wasserstufe (5-)");
      Liste.Add("7520", "Wasserstufe (3-)");
      Liste.Add("7530", "Wasserstufe (3+4)");
    }

    public AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_Bodenschaetzung(XmlNode xmlNN, string KurzBezeichnung) : base(xmlNN, KurzBezeichnung)
    {
      // Assigned once the base constructor has returned, so every instance shares the same list
      // object.
      InterneListe = Liste;
    }
  };
}
