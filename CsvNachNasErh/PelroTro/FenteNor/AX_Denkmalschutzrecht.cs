/*
 * Parses a geometry-based object type with three string attributes and a quality block from an
 * XmlNode and writes it back as a GML element carrying its id. AnalyseXML stores each known
 * element in its field and in _AlleAttribute. Write_XML writes the base content, then the four
 * attributes in a fixed order, skipping absent ones.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Festlegung nach Denkmalschutzrecht.
    /// </summary>
    public sealed class AX_Denkmalschutzrecht : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        public FM_NAS_StringAttribut artDerFestlegung;
        public FM_NAS_StringAttribut name;
        public FM_NAS_StringAttribut nummer;
        public AX_DQMitDatenerhebung qualitaetsangaben;

        public AX_Denkmalschutzrecht() : this(true) { }
        public AX_Denkmalschutzrecht(bool Leer) : base(Leer) { }
        public AX_Denkmalschutzrecht(XmlNode xmlN) : this(false) { ReadXmlNodes("AX_Denkmalschutzrecht", xmlN); }

        public override void AnalyseXML(XmlNode xmlNN)
        {
            switch (xmlNN.LocalName)
            {
                // A repeated element overwrites the field yet adds another entry to
                // _AlleAttribute.
                case "artDerFestlegung": artDerFestlegung = new FM_NAS_StringAttribut(xmlNN, "ADF"); _AlleAttribute.Add(artDerFestlegung); break;
                case "name": name = new FM_NAS_StringAttribut(xmlNN, "NNA"); _AlleAttribute.Add(name); break;
                case "nummer": nummer = new FM_NAS_StringAttribut(xmlNN, "NNU"); _AlleAttribute.Add(nummer); break;
                // Unlike the string attributes, AX_DQMitDatenerhebung reads this node through an
                // XmlNodeReader.
                case "qualitaetsangaben": qualitaetsangaben = new AX_DQMitDatenerhebung(xmlNN, "QQU"); _AlleAttribute.Add(qualitaetsangaben); break;
                default: base.AnalyseXML(xmlNN); break;
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_Denkmalschutzrecht gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            if (artDerFestlegung != null) artDerFestlegung.Write_XML(xml_out, tabs + "\t");
            if (name != null) name.Write_XML(xml_out, tabs + "\t");
            if (nummer != null) nummer.Write_XML(xml_out, tabs + "\t");
            if (qualitaetsangaben != null) qualitaetsangaben.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_Denkmalschutzrecht>");
        }

        /// <summary>
        /// A constant code, identical for every instance.
        /// </summary>
        public override string Objektart { get { return "71009"; } }
    }
}
