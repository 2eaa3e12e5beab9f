using System.Xml;


namespace PelroTro.FenteNor { 
	/// <summary>
	/// Liste der Werte für den Datentyp "AX_HydrologischesMerkmal_HeilquelleGasquelle"
	/// </summary> 
  public sealed class AX_HydrologischesMerkmal_HeilquelleGasquelle : FM_NAS_SchlüsselWerte {
    /// <summary>
    /// Shared by all instances; two permitted keys, 4000 and 5000.
    /// </summary>
    private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

    static AX_HydrologischesMerkmal_HeilquelleGasquelle () {
      Liste = new FM_NAS_SchlüsselWerte_WerteListe(2);
      Liste.Add("4000", "Ständig schüttend");
      Liste.Add("5000", "Nicht ständig schüttend");
    }

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="xmlNN">XMLNode des Attributes</param>
    /// <param name="KurzBezeichnung">Kurzbezeichnung [Parameter für Plausibilitäsprüfung]</param>
    public AX_HydrologischesMerkmal_HeilquelleGasquelle(XmlNode xmlNN, string KurzBezeichnung)
      : base(xmlNN, KurzBezeichnung) {
      // Every instance points to the one static list.
      this.InterneListe = Liste;
    }
  }
}
