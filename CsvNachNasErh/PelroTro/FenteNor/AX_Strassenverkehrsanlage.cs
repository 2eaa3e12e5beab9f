/*
 * Reads and writes a road traffic facility, a geometry object with its own presentation rules.
 * AnalyseXML keeps four string attributes in their fields and in _AlleAttribute and hands any
 * other element to the base class. Write_XML writes the base content first, then the set
 * attributes in a fixed order.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Straßenverkehrsanlage.
    /// </summary>
    public sealed class AX_Strassenverkehrsanlage : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        public FM_NAS_StringAttribut art;
        public FM_NAS_StringAttribut bezeichnung;
        public FM_NAS_StringAttribut name;
        public FM_NAS_StringAttribut zweitname;

        /// <summary>
        /// The parameterless constructor yields an empty object; the XmlNode constructor passes
        /// Leer = false and then reads the node.
        /// </summary>
        public AX_Strassenverkehrsanlage() : this(true) { }
        public AX_Strassenverkehrsanlage(bool Leer) : base(Leer) { }
        public AX_Strassenverkehrsanlage(XmlNode xmlN) : this(false) { ReadXmlNodes("AX_Strassenverkehrsanlage", xmlN); }

        public override void AnalyseXML(XmlNode xmlNN)
        {
            switch (xmlNN.LocalName)
            {
                // Each element replaces its field and appends another entry to _AlleAttribute.
                case "art": art = new FM_NAS_StringAttribut(xmlNN, "AAR"); _AlleAttribute.Add(art); break;
                case "bezeichnung": bezeichnung = new FM_NAS_StringAttribut(xmlNN, "BBE"); _AlleAttribute.Add(bezeichnung); break;
                case "name": name = new FM_NAS_StringAttribut(xmlNN, "NNA"); _AlleAttribute.Add(name); break;
                case "zweitname": zweitname = new FM_NAS_StringAttribut(xmlNN, "ZZW"); _AlleAttribute.Add(zweitname); break;
                default: base.AnalyseXML(xmlNN); break;
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_Strassenverkehrsanlage gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            // Null attributes are left out, and the output order is art, bezeichnung, name,
            // zweitname whatever the input order.
            if (art != null) art.Write_XML(xml_out, tabs + "\t");
            if (bezeichnung != null) bezeichnung.Write_XML(xml_out, tabs + "\t");
            if (name != null) name.Write_XML(xml_out, tabs + "\t");
            if (zweitname != null) zweitname.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_Strassenverkehrsanlage>");
        }

        public override string Objektart { get { return "53002"; } }
    }
}
