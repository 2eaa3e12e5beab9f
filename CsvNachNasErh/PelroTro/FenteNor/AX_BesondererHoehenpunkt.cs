using System;


using System.Xml;

/// <summary>
/// Der Namesraum enthält Klassen die von der NAS-Schnittstelle (NAS-Toolbox) abgeleitet sind.
/// </summary>
namespace PelroTro.FenteNor { 
	/// <summary>
	/// Auf den ersten Blick markante Geländehöhe, für die in regelmäßigen Rasterabständen angeordnete Höhenpunkte nicht ausreichen. 
  /// originaere Elementart: BesondererHoehenpunkt
	/// </summary>
	public sealed class AX_BesondererHoehenpunkt : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln { 
    /// <summary>
    /// ATTRIBUTE
    /// </summary>
    public AX_BesondereBedeutung besondereBedeutung;

    /// <summary>
    /// Konstruktor
    /// </summary>
		public AX_BesondererHoehenpunkt() : this(true) {}

    /// <summary>
    /// Konstruktor.
    /// </summary>
    /// <param name="Leer">true: erzeugt eine Kopie mit Übergabe aller Attribute und Attributfelder; false: erzeugt Kopie ohne alle Attribute</param>
    public AX_BesondererHoehenpunkt(bool Leer) : base(Leer) { }

    /// <summary>
    /// Passes false to the base so only attributes found in xmlN are set.
    /// </summary>
    public AX_BesondererHoehenpunkt(System.Xml.XmlNode xmlN) : base(false) {
      ReadXmlNodes("AX_BesondererHoehenpunkt", xmlN);
    }

    /// <summary>
    /// A repeated besondereBedeutung element replaces the field but is added to _AlleAttribute
    /// again.
    /// </summary>
    public override void AnalyseXML(System.Xml.XmlNode xmlNN) {
      string nn = xmlNN.LocalName;
      switch (nn) {
        case "besondereBedeutung":
          besondereBedeutung = new AX_BesondereBedeutung(xmlNN, "BBD");
          _AlleAttribute.Add(besondereBedeutung);
          break;
        default:
          base.AnalyseXML(xmlNN);
          break;
      }
    }

    private string Get_Objektart() {
      return "62090";
    }
    
    private string Get_Objekt_Kurzbezeichnung() {
      return "";
    }

    /// <summary>
    /// Ergänzt um die besondere Bedeutung des Höhenpunktes
    /// </summary>
    public override string LayerRing {
      get {
        string layerRing = base.LayerRing;
        if (this.besondereBedeutung != null) {
          layerRing += "_" + this.besondereBedeutung.Schlüssel + "_" + this.besondereBedeutung.BeschreibungFürLayername;
        }
        return layerRing;
      }
    }

    /// <summary>
    /// XML Ausgabe des Objektes.
    /// </summary>
    /// <param name="xml_out">XML-Rumpf</param>
    public override void Write_XML(System.Text.StringBuilder xml_out) {
      xml_out.AppendLine("<adv:AX_BesondererHoehenpunkt gml:id=\"" + this.id + "\">"); base.Write_XML(xml_out);
      if (this.besondereBedeutung != null) { this.besondereBedeutung.Write_XML(xml_out); }
      xml_out.AppendLine("</adv:AX_BesondererHoehenpunkt>");
    }

    /// <summary>
    /// Only key 1610 gets a point symbol. A missing attribute is treated as key "0000", which
    /// matches no branch, so the result is left with its defaults.
    /// </summary>
    public override FM_ALKIS_SignaturNummern PosSignatur {
      get {
        FM_ALKIS_SignaturNummern Sig = new FM_ALKIS_SignaturNummern();
        string Schlüssel;
        if (this.besondereBedeutung != null) {
          Schlüssel = this.besondereBedeutung.Schlüssel;
        } else {
          Schlüssel = "0000";
        }
        if (Schlüssel == "1610") {
          Sig.PunktSignaturName = "3630";
        }
        return Sig;
      }
    }
    /// <summary>
    /// Always returns a new symbol object with nothing set, whatever Art is.
    /// </summary>
    public override PPO_Signatur GetPpoSignatur(string Art) {
      PPO_Signatur Sig = new PPO_Signatur();

      return Sig;
    }
    /// <summary>
    /// Label symbol is fixed and no text content is set, regardless of Art.
    /// </summary>
    public override PTO_Signatur GetPtoSignatur(string Art) {
      PTO_Signatur Sig = new PTO_Signatur();

      Sig.Signatur = "8122";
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
