/*
 * Quality attribute with one optional lineage child, herkunft. The XmlNode constructor wraps the
 * node in an XmlNodeReader and hands it to the reader constructor, so both inputs go through the
 * same reader-based AnalyseXML. Write_XML writes the lineage inside the outer element name and an
 * AX_DQMitDatenerhebung element.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Qualitätsangaben mit Datenerhebung: die Herkunft (LI_Lineage) mit den Quellen und ihrer
    /// Datenerhebung.
    /// </summary>
    public sealed class AX_DQMitDatenerhebung : FM_NAS_AttributBase
    {
        private static string ObjektArt = "AX_DQMitDatenerhebung";

        public AX_LI_Lineage_Punktort herkunft { get; set; }

        /// <summary>
        /// The whole node is handed on, not its first child as in the key classes.
        /// </summary>
        public AX_DQMitDatenerhebung(XmlNode xmlNN, string KurzBezeichnung)
            : this(new XmlNodeReader(xmlNN), KurzBezeichnung)
        {
        }

        public AX_DQMitDatenerhebung(XmlReader xmlR, string KurzBezeichnung)
            : base(xmlR, KurzBezeichnung)
        {
            ReadXmlNodes(ObjektArt, xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            // Other element names go to the base. A second herkunft replaces the first.
            if (xmlR.LocalName == "herkunft")
                herkunft = new AX_LI_Lineage_Punktort(xmlR, "DPL");
            else
                base.AnalyseXML(xmlR);
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">");
            xml_out.AppendLine(tabs + "\t<" + ObjektArt + ">");
            if (herkunft != null) herkunft.Write_XML(xml_out, tabs + "\t\t");
            xml_out.AppendLine(tabs + "\t</" + ObjektArt + ">");
            xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
        }
    }
}
