/*
 * Models a medicinal or gas spring read from XML with three attributes: the art code, a
 * hydrological code and a name. Parsing stores these under the short designations ART, HYD and
 * NAM. Write_XML emits them in that order after the inherited content. The signature members
 * derive drawing signatures from the art key only, and a missing art counts as key "0000". The two
 * known art keys, 4010 and 4020, share point signature 3529 and differ only in their label text.
 */
using System;


using System.Xml;

/// <summary>
/// Der Namesraum enthält Klassen die von der NAS-Schnittstelle (NAS-Toolbox) abgeleitet sind.
/// </summary>
namespace PelroTro.FenteNor { 
	/// <summary>
  /// originäre Elementart: HeilquelleGasquelle
	/// </summary>
	public sealed class AX_HeilquelleGasquelle : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln {
    // ATTRIBUTE
    /// <summary>
    /// Art der Heilquelle oder der Gasquelle gem. Attributart 0101.
    /// </summary>
    public AX_Art_HeilquelleGasquelle art;
    /// <summary>
    /// Hydrologischer Zustand der Heilquelle gem. Attributart 3581.
    /// </summary>
    public AX_HydrologischesMerkmal_HeilquelleGasquelle hydrologischesMerkmal;
    /// <summary>
    /// Bezeichnung der Heilquelle oder der Gasquelle gem. Attributart 3231.
    /// </summary>
    public FM_NAS_StringAttribut name;

    public AX_HeilquelleGasquelle() : this(true) {} // nur zur Info

    /// <summary>
    /// Konstruktor.
    /// </summary>
    /// <param name="Leer">true: erzeugt eine Kopie mit Übergabe aller Attribute und Attributfelder; false: erzeugt Kopie ohne alle Attribute</param>
		public AX_HeilquelleGasquelle( bool Leer ) : base(Leer) { }

		public AX_HeilquelleGasquelle(System.Xml.XmlNode xmlN) : base(false) {
      ReadXmlNodes("AX_HeilquelleGasquelle", xmlN);
    }

    /// <summary>
    /// Dispatches on the local name and passes unmatched names to the base. A repeated element
    /// overwrites the field, but each attribute created is still passed to _AlleAttribute.Add.
    /// </summary>
    public override void AnalyseXML(System.Xml.XmlNode xmlNN) {
      string nn = xmlNN.LocalName;
      switch (nn) {
        case "art":
          art = new AX_Art_HeilquelleGasquelle(xmlNN, "ART");
          _AlleAttribute.Add(art);
          break;
        case "hydrologischesMerkmal":
          hydrologischesMerkmal = new AX_HydrologischesMerkmal_HeilquelleGasquelle(xmlNN, "HYD");
          _AlleAttribute.Add(hydrologischesMerkmal);
          break;
        case "name":
          name = new FM_NAS_StringAttribut(xmlNN,"NAM");
          _AlleAttribute.Add(name);
          break;
        default:
          base.AnalyseXML(xmlNN);
          break;
      }
    }

    private string Get_Objektart() {
      return "51008";
    }

    private string Get_Objekt_Kurzbezeichnung() {
      return "";
    }

    /// <summary>
    /// XML Ausgabe des Objektes.
    /// </summary>
    /// <param name="xml_out">XML-Rumpf</param>
    public override void Write_XML(System.Text.StringBuilder xml_out) {
      // Inherited content is written first, then art, hydrologischesMerkmal and name, each only if
      // it was read.
      xml_out.AppendLine("<adv:AX_HeilquelleGasquelle gml:id=\"" + this.id + "\">"); base.Write_XML(xml_out);
      if (this.art != null) { this.art.Write_XML(xml_out); }
      if (this.hydrologischesMerkmal != null) { this.hydrologischesMerkmal.Write_XML(xml_out); }
      if (this.name != null) { this.name.Write_XML(xml_out); }
      xml_out.AppendLine("</adv:AX_HeilquelleGasquelle>");
    }

    /// <summary>
    /// Only "Pfeil" gives line signature 2004, and every other designation returns an empty
    /// signature.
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
        FM_ALKIS_SignaturNummern Sig = new FM_ALKIS_SignaturNummern();

        string Schlüssel;
        if (this.art != null) {
          Schlüssel = art.Schlüssel;
        } else {
          Schlüssel = "0000";
        }
        // Keys 4010 and 4020 set the same point signature and text placement rule. Any other key,
        // including "0000" for a missing art, leaves both unset.
        if (Schlüssel == "4010") {
          Sig.PunktSignaturName = "3529";
          Sig.PositionierungsregelSchrift = "3006";
        }
        else if (Schlüssel == "4020") { 
          Sig.PunktSignaturName = "3529";
          Sig.PositionierungsregelSchrift = "3006";
        }
        return Sig;
      }
    }
    public override PTO_Signatur GetPtoSignatur(string Art) {
      PTO_Signatur PTO = new PTO_Signatur();

      if (Art == "ART") {
        string Schlüssel;
        if (this.art != null) {
          Schlüssel = art.Schlüssel;
        } else {
          Schlüssel = "0000";
        }
        // For "ART" the label is a fixed abbreviation chosen by key, not the attribute's text.
        // With an unknown key or no art attribute, neither Signatur nor Schriftinhalt is set.
        if (Schlüssel == "4010") { // Heilquelle
          PTO.Signatur = "4173";
          PTO.Schriftinhalt = "Hqu";
        }
        else if (Schlüssel == "4020") { // Gasquelle
          PTO.Signatur = "4173";
          PTO.Schriftinhalt = "Gqu";
        }
      }
      else if (Art == "NAM") {
        // Signature 4108 is set even without a name, and in that case the label text stays unset.
        PTO.Signatur = "4108";
        if (this.name != null) {
          PTO.Schriftinhalt = this.name.Text;
        }
      }
      else if (Art == "FreierText") {
        // A free text only fixes signature 4070, and no content is filled in here.
        PTO.Signatur = "4070";
      }
      return PTO;
    }

    public override PPO_Signatur GetPpoSignatur(string Art) {
      PPO_Signatur Sig = new PPO_Signatur();

      if (Art == "ART") {
        if (this.art != null) {
        // The parameter is reused to hold the art key, so from here on Art no longer holds the
        // designation. Designations other than "ART" return an empty signature.
        Art = art.Schlüssel;
        } else {
          Art = "0000";
        }
        if (Art == "4010") { // Heilquelle
          Sig.Signatur = "3529";
        }
        else if (Art == "4020") { // Gasquelle
          Sig.Signatur = "3529";
        }
      }
      return Sig;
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
