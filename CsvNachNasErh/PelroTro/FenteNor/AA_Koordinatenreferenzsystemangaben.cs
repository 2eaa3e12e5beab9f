/*
 * Holds one coordinate reference entry of a NAS header and moves it between XML and the object.
 * AnalyseXML takes the crs, anzahlDerNachkommastellen and standard elements and passes any other
 * element to the base class. Write_XML emits the same three elements under adv: tags, putting the
 * urn prefix back in front of crs.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Angaben zu einem Koordinatensystem im Kopf einer NAS-Datei: crs (ohne "urn:adv:crs:"),
    /// die Zahl der Nachkommastellen und ob es das Standardsystem ist.
    /// </summary>
    public sealed class AA_Koordinatenreferenzsystemangaben : FM_NAS_AttributBase
    {
        private static string ObjektArt = "AA_Koordinatenreferenzsystemangaben";

        public string crs { get; private set; }
        public int anzahlDerNachkommastellen { get; set; }
        public bool standard { get; set; }

        /// <summary>
        /// The base gets no reader here; this is the path for entries built in code, for instance
        /// to write a header.
        /// </summary>
        public AA_Koordinatenreferenzsystemangaben(string crs, int anzahlDerNachkommastellen, bool standard, string xmlBezeichnung, string KurzBezeichnung)
            : base(null, xmlBezeichnung, KurzBezeichnung)
        {
            this.crs = crs;
            this.anzahlDerNachkommastellen = anzahlDerNachkommastellen;
            this.standard = standard;
        }

        /// <summary>
        /// Mit drei Nachkommastellen.
        /// </summary>
        public AA_Koordinatenreferenzsystemangaben(string crs, bool standard)
            : this(crs, 3, standard, "koordinatenangaben", "CRS")
        {
        }

        /// <summary>
        /// Fields the XML leaves out keep their defaults: crs null, 0 digits, not standard.
        /// </summary>
        public AA_Koordinatenreferenzsystemangaben(XmlReader xmlR, string KurzBezeichnung)
            : base(xmlR, KurzBezeichnung)
        {
            ReadXmlNodes(ObjektArt, xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "crs":
                    // Only the href attribute is read, not the element's text.
                    crs = NAS_Utility.GetIdFromAttributeId("href", xmlR);
                    break;
                case "anzahlDerNachkommastellen":
                    // Content that is not an integer makes the XmlReader throw.
                    anzahlDerNachkommastellen = xmlR.ReadElementContentAsInt();
                    break;
                case "standard":
                    // Case and surrounding blanks are ignored, so " True " counts; any other text,
                    // "1" included, gives false.
                    standard = xmlR.ReadElementContentAsString().Trim().ToLower() == "true";
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        /// <summary>
        /// The adv and xlink prefixes are written without declarations, so the enclosing document
        /// must bind both; crs "ETRS89_UTM32", 3 digits and standard true write crs, 3 and true as
        /// the three inner elements.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<adv:" + xmlBezeichnung + ">");
            xml_out.AppendLine(tabs + "\t<adv:" + ObjektArt + ">");
            // crs is held without the urn prefix, so the prefix is added back here.
            xml_out.AppendLine(tabs + "\t\t<adv:crs xlink:href=\"urn:adv:crs:" + crs + "\"></adv:crs>");
            xml_out.AppendLine(tabs + "\t\t<adv:anzahlDerNachkommastellen>" + anzahlDerNachkommastellen + "</adv:anzahlDerNachkommastellen>");
            xml_out.AppendLine(tabs + "\t\t<adv:standard>" + (standard ? "true" : "false") + "</adv:standard>");
            xml_out.AppendLine(tabs + "\t</adv:" + ObjektArt + ">");
            xml_out.AppendLine(tabs + "</adv:" + xmlBezeichnung + ">");
        }
    }
}
