/*
 * Holds one slope or cliff feature read from NAS XML and writes it back out as XML. AnalyseXML
 * turns the known child elements into typed attributes, each tagged with a three-letter short
 * code, and passes any other element to the base class. Write_XML, LayerRing and GetPtoSignatur
 * then read those fields.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
  public sealed class AX_BoeschungKliff : AA_ZUSO
  {
    /// <summary>
    /// Each of these stays null unless AnalyseXML met its element, and every consumer below checks
    /// for null.
    /// </summary>
    public AX_Zustand_BoeschungKliff zustand = null;
    public FM_NAS_StringAttribut objekthoehe = null;
    public FM_NAS_StringAttribut name = null;
    public AX_DQMitDatenerhebung qualitaetsangaben = null;

		public AX_BoeschungKliff() : this(true) { }

    public AX_BoeschungKliff(bool Leer) : base(Leer) { }

    public AX_BoeschungKliff(XmlNode xmlN) : base(false)
    {
      base.ReadXmlNodes("AX_BoeschungKliff", xmlN);
    }

    /// <summary>
    /// A recognised element both sets its field and is added to _AlleAttribute. If an element
    /// repeats, the field is replaced and Add is called again for the new object.
    /// </summary>
    public override void AnalyseXML(XmlNode xmlNN)
    {
      string LocalName = xmlNN.LocalName;
      switch (LocalName)
      {
      case "zustand": 
        zustand = new AX_Zustand_BoeschungKliff(xmlNN, "ZUS");
        _AlleAttribute.Add (zustand);
        break;
      case "objekthoehe": 
        objekthoehe = new FM_NAS_StringAttribut(xmlNN, "HHO");
        _AlleAttribute.Add (objekthoehe);
        break;
      case "name": 
        name = new FM_NAS_StringAttribut(xmlNN, "NAM");
        _AlleAttribute.Add (name);
        break;
      case "qualitaetsangaben": 
        qualitaetsangaben = new AX_DQMitDatenerhebung(xmlNN, "DAQ");
        _AlleAttribute.Add (qualitaetsangaben);
        break;
      default: base.AnalyseXML(xmlNN); break;
      }
    }

    #region Write_XML

    private static string GetObjektart() { return "61001"; }
    private static string GetObjektKurzbezeichnung() { return ""; }

    /// <summary>
    /// Appends the state text to the base layer name with an underscore, e.g. base "L" and
    /// zustand.Text "T" give "L_T". Without a zustand the base name comes back unchanged.
    /// </summary>
    public override string LayerRing {
      get
      {
        string laminae = base.LayerRing;
        if (zustand != null) laminae = laminae + "_" + zustand.Text;
        return laminae;
      }
    }

    /// <summary>
    /// Writes the base content first, then the four attributes in fixed order, skipping any that
    /// are null.
    /// </summary>
    public override void Write_XML(StringBuilder xml_out)
    {
      xml_out.AppendLine("<adv:AX_BoeschungKliff gml:id=\""+id+"\">");
      base.Write_XML(xml_out);
      if (zustand != null) zustand.Write_XML(xml_out);
      if (objekthoehe != null) objekthoehe.Write_XML(xml_out);
      if (name != null) name.Write_XML(xml_out);
      if (qualitaetsangaben != null) qualitaetsangaben.Write_XML(xml_out);
      xml_out.AppendLine("</adv:AX_BoeschungKliff>");
      return;
    }
    #endregion

    #region Ptosignatur

    public override bool IsPtoSignatur { get { return true; } }

    /// <summary>
    /// Starts from signature 4060, which also applies to any Art not listed. Only NAM switches to
    /// 4118. HHO and NAM fill Schriftinhalt, each only when its attribute exists.
    /// </summary>
    public override PTO_Signatur GetPtoSignatur(string Art)
    {
      PTO_Signatur i = new PTO_Signatur();
      i.Signatur = "4060";
      switch (Art)
      {
      case "HHO":
        i.Signatur = "4060";
        if (objekthoehe != null) i.Schriftinhalt = objekthoehe.Text;
        break;
      case "WeitereHoehe":
        i.Signatur = "4060";
        break;
      case "Weitere Höhe":
        i.Signatur = "4060";
        break;
      case "NAM":
        i.Signatur = "4118";
        if (name != null) i.Schriftinhalt = name.Text;
        break;
      case "FreierText":
        i.Signatur = "4060";
        break;
      }
      return i;
    }
    #endregion

    public override string Objektart { get { return GetObjektart(); } }
    public override string Objekt_Kurzbezeichnung { get { return GetObjektKurzbezeichnung(); } }
  }
}
