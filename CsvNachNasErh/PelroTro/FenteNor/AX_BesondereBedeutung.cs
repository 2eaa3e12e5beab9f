using System.Xml;


namespace PelroTro.FenteNor { 
	/// <summary>
	/// Liste der Werte für den Datentyp "AX_BesondereBedeutung"
	/// </summary> 
  public sealed class AX_BesondereBedeutung : FM_NAS_SchlüsselWerte {
    /// <summary>
    /// Shared by all instances; filled once by the static constructor.
    /// </summary>
    private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

    /// <summary>
    /// Two permitted keys: 1600 and 1610.
    /// </summary>
    static AX_BesondereBedeutung() {
      Liste = new FM_NAS_SchlüsselWerte_WerteListe(2);
      Liste.Add("1600", "Höhenpunkt auf Wasserfläche");
      Liste.Add("1610", "Wegepunkt");
    }

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="xmlNN">XMLNode des Attributes</param>
    /// <param name="KurzBezeichnung">Kurzbezeichnung [Parameter für Plausibilitäsprüfung]</param>
    public AX_BesondereBedeutung(XmlNode xmlNN, string KurzBezeichnung)
      : base(xmlNN, KurzBezeichnung) {
      this.InterneListe = Liste;
    }
  }
}
