/*
 * Parses a geometry-based object type with two string attributes and a quality block from an
 * XmlNode and writes it back as a GML element carrying its id. Each known element is stored in its
 * field and in _AlleAttribute, and the rest is left to the base. Write_XML follows the base
 * content with the three attributes in a fixed order.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Festlegung nach Forstrecht.
    /// </summary>
    public sealed class AX_Forstrecht : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        public FM_NAS_StringAttribut artDerFestlegung;
        public FM_NAS_StringAttribut funktion;
        public AX_DQMitDatenerhebung qualitaetsangaben;

        public AX_Forstrecht() : this(true) { }
        public AX_Forstrecht(bool Leer) : base(Leer) { }
        public AX_Forstrecht(XmlNode xmlN) : this(false) { ReadXmlNodes("AX_Forstrecht", xmlN); }

        public override void AnalyseXML(XmlNode xmlNN)
        {
            switch (xmlNN.LocalName)
            {
                // A repeated element replaces the field but adds another entry to _AlleAttribute.
                case "artDerFestlegung": artDerFestlegung = new FM_NAS_StringAttribut(xmlNN, "ADF"); _AlleAttribute.Add(artDerFestlegung); break;
                case "funktion": funktion = new FM_NAS_StringAttribut(xmlNN, "FFU"); _AlleAttribute.Add(funktion); break;
                // The quality block is read through the XmlNodeReader path of
                // AX_DQMitDatenerhebung.
                case "qualitaetsangaben": qualitaetsangaben = new AX_DQMitDatenerhebung(xmlNN, "QQU"); _AlleAttribute.Add(qualitaetsangaben); break;
                default: base.AnalyseXML(xmlNN); break;
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_Forstrecht gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            if (artDerFestlegung != null) artDerFestlegung.Write_XML(xml_out, tabs + "\t");
            if (funktion != null) funktion.Write_XML(xml_out, tabs + "\t");
            if (qualitaetsangaben != null) qualitaetsangaben.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_Forstrecht>");
        }

        /// <summary>
        /// A constant code for every instance.
        /// </summary>
        public override string Objektart { get { return "71010"; } }
    }
}
