/*
 * Defines the fixed table of codes for the art of a public-area facility, where each four-digit
 * key string is paired with a display text. The static constructor fills one shared table the
 * first time the type is used. Every instance is built from an attribute node and a short
 * designation, which go to the base constructor. The instance then points InterneListe at the
 * shared table, so all instances of this type see the same entries.
 */
using System.Xml;


namespace PelroTro.FenteNor { 
	/// <summary>
	/// Liste der Werte für den Datentyp "AX_Art_EinrichtungInOeffentlichenBereichen"
	/// </summary> 
  public sealed class AX_Art_EinrichtungInOeffentlichenBereichen : FM_NAS_SchlüsselWerte {
    private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

    static AX_Art_EinrichtungInOeffentlichenBereichen() {
      // The table comes from a factory on FM_NAS_AttributBase rather than a constructor call.
      // Entries are added in ascending key order, and no key is added twice.
      Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
      Liste.Add("1100", "Kommunikationseinrichtung");
      Liste.Add("1110", "Fernsprechhäuschen");
      Liste.Add("1120", "Briefkasten");
      Liste.Add("1130", "Notrufeinrichtung");
      Liste.Add("1140", "Feuermelder");
      Liste.Add("1150", "Polizeirufsäule");
      Liste.Add("1200", "Kabelkasten, Schaltkasten");
      Liste.Add("1300", "Verkehrszeichen");
      Liste.Add("1310", "Verkehrsampel");
      Liste.Add("1320", "Freistehende Hinweistafel, -zeichen");
      Liste.Add("1330", "Wegweiser von besonderer Bedeutung");
      Liste.Add("1340", "Freistehende Warntafel");
      Liste.Add("1350", "Bushaltestelle");
      Liste.Add("1400", "Markierungshinweise, -steine");
      // Only this entry passes a third argument, which is a longer explanatory text for the code.
      Liste.Add("1410", "Kilometerstein, -tafel", "'Kilometerstein, -tafel' ist ein Punkt mit einem festen Wert im Netz der Autobahnen oder Schienenbahnen der in der Örtlichkeit durch eine Markierung (z. B. Kilometerstein) repräsentiert wird.");
      Liste.Add("1420", "Ortsdurchfahrtsstein");
      Liste.Add("1430", "Fischereigrenzstein");
      Liste.Add("1500", "Bahnübergang, Schranke");
      Liste.Add("1510", "Tor");
      Liste.Add("1600", "Laterne, Kandelaber");
      Liste.Add("1610", "Gaslaterne");
      Liste.Add("1620", "Laterne, elektrisch");
      Liste.Add("1630", "Gaskandelaber");
      Liste.Add("1640", "Kandelaber, elektrisch");
      Liste.Add("1650", "Hängende Lampe");
      Liste.Add("1700", "Säule, Werbefläche");
      Liste.Add("1710", "Leuchtsäule");
      Liste.Add("1910", "Fahnenmast");
      Liste.Add("2100", "Straßensinkkasten");
      Liste.Add("2200", "Müllbox");
      Liste.Add("2300", "Kehrichtgrube");
      Liste.Add("2400", "Uhr");
      Liste.Add("2500", "Richtscheinwerfer");
      Liste.Add("2600", "Flutlichtmast");
      Liste.Add("9999", "Sonstiges");
    }

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="xmlNN">XMLNode des Attributes</param>
    /// <param name="KurzBezeichnung">Kurzbezeichnung [Parameter für Plausibilitäsprüfung]</param>
    public AX_Art_EinrichtungInOeffentlichenBereichen(XmlNode xmlNN, string KurzBezeichnung)
      : base(xmlNN, KurzBezeichnung) {
      // This is assigned after the base constructor has returned, so InterneListe does not yet
      // hold this table while the base constructor runs.
      this.InterneListe = Liste;
    }
  }
}
