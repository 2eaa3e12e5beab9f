/*
 * Supplies the fixed code-to-text table for one soil-type attribute of soil valuation data and
 * attaches it to every instance built from XML. A static constructor fills a single shared list
 * once. Each instance constructor first lets the base class handle the XML node and short code,
 * then points InterneListe at that shared list. The runtime runs a static constructor before the
 * first instance is created, so the table is always complete by the time any instance uses it.
 */
using System.Xml;

namespace PelroTro.FenteNor
{
  /// <summary>
  /// AAA_S_Bodenart_Bodenschaetzung
  /// </summary>
  public sealed class AX_Bodenart_Bodenschaetzung : FM_NAS_SchlüsselWerte_Bodenschätzung
  {
    /// <summary>
    /// Shared by all instances and written only by the static constructor, so each instance holds a
    /// reference to this one list rather than its own.
    /// </summary>
    static private IFM_NAS_SchlüsselWerte_WerteListe Liste;
    static AX_Bodenart_Bodenschaetzung()
    {
      // The list comes from a factory on FM_NAS_AttributBase and takes two-argument entries (code,
      // text), unlike the list AX_Zustand_BoeschungKliff builds with new and three-argument
      // entries.
      Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
      // Codes are four-digit strings, and the text holds the name with its abbreviation in
      // brackets, e.g. "3100" pairs with "Lehm (L)". Entries are not added in ascending code
      // order: 1200 comes after 5000, and 7120 after 7800.
      Liste.Add("1100", "Sand (S)");
      Liste.Add("2100", "Lehmiger Sand (lS)");
      Liste.Add("3100", "Lehm (L)");
      Liste.Add("4100", "Ton (T)");
      Liste.Add("5000", "Moor (Mo)");
      Liste.Add("1200", "Anlehmiger Sand (Sl)");
      Liste.Add("2200", "Stark lehmiger Sand (SL)");
      Liste.Add("3200", "Sandiger Lehm (sL)");
      Liste.Add("4200", "Schwerer Lehm (LT)");
      // The 61xx codes pair a mineral soil with moor, mineral first; the 62xx codes put moor
      // first.
      Liste.Add("6110", "Sand, Moor (SMo)");
      Liste.Add("6120", "Lehmiger Sand, Moor (lSMo)");
      Liste.Add("6130", "Lehm, Moor (LMo)");
      Liste.Add("6140", "Ton, Moor (TMo)");
      Liste.Add("6210", "Moor,Sand (MoS)");
      Liste.Add("6220", "Moor, Lehmiger Sand (MolS)");
      Liste.Add("6230", "Moor, Lehm (MoL)");
      Liste.Add("6240", "Moor, Ton (MoT)");
      // From here to 8240 the entries describe layered soils, one soil lying on another, shown
      // with a slash in the abbreviation.
      Liste.Add("7110", "Sand auf sandigem Lehm (S/sL)");
      Liste.Add("7130", "Sand auf schwerem Lehm (S/LT)");
      Liste.Add("7210", "Anlehmiger Sand auf Lehm (Sl/L)");
      Liste.Add("7220", "Anlehmiger Sand auf schwerem Lehm (Sl/LT)");
      Liste.Add("7230", "Anlehmiger Sand auf Ton (Sl/T)");
      Liste.Add("7310", "Lehmiger Sand auf schwerem Lehm (lS/LT)");
      Liste.Add("7320", "Lehmiger Sand auf Sand (lS/S)");
      Liste.Add("7400", "Stark lehmiger Sand auf Ton (SL/T)");
      Liste.Add("7510", "Ton auf stark lehmigen Sand (T/SL)");
      Liste.Add("7530", "Ton auf anlehmigen Sand (T/Sl)");
      Liste.Add("7610", "Schwerer Lehm auf lehmigen Sand (LT/lS)");
      Liste.Add("7620", "Schwerer Lehm auf anlehmigen Sand (LT/Sl)");
      Liste.Add("7630", "Schwerer Lehm auf Sand (LT/S)");
      Liste.Add("7710", "Lehm auf anlehmigen Sand (L/Sl)");
      Liste.Add("7800", "Sandiger Lehm auf Sand (sL/S)");
      Liste.Add("7120", "Sand auf Lehm (S/L)");
      Liste.Add("7140", "Sand auf Ton (S/T)");
      Liste.Add("7330", "Lehmiger Sand auf Ton (lS/T)");
      Liste.Add("7520", "Ton auf lehmigen Sand (T/lS)");
      Liste.Add("7540", "Ton auf Sand (T/S)");
      Liste.Add("7720", "Lehm auf Sand (L/S)");
      Liste.Add("8110", "Sand auf Moor (S/Mo)");
      Liste.Add("8120", "Lehmiger Sand auf Moor (lS/Mo)");
      Liste.Add("8130", "Lehm auf Moor (L/Mo)");
      Liste.Add("8140", "Ton auf Moor (T/Mo)");
      Liste.Add("8210", "Moor auf Sand (Mo/S)");
      Liste.Add("8220", "Moor auf lehmigen Sand (Mo/lS)");
      Liste.Add("8230", "Moor auf Lehm (Mo/L)");
      Liste.Add("8240", "Moor auf Ton (Mo/T)");
      // The 91xx and 92xx codes cover soil changes and stony or rocky soils; 93xx and 94xx add
      // further layerings, many of them on marl.
      Liste.Add("9120", "Bodenwechsel vom Lehm zu Moor (L+Mo)");
      Liste.Add("9130", "Lehmiger Sand mit starkem Steingehalt (lSg)");
      Liste.Add("9140", "Lehm mit starkem Steingehalt (Lg)");
      Liste.Add("9150", "lehmiger Sand mit Steinen und Blöcken (lS+St)");
      Liste.Add("9160", "Lehm mit Steinen und Blöcken L+St)");
      Liste.Add("9170", "Steine und Blöcke mit lehmigem Sand (St+lS)");
      Liste.Add("9180", "Steine und Blöcke mit Lehm (St+L)");
      Liste.Add("9190", "lehmiger Sand mit Felsen (lS+Fe)");
      Liste.Add("9200", "Lehm mit Felsen (L+Fe)");
      Liste.Add("9210", "Felsen mit lehmigem Sand (Fe+lS)");
      Liste.Add("9220", "Felsen mit Lehm (Fe+L)");
      Liste.Add("9310", "Sand auf lehmigen Sand (S/lS)");
      Liste.Add("9320", "Anlehmiger Sand auf Mergel (Sl/Me)");
      Liste.Add("9330", "Anlehmiger Sand auf sandigem Lehm (Sl/sL)");
      Liste.Add("9340", "Lehmiger Sand auf Lehm (lS/L)");
      Liste.Add("9350", "Lehmiger Sand auf Mergel (lS/Me)");
      Liste.Add("9360", "Lehmiger Sand auf sandigem Lehm (lS/sL)");
      Liste.Add("9370", "Lehmiger Sand, Mergel (lSMe)");
      Liste.Add("9380", "Lehmiger Sand, Moor auf Mergel (lSMo/Me)");
      Liste.Add("9390", "Anlehmiger Sand, Moor (SlMo)");
      Liste.Add("9410", "Lehm auf Mergel (L/Me)");
      Liste.Add("9420", "Lehm, Moor auf Mergel (LMo/Me)");
      Liste.Add("9430", "Schwerer Lehm auf Moor (LT/Mo)");
      Liste.Add("9440", "Ton auf Mergel (T/Me)");
      Liste.Add("9450", "Moor auf Mergel (Mo/Me)");
      Liste.Add("9460", "Moor, Lehm auf Mergel (MoL/Me)");
      Liste.Add("9470", "Moor, Mergel (MoMe)");
      Liste.Add("9480", "LößDiluvium(LöD)");
      Liste.Add("9490", "AlluviumDiluvium(AlD)");
    }

    public AX_Bodenart_Bodenschaetzung(XmlNode xmlNN, string KurzBezeichnung) : base(xmlNN, KurzBezeichnung)
    {
      // Assigned only after the base constructor has returned, so code running inside the base
      // constructor cannot reach this table through InterneListe yet.
      InterneListe = Liste;
    }
  };
}
