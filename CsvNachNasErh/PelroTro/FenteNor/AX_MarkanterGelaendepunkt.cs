using System;


using System.Xml;

/// <summary>
/// Der Namesraum enthält Klassen die von der NAS-Schnittstelle (NAS-Toolbox) abgeleitet sind.
/// </summary>
namespace PelroTro.FenteNor { 
	/// <summary>
	/// Punkt im Geländemodell, in dem sich die Richtung der Höhenänderung (Gradient) stark ändert (Kuppenpunkt, Kesselpunkt, Sattelpunkt). 
  /// originaere Elementart: MarkanterGelaendepunkt
	/// </summary>
	public sealed class AX_MarkanterGelaendepunkt : AX_FM_BasisGeometrieobjekt { 
    /// <summary>
    /// ATTRIBUTE
    /// </summary>
    public AX_ArtDesMarkantenGelaendepunktes artDesMarkantenPunktes;

    /// <summary>
    /// Konstruktor
    /// </summary>
		public AX_MarkanterGelaendepunkt() : this(true) {}

    /// <summary>
    /// Konstruktor.
    /// </summary>
    /// <param name="Leer">true: erzeugt eine Kopie mit Übergabe aller Attribute und Attributfelder; false: erzeugt Kopie ohne alle Attribute</param>
    public AX_MarkanterGelaendepunkt(bool Leer) : base(Leer) { }

    /// <summary>
    /// Passes false to the base so only attributes found in xmlN are set.
    /// </summary>
    public AX_MarkanterGelaendepunkt(System.Xml.XmlNode xmlN) : base(false) {
      ReadXmlNodes("AX_MarkanterGelaendepunkt", xmlN);
    }

    /// <summary>
    /// A repeated artDesMarkantenPunktes element replaces the field but is added to _AlleAttribute
    /// again.
    /// </summary>
    public override void AnalyseXML(System.Xml.XmlNode xmlNN) {
      string nn = xmlNN.LocalName;
      switch (nn) {
        case "artDesMarkantenPunktes":
          artDesMarkantenPunktes = new AX_ArtDesMarkantenGelaendepunktes(xmlNN, "AMP");
          _AlleAttribute.Add(artDesMarkantenPunktes);
          break;
        default:
          base.AnalyseXML(xmlNN);
          break;
      }
    }

    private string Get_Objektart() {
      return "62070";
    }
    
    private string Get_Objekt_Kurzbezeichnung() {
      return "";
    }

    /// <summary>
    /// Ergänzt um die Art des markanten Geländepunktes
    /// </summary>
    public override string LayerRing {
      get {
        string layerRing = base.LayerRing;
        if (this.artDesMarkantenPunktes != null) {
          layerRing += "_" + this.artDesMarkantenPunktes.Schlüssel + "_" + this.artDesMarkantenPunktes.BeschreibungFürLayername;
        }
        return layerRing;
      }
    }

    /// <summary>
    /// XML Ausgabe des Objektes.
    /// </summary>
    /// <param name="xml_out">XML-Rumpf</param>
    public override void Write_XML(System.Text.StringBuilder xml_out) {
      // Base attributes go first, then the point type if present.
      xml_out.AppendLine("<adv:AX_MarkanterGelaendepunkt gml:id=\"" + this.id + "\">"); base.Write_XML(xml_out);
      if (this.artDesMarkantenPunktes != null) { this.artDesMarkantenPunktes.Write_XML(xml_out); }
      xml_out.AppendLine("</adv:AX_MarkanterGelaendepunkt>");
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
