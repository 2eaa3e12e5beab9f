/*
 * Models one public-area facility read from an XML element, with an art code and a kilometre text.
 * Write_XML emits both again, and the signature members turn the art key into drawing signature
 * numbers. GetPpoSignatur maps each listed key to a point signature, and PosSignatur starts from
 * that point signature and adds area, line or text settings for a few keys. GetPtoSignatur picks a
 * text signature for the designations "ART" or "KMA", the same short designations that AnalyseXML
 * gives the attributes. A missing art attribute is treated as key "0000", which matches no
 * specific case.
 */
using System;


using System.Xml;

/// <summary>
/// Der Namesraum enthält Klassen die von der NAS-Schnittstelle (NAS-Toolbox) abgeleitet sind.
/// </summary>
namespace PelroTro.FenteNor { 
	/// <summary>
	/// Mit der Art der Einrichtung in öffentlichen Bereichen erfasste Einrichtung.
  /// originäre Elementart: EinrichtungInOeffentlichenBereichen
	/// </summary>
	public sealed class AX_EinrichtungInOeffentlichenBereichen : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln {
    // ATTRIBUTE
    /// <summary>
    /// Feste oder variable Einrichtung in öffentlichen Bereichen gem. Attributart 0118.
    /// </summary>
    public AX_Art_EinrichtungInOeffentlichenBereichen art;
    /// <summary>
    /// Angabe der Entfernung des zum angegebenen Ort (Gemeinde) gelegenen Punktes von einem aus der Feldbezeichnung hervorgehenden Bezugspunkt in Kilometer, im Eisenbahnnetz auch mit zugehörigen Zehner-Metern.
    /// </summary>
    public FM_NAS_StringAttribut kilometerangabe;

    public AX_EinrichtungInOeffentlichenBereichen() : this(true) {} // nur zur Info

    /// <summary>
    /// Konstruktor.
    /// </summary>
    /// <param name="Leer">true: erzeugt eine Kopie mit Übergabe aller Attribute und Attributfelder; false: erzeugt Kopie ohne alle Attribute</param>
		public AX_EinrichtungInOeffentlichenBereichen( bool Leer ) : base(Leer) { }

		/// <summary>
		/// Builds the object from its XML element: the base is started with false, and ReadXmlNodes
		/// receives the expected element name together with the node.
		/// </summary>
		public AX_EinrichtungInOeffentlichenBereichen(System.Xml.XmlNode xmlN) : base(false) {
      ReadXmlNodes("AX_EinrichtungInOeffentlichenBereichen", xmlN);
    }

    /// <summary>
    /// Handles one child node by its local name and passes every other name to the base class. A
    /// second node with the same name replaces the field, while each attribute created is still
    /// passed to _AlleAttribute.Add.
    /// </summary>
    public override void AnalyseXML(System.Xml.XmlNode xmlNN) {
      string nn = xmlNN.LocalName;
      switch (nn) {
        case "art":
          art = new AX_Art_EinrichtungInOeffentlichenBereichen(xmlNN, "ART");
          _AlleAttribute.Add(art);
          break;
        case "kilometerangabe":
          kilometerangabe = new FM_NAS_StringAttribut(xmlNN,"KMA");
          _AlleAttribute.Add(kilometerangabe);
          break;
        default:
          base.AnalyseXML(xmlNN);
          break;
      }
    }

    /// <summary>
    /// Returns a fixed object-kind code string, which the Objektart property exposes.
    /// </summary>
    private string Get_Objektart() {
      return "51010";
    }

    private string Get_Objekt_Kurzbezeichnung() {
      return "";
    }

    /// <summary>
    /// XML Ausgabe des Objektes.
    /// </summary>
    /// <param name="xml_out">XML-Rumpf</param>
    public override void Write_XML(System.Text.StringBuilder xml_out) {
      // Writes the opening tag with the gml:id, then the inherited content, then art and then
      // kilometerangabe, each only if it was read, and finally the closing tag. The inherited
      // elements therefore always come before this type's own.
      xml_out.AppendLine("<adv:AX_EinrichtungInOeffentlichenBereichen gml:id=\"" + this.id + "\">"); base.Write_XML(xml_out);
      if (this.art != null) { this.art.Write_XML(xml_out); }
      if (this.kilometerangabe != null) { this.kilometerangabe.Write_XML(xml_out); }
      xml_out.AppendLine("</adv:AX_EinrichtungInOeffentlichenBereichen>");
    }

    /// <summary>
    /// Only the designation "Pfeil" yields a line signature, 2004. Any other value returns an empty
    /// LPO_Signatur.
    /// </summary>
    public override LPO_Signatur GetLPOSignatur(string Art) {
      LPO_Signatur Sig = new LPO_Signatur();

      if (Art == "Pfeil") {
        Sig.Signatur = "2004";
      }

      return Sig;
    }
    public override FM_ALKIS_SignaturNummern PosSignatur {
      get {
        // Starts from an empty set of signature numbers and fills only the names that the key
        // needs.
        FM_ALKIS_SignaturNummern Sig = new FM_ALKIS_SignaturNummern();
        string Schlüssel;
        if (this.art != null) {
          Schlüssel = art.Schlüssel;
          // The point signature comes from the same key chain as GetPpoSignatur. Keys without a
          // branch there, such as 1400, 1430 or 9999, leave PunktSignaturName at the value of a
          // fresh PPO_Signatur.
          PPO_Signatur SigPunkt = GetPpoSignatur("ART");
          Sig.PunktSignaturName = SigPunkt.Signatur;
        } else {
          // With no art attribute, no point signature is set, and this placeholder key matches
          // none of the cases below, so the final else applies.
          Schlüssel = "0000";
        }
        if (Schlüssel == "1110") {             // Telefonzelle
          Sig.FlächenSignaturName = "1330";
        }
        else if (Schlüssel == "1420") { // Ortsdurchfahrtsschild
          Sig.SchriftSignaturName = "4070";
          Sig.PositionierungsregelSchrift = "3007";
        }
        else if (Schlüssel == "1500") {        // Bahnübergang/Schranke
          Sig.LinienSignaturName = "2002";
          Sig.PunktSignaturName = "3586";
        }
        else if (Schlüssel == "1650") {        // Hängelampe -> Punktsignatur aufnehmen und über der Straße zeichnen...
          Sig.LinienSignaturName = "2002";
          Sig.LinenSymbolName = "3562";
          Sig.PositionierungsregelSymboleAnLinien = "2027";
        }
        else if (Schlüssel == "2200") {        // Müllbox
          Sig.FlächenSignaturName = "1330";
        }
        else if (Schlüssel == "9999") {        // sonstiges
          Sig.FlächenSignaturName = "1330";
        }
        else {
          Sig.FlächenSignaturName = "1410";   // Lieschensignatur
          Sig.LinienSignaturName = "2518";
        }
        return Sig;
      }
    }
    public override PPO_Signatur GetPpoSignatur(string Art) {
      PPO_Signatur Sig = new PPO_Signatur();

      // A designation of three blanks is treated as "ART". Any other designation returns an empty
      // signature.
      if (Art == "   ") {
        Art = "ART";
      }
      if (this.art != null) {
        // The key is only looked up when an art attribute exists. Keys with no branch below (1400,
        // 1430, 9999) also leave Signatur unset.
        if (Art == "ART") {
          string Schlüssel = this.art.Schlüssel;
          if (Schlüssel == "1100") {          //  Kommunikationseinrichtung		
            Sig.Signatur = "3541";
          }
          else if (Schlüssel == "1110") {     //  Telefonzelle		
            Sig.Signatur = "3542";
          }
          else if (Schlüssel == "1120") {     //  Briefkasten		
            Sig.Signatur = "3544";
          }
          else if (Schlüssel == "1130") {     //  Notrufeinrichtung		
            Sig.Signatur = "3545";
          }
          else if (Schlüssel == "1140") {     //  Feuermelder		
            Sig.Signatur = "3546";
          }
          else if (Schlüssel == "1150") {     //  Polizeirufsäule		
            Sig.Signatur = "3547";
          }
          else if (Schlüssel == "1200") {     //  Kabelkasten, Schaltkasten		
            Sig.Signatur = "3548";
          }
          else if (Schlüssel == "1300") {     //  Verkehrszeichen		
            Sig.Signatur = "3549";
          }
          else if (Schlüssel == "1310") {     //  Verkehrsampel		
            Sig.Signatur = "3550";
          }
          else if (Schlüssel == "1320") {     //  Freistehende Hinweistafel, -zeichen		
            Sig.Signatur = "3551";
          }
          else if (Schlüssel == "1330") {     //  Wegweiser von besonderer Bedeutung		
            Sig.Signatur = "3552";
          }
          else if (Schlüssel == "1340") {     //  Freistehende Warntafel		
            Sig.Signatur = "3553";
          }
          else if (Schlüssel == "1350") {     //  Bushaltestelle		
            Sig.Signatur = "3554";
          }
          else if (Schlüssel == "1410") {     //  Kilometerstein, -tafel		
            Sig.Signatur = "3555";
          }
          else if (Schlüssel == "1420") {     //  Ortsdurchfahrtsstein		
            Sig.Signatur = "3556";
          }
          else if (Schlüssel == "1500") {     //  Bahnübergang, Schranke		
            Sig.Signatur = "3586";
          }
          else if (Schlüssel == "1510") {     //  Tor		
            Sig.Signatur = "2521";
          }
          else if (Schlüssel == "1600") {     //  Laterne, Kandelaber		
            Sig.Signatur = "3557";
          }
          else if (Schlüssel == "1610") {     //  Gaslaterne		
            Sig.Signatur = "3558";
          }
          else if (Schlüssel == "1620") {     //  Laterne, elektrisch		
            Sig.Signatur = "3559";
          }
          else if (Schlüssel == "1630") {     //  Gaskandelaber		
            Sig.Signatur = "3560";
          }
          else if (Schlüssel == "1640") {     //  Kandelaber, elektrisch		
            Sig.Signatur = "3561";
          }
          else if (Schlüssel == "1650") {     //  Hängende Lampe		
            Sig.Signatur = "3562";
          }
          else if (Schlüssel == "1700") {     //  Säule, Werbefläche		
            Sig.Signatur = "3563";
          }
          else if (Schlüssel == "1710") {     //  Leuchtsäule		
            Sig.Signatur = "3564";
          }
          else if (Schlüssel == "1910") {     //  Fahnenmast		
            Sig.Signatur = "3565";
          }
          else if (Schlüssel == "2100") {     //  Straßensinkkasten		
            Sig.Signatur = "3566";
          }
          else if (Schlüssel == "2200") {     //  Müllbox		
            Sig.Signatur = "3567";
          }
          else if (Schlüssel == "2300") {     //  Kehrichtgrube		
            Sig.Signatur = "3568";
          }
          else if (Schlüssel == "2400") {     //  Uhr		
            Sig.Signatur = "3569";
          }
          else if (Schlüssel == "2500") {     //  Richtscheinwerfer		
            Sig.Signatur = "3570";
          }
          else if (Schlüssel == "2600") {     //  Flutlichtmast		
            Sig.Signatur = "3571";
          }
        }
      }
      return Sig;
    }

    public override PTO_Signatur GetPtoSignatur(string Art) {
      PTO_Signatur PTO = new PTO_Signatur();

      // The designations match those given to the attributes in AnalyseXML, and any other value
      // returns an empty PTO_Signatur.
      if (Art == "ART") {
        PTO.Signatur = "4070";
        if (this.art != null) {
          // The label is the art attribute's Text, except for key 1420, whose label becomes the
          // fixed abbreviation "OD". Without an art attribute, signature 4070 is still set but the
          // label has no text.
          PTO.Schriftinhalt = this.art.Text;
          if (art.Schlüssel == "1420") { // OD-Schild
            PTO.Schriftinhalt = "OD";
          }
        }
      }
      else if (Art == "KMA") {
        // Signature 4101 is set even when no kilometerangabe was read, and in that case only the
        // label text is missing.
        PTO.Signatur = "4101";
        if (this.kilometerangabe != null) {
          PTO.Schriftinhalt = this.kilometerangabe.Text;
        }
      }
      return PTO;
    }

    /// <see cref="Get_Objektart"/>
    public override string Objektart {
      get {
        return Get_Objektart();
      }
    }

    /// <see cref="Get_Objekt_Kurzbezeichnung"/>
    public override string Objekt_Kurzbezeichnung {
      get {
        return Get_Objekt_Kurzbezeichnung();
      }
    }
  }
}
