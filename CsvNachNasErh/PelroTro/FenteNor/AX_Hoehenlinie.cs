/*
 * Models a contour line read from XML, with a height text and quality data. The height text is
 * parsed into a number and classified by the coarsest interval it is an exact multiple of. That
 * class both extends the layer name and chooses the line signature. GetPtoSignatur labels the line
 * with the raw height text, and Write_XML reproduces the element with the inherited content first.
 */
using System;


using System.Xml;
using System.Globalization;

/// <summary>
/// Der Namesraum enthält Klassen die von der NAS-Schnittstelle (NAS-Toolbox) abgeleitet sind.
/// </summary>
namespace PelroTro.FenteNor { 
	/// <summary>
  /// originärer Elementart: Höhenlinie
	/// </summary>
	public sealed class AX_Hoehenlinie : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln {
    // ATTRIBUTE
    /// <summary>
    /// Höhenangabe einer Höhenlinie für die Visualisierung.
    /// </summary>
    public FM_NAS_StringAttribut hoeheVonHoehenlinie;
    /// <summary>
    /// Zusammenfassung zur Art und Herkunft der Höheninformation.
    /// </summary>
    public AX_DQMitDatenerhebung qualitaetsangaben;

    public AX_Hoehenlinie() : this(true) {} // nur zur Info

    /// <summary>
    /// Konstruktor.
    /// </summary>
    /// <param name="Leer">true: erzeugt eine Kopie mit Übergabe aller Attribute und Attributfelder; false: erzeugt Kopie ohne alle Attribute</param>
		public AX_Hoehenlinie( bool Leer ) : base(Leer) { }

		public AX_Hoehenlinie(System.Xml.XmlNode xmlN) : base(false) {
      ReadXmlNodes("AX_Hoehenlinie", xmlN);
    }

    /// <summary>
    /// Uses HHL and DAQ as the short designations and passes any other name to the base. A repeated
    /// element overwrites the field, while each attribute created is passed to _AlleAttribute.Add.
    /// </summary>
    public override void AnalyseXML(System.Xml.XmlNode xmlNN) {
      string nn = xmlNN.LocalName;
      switch (nn) {
        case "hoeheVonHoehenlinie":
          hoeheVonHoehenlinie = new FM_NAS_StringAttribut(xmlNN,"HHL");
          _AlleAttribute.Add(hoeheVonHoehenlinie);
          break;
        case "qualitaetsangaben":
          qualitaetsangaben = new AX_DQMitDatenerhebung(xmlNN, "DAQ");
          _AlleAttribute.Add(qualitaetsangaben);
          break;
        default:
          base.AnalyseXML(xmlNN);
          break;
      }
    }

    private string Get_Objektart() {
      return "61008";
    }

    private string Get_Objekt_Kurzbezeichnung() {
      return "";
    }

    /// <summary>
    /// Requires hoeheVonHoehenlinie to be set; both LayerRing and PosSignatur check it for null
    /// before calling.
    /// </summary>
    private string GetHöhenStufe() {
      double hoehe = 0d;
      string höhenStufe = "unbekannt";
      // A "." in the text is replaced by the current culture's decimal separator before parsing
      // with that culture, so "102.5" parses as 102.5 where the separator is ",". Text that still
      // fails to parse keeps "unbekannt".
      if (double.TryParse(this.hoeheVonHoehenlinie.Text.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), out hoehe)) {
        // The tests run from the coarsest interval to the finest, and the first exact multiple
        // wins. For example, 125 is not a multiple of 20 or 10 but is a multiple of 5, giving
        // "05". Both 0 and -40 give "20", and 12.5 gives "025".
        if (Math.Floor(hoehe / 20) == (hoehe / 20)) {
          höhenStufe = "20";
        }
        else if (Math.Floor(hoehe / 10) == (hoehe / 10)) {
          höhenStufe = "10";
        }
        else if (Math.Floor(hoehe / 5) == (hoehe / 5)) {
          höhenStufe = "05";
        }
        else if (Math.Floor(hoehe / 2.5) == (hoehe / 2.5)) {
          höhenStufe = "025";
        }
        else if (Math.Floor(hoehe / 1) == (hoehe / 1)) {
          höhenStufe = "01";
        }
        else if (Math.Floor(hoehe / 0.5) == (hoehe / 0.5)) {
          höhenStufe = "005";
        }
        else if (Math.Floor(hoehe / 0.25) == (hoehe / 0.25)) {
          höhenStufe = "0025";
        }
      }
      // A height that is a multiple of none of the intervals, such as 0.1 (0.1 / 0.25 = 0.4),
      // keeps "unbekannt".
      return höhenStufe;
    }

    /// <summary>
    /// Ergänzt um die Höhenstufe der Höhenlinie
    /// </summary>
    public override string LayerRing {
      get {
        string layerRing = base.LayerRing;
        // Without a height attribute the layer name is unchanged; otherwise it gains a suffix such
        // as "_05".
        if (this.hoeheVonHoehenlinie != null) {
          layerRing += "_" + GetHöhenStufe();
        }
        return layerRing;
      }
    }

    public override FM_ALKIS_SignaturNummern PosSignatur {
      get {
        FM_ALKIS_SignaturNummern Sig = new FM_ALKIS_SignaturNummern();
        // The area signature is fixed, and only the line signature depends on the height class.
        Sig.FlächenSignaturName = "1003";
        if (this.hoeheVonHoehenlinie != null) {
          string höhenStufe = GetHöhenStufe(); 
          if (höhenStufe == "20") {
            Sig.LinienSignaturName = "2670";
          }
          else if (höhenStufe == "10") {
            Sig.LinienSignaturName = "2672";
          }
          else if (höhenStufe == "05") {
            Sig.LinienSignaturName = "2674";
          }
          else if (höhenStufe == "025") {
            Sig.LinienSignaturName = "2676";
          }
          else if (höhenStufe == "01") {
            Sig.LinienSignaturName = "2678";
          }
          else if (höhenStufe == "005") {
            Sig.LinienSignaturName = "2680";
          }
          else if (höhenStufe == "0025") {
            // The two finest classes, "005" and "0025", share the same line signature.
            Sig.LinienSignaturName = "2680";
          } else {
            // An "unbekannt" class falls back to the same line signature as class "20", and so
            // does a missing height attribute below.
            Sig.LinienSignaturName = "2670";
          }
        } else {
          Sig.LinienSignaturName = "2670";
        }
        return Sig;
      }
    }

    public override PTO_Signatur GetPtoSignatur(string Art) {
      PTO_Signatur Sig = new PTO_Signatur();

      // The designation is ignored: every call returns text signature 4104, labelled with the raw
      // height text when that attribute exists.
      Sig.Signatur = "4104";
      if (this.hoeheVonHoehenlinie != null) {
        Sig.Schriftinhalt = this.hoeheVonHoehenlinie.Text;
      }
      return Sig;
    }

    /// <summary>
    /// XML Ausgabe des Objektes.
    /// </summary>
    /// <param name="xml_out">XML-Rumpf</param>
    public override void Write_XML(System.Text.StringBuilder xml_out) {
      // Inherited content comes first, then the height and the quality attributes, each only if it
      // was read.
      xml_out.AppendLine("<adv:AX_Hoehenlinie gml:id=\"" + this.id + "\">"); base.Write_XML(xml_out);
      if (this.hoeheVonHoehenlinie != null) { this.hoeheVonHoehenlinie.Write_XML(xml_out); }
      if (this.qualitaetsangaben != null) { this.qualitaetsangaben.Write_XML(xml_out); }
      xml_out.AppendLine("</adv:AX_Hoehenlinie>");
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
