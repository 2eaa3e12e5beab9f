/*
 * Reads and writes a sketch for a point. Its three string attributes are kept in fields and in
 * _AlleAttribute as they are read, then written back after the base content in a fixed order,
 * skipping any that are null.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Skizze zu einem Punkt.
    /// </summary>
    public sealed class AX_Skizze : AA_Objekt
    {
        public FM_NAS_StringAttribut skizzenname;
        public FM_NAS_StringAttribut skizzenart;
        public FM_NAS_StringAttribut bemerkungen;

        public AX_Skizze() : this(true) { }
        public AX_Skizze(bool Leer) : base(Leer) { }
        public AX_Skizze(XmlNode xmlN) : this(false) { ReadXmlNodes("AX_Skizze", xmlN); }

        public override void AnalyseXML(XmlNode xmlNN)
        {
            switch (xmlNN.LocalName)
            {
                // Other element names fall through to the base class. A repeated name replaces the
                // field and adds another list entry.
                case "skizzenname": skizzenname = new FM_NAS_StringAttribut(xmlNN, "SSK"); _AlleAttribute.Add(skizzenname); break;
                case "skizzenart": skizzenart = new FM_NAS_StringAttribut(xmlNN, "SKA"); _AlleAttribute.Add(skizzenart); break;
                case "bemerkungen": bemerkungen = new FM_NAS_StringAttribut(xmlNN, "BBE"); _AlleAttribute.Add(bemerkungen); break;
                default: base.AnalyseXML(xmlNN); break;
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_Skizze gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            // These are written one tab deeper than the opening tag, in the order skizzenname,
            // skizzenart, bemerkungen.
            if (skizzenname != null) skizzenname.Write_XML(xml_out, tabs + "\t");
            if (skizzenart != null) skizzenart.Write_XML(xml_out, tabs + "\t");
            if (bemerkungen != null) bemerkungen.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_Skizze>");
        }
    }
}
