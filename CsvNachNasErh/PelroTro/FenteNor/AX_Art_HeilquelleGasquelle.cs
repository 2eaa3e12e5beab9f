using System.Xml;


namespace PelroTro.FenteNor { 
	/// <summary>
	/// Liste der Werte für den Datentyp "AX_Art_HeilquelleGasquelle"
	/// </summary> 
  public sealed class AX_Art_HeilquelleGasquelle : FM_NAS_SchlüsselWerte {
    /// <summary>
    /// Shared by all instances; two permitted keys, 4010 and 4020.
    /// </summary>
    private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

    static AX_Art_HeilquelleGasquelle() {
      Liste = new FM_NAS_SchlüsselWerte_WerteListe(2);
      Liste.Add("4010", "Heilquelle");
      Liste.Add("4020", "Gasquelle, Mofette");
    }

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="xmlNN">XMLNode des Attributes</param>
    /// <param name="KurzBezeichnung">Kurzbezeichnung [Parameter für Plausibilitäsprüfung]</param>
    public AX_Art_HeilquelleGasquelle(XmlNode xmlNN, string KurzBezeichnung)
      : base(xmlNN, KurzBezeichnung) {
      this.InterneListe = Liste;
    }
  }
}
