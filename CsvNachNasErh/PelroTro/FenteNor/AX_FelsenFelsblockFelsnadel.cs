/*
 * Parses a geometry-based object type with two optional string attributes, art and name, from an
 * XmlNode and writes it back as a GML element with its id. Known elements go into their fields and
 * into _AlleAttribute. Write_XML puts the base content first, then art before name.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Felsen, Felsblock oder Felsnadel.
    /// </summary>
    public sealed class AX_FelsenFelsblockFelsnadel : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        public FM_NAS_StringAttribut art;
        public FM_NAS_StringAttribut name;

        /// <summary>
        /// The parameterless form passes true for Leer. The XmlNode form passes false and then
        /// reads.
        /// </summary>
        public AX_FelsenFelsblockFelsnadel() : this(true) { }
        public AX_FelsenFelsblockFelsnadel(bool Leer) : base(Leer) { }
        public AX_FelsenFelsblockFelsnadel(XmlNode xmlN) : this(false) { ReadXmlNodes("AX_FelsenFelsblockFelsnadel", xmlN); }

        public override void AnalyseXML(XmlNode xmlNN)
        {
            switch (xmlNN.LocalName)
            {
                case "art": art = new FM_NAS_StringAttribut(xmlNN, "AAR"); _AlleAttribute.Add(art); break;
                case "name": name = new FM_NAS_StringAttribut(xmlNN, "NNA"); _AlleAttribute.Add(name); break;
                default: base.AnalyseXML(xmlNN); break;
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_FelsenFelsblockFelsnadel gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            if (art != null) art.Write_XML(xml_out, tabs + "\t");
            if (name != null) name.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_FelsenFelsblockFelsnadel>");
        }

        /// <summary>
        /// A constant code for every instance.
        /// </summary>
        public override string Objektart { get { return "61006"; } }
    }
}
