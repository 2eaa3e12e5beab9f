/*
 * Parses a geometry-based object type whose only own attribute is an optional name. It writes the
 * object back as a GML element with its id, placing the name after the base content.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Düne.
    /// </summary>
    public sealed class AX_Duene : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        public FM_NAS_StringAttribut name;

        public AX_Duene() : this(true) { }
        public AX_Duene(bool Leer) : base(Leer) { }
        public AX_Duene(XmlNode xmlN) : this(false) { ReadXmlNodes("AX_Duene", xmlN); }

        public override void AnalyseXML(XmlNode xmlNN)
        {
            switch (xmlNN.LocalName)
            {
                // The name is kept in its field and in _AlleAttribute; other elements go to the
                // base.
                case "name": name = new FM_NAS_StringAttribut(xmlNN, "NNA"); _AlleAttribute.Add(name); break;
                default: base.AnalyseXML(xmlNN); break;
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_Duene gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            if (name != null) name.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_Duene>");
        }

        /// <summary>
        /// A constant code for every instance.
        /// </summary>
        public override string Objektart { get { return "61007"; } }
    }
}
