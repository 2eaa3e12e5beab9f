/*
 * Represents a fixing under nature, environmental or soil protection law as a geometry object with
 * its own presentation rules, adding a kind of fixing, a name and quality data. The XmlNode
 * constructor reads the element through ReadXmlNodes. AnalyseXML keeps each recognised child both
 * in its field and in _AlleAttribute, and passes any other element to the base class. Write_XML
 * writes the base attributes first and then only those attributes that were present.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Festlegung nach Natur-, Umwelt- oder Bodenschutzrecht.
    /// </summary>
    public sealed class AX_NaturUmweltOderBodenschutzrecht : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        public FM_NAS_StringAttribut artDerFestlegung;
        public FM_NAS_StringAttribut name;
        public AX_DQMitDatenerhebung qualitaetsangaben;

        /// <summary>
        /// The parameterless constructor makes an empty object; the XmlNode constructor passes
        /// false because its content comes from the XML.
        /// </summary>
        public AX_NaturUmweltOderBodenschutzrecht() : this(true) { }
        public AX_NaturUmweltOderBodenschutzrecht(bool Leer) : base(Leer) { }
        public AX_NaturUmweltOderBodenschutzrecht(XmlNode xmlN) : this(false) { ReadXmlNodes("AX_NaturUmweltOderBodenschutzrecht", xmlN); }

        public override void AnalyseXML(XmlNode xmlNN)
        {
            switch (xmlNN.LocalName)
            {
                case "artDerFestlegung": artDerFestlegung = new FM_NAS_StringAttribut(xmlNN, "ADF"); _AlleAttribute.Add(artDerFestlegung); break;
                case "name": name = new FM_NAS_StringAttribut(xmlNN, "NNA"); _AlleAttribute.Add(name); break;
                case "qualitaetsangaben": qualitaetsangaben = new AX_DQMitDatenerhebung(xmlNN, "QQU"); _AlleAttribute.Add(qualitaetsangaben); break;
                default: base.AnalyseXML(xmlNN); break;
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_NaturUmweltOderBodenschutzrecht gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            // Fixed order: artDerFestlegung, name, qualitaetsangaben, each left out when it was
            // not read.
            if (artDerFestlegung != null) artDerFestlegung.Write_XML(xml_out, tabs + "\t");
            if (name != null) name.Write_XML(xml_out, tabs + "\t");
            if (qualitaetsangaben != null) qualitaetsangaben.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_NaturUmweltOderBodenschutzrecht>");
        }

        public override string Objektart { get { return "71006"; } }
    }
}
