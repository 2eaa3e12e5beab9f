/*
 * Reads and writes the postal part of an address, a postcode and a place name, nested one level
 * below the attribute element. The constructor reads only the first child node, so that node must
 * be the AX_Post element. Write_XML restores the same two-level nesting, and each value is written
 * only when it was read.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Postalische Angaben einer Adresse: Postleitzahl und Ortsname.
    /// </summary>
    public sealed class AX_Post : FM_NAS_AttributBase
    {
        public FM_NAS_StringAttribut postleitzahl;
        public FM_NAS_StringAttribut ortsname;

        /// <summary>
        /// Serves both as the name passed to ReadXmlNodes and as the inner tag in Write_XML, which
        /// keeps reading and writing in step.
        /// </summary>
        private static string ObjektArt = "AX_Post";

        public AX_Post(XmlNode xmlNNN, string KurzBezeichnung) : base(xmlNNN, KurzBezeichnung)
        {
            // Only the first child node is read; any further children of the attribute element are
            // not looked at.
            ReadXmlNodes(ObjektArt, xmlNNN.ChildNodes[0]);
        }

        public override void AnalyseXML(XmlNode xmlNN)
        {
            switch (xmlNN.LocalName)
            {
                case "postleitzahl":
                    postleitzahl = new FM_NAS_StringAttribut(xmlNN, "PLZ");
                    break;
                case "ortsname":
                    ortsname = new FM_NAS_StringAttribut(xmlNN, "ORT");
                    break;
                default:
                    base.AnalyseXML(xmlNN);
                    break;
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">");
            xml_out.AppendLine(tabs + "\t<" + ObjektArt + ">");
            if (postleitzahl != null) postleitzahl.Write_XML(xml_out, tabs + "\t\t");
            if (ortsname != null) ortsname.Write_XML(xml_out, tabs + "\t\t");
            xml_out.AppendLine(tabs + "\t</" + ObjektArt + ">");
            xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
        }
    }
}
