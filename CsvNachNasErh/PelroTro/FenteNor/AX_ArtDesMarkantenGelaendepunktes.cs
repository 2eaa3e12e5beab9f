using System.Xml;


namespace PelroTro.FenteNor { 
	/// <summary>
	/// Liste der Werte für den Datentyp "AX_ArtDesMarkantenGelaendepunktes"
	/// </summary> 
  public sealed class AX_ArtDesMarkantenGelaendepunktes : FM_NAS_SchlüsselWerte {
    /// <summary>
    /// Shared by all instances; filled once by the static constructor and handed to each instance.
    /// </summary>
    private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

    /// <summary>
    /// Three permitted keys: 1400, 1410, 1420. The argument 3 matches that count.
    /// </summary>
    static AX_ArtDesMarkantenGelaendepunktes() {
      Liste = new FM_NAS_SchlüsselWerte_WerteListe(3);
      Liste.Add("1400", "Kuppenpunkt");
      Liste.Add("1410", "Kesselpunkt");
      Liste.Add("1420", "Sattelpunkt");
    }

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="xmlNN">XMLNode des Attributes</param>
    /// <param name="KurzBezeichnung">Kurzbezeichnung [Parameter für Plausibilitäsprüfung]</param>
    public AX_ArtDesMarkantenGelaendepunktes(XmlNode xmlNN, string KurzBezeichnung)
      : base(xmlNN, KurzBezeichnung) {
      this.InterneListe = Liste;
    }
  }
}
