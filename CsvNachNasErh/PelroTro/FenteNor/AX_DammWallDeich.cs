/*
 * Parses a geometry-based object type with three optional string attributes from an XmlNode and
 * writes it back as a GML element carrying its id. Known elements become attributes with their
 * KurzBezeichnung and are also collected in _AlleAttribute. Any other element is left to the base
 * class.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Damm, Wall oder Deich.
    /// </summary>
    public sealed class AX_DammWallDeich : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        public FM_NAS_StringAttribut art;
        public FM_NAS_StringAttribut name;
        public FM_NAS_StringAttribut funktion;

        /// <summary>
        /// Only the parameterless form passes true for Leer. The XmlNode form passes false before
        /// reading.
        /// </summary>
        public AX_DammWallDeich() : this(true) { }
        public AX_DammWallDeich(bool Leer) : base(Leer) { }
        public AX_DammWallDeich(XmlNode xmlN) : this(false) { ReadXmlNodes("AX_DammWallDeich", xmlN); }

        public override void AnalyseXML(XmlNode xmlNN)
        {
            switch (xmlNN.LocalName)
            {
                case "art": art = new FM_NAS_StringAttribut(xmlNN, "AAR"); _AlleAttribute.Add(art); break;
                case "name": name = new FM_NAS_StringAttribut(xmlNN, "NNA"); _AlleAttribute.Add(name); break;
                case "funktion": funktion = new FM_NAS_StringAttribut(xmlNN, "FFU"); _AlleAttribute.Add(funktion); break;
                default: base.AnalyseXML(xmlNN); break;
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // Base content comes before the own attributes, which follow one tab deeper, in a
            // fixed order and only when present.
            xml_out.AppendLine(tabs + "<AX_DammWallDeich gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            if (art != null) art.Write_XML(xml_out, tabs + "\t");
            if (name != null) name.Write_XML(xml_out, tabs + "\t");
            if (funktion != null) funktion.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_DammWallDeich>");
        }

        public override string Objektart { get { return "61003"; } }
    }
}
