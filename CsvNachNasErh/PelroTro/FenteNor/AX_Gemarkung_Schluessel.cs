/*
 * Holds the key of a Gemarkung read from an attribute node. The constructor hands the first child
 * of the node to ReadXmlNodes, AnalyseXML keeps land and gemarkungsnummer as raw text, and
 * Write_XML writes them back in the same two-level nesting. The joined key is both the displayed
 * text and the lookup key into the Gemarkung catalog, so Name resolves only once that catalog
 * holds a matching entry.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Schlüssel einer Gemarkung: land und gemarkungsnummer, der Name kommt aus dem Katalog.
    /// </summary>
    public sealed class AX_Gemarkung_Schluessel : _AX_Schluessel
    {
        public string land;
        public string gemarkungsnummer;

        private static string ObjektArt = "AX_Gemarkung_Schluessel";

        public AX_Gemarkung_Schluessel(XmlNode xmlNNN, string KurzBezeichnung) : base(xmlNNN, KurzBezeichnung)
        {
            // The given node is the attribute element, and its first child is the
            // AX_Gemarkung_Schluessel element whose children hold land and gemarkungsnummer.
            ReadXmlNodes(ObjektArt, xmlNNN.ChildNodes[0]);
        }

        public override void AnalyseXML(XmlNode xmlNN)
        {
            // Each node passed in is sorted by its local name, and any name other than land or
            // gemarkungsnummer is left to the base class.
            switch (xmlNN.LocalName)
            {
                case "land":
                    land = xmlNN.InnerText;
                    break;
                case "gemarkungsnummer":
                    gemarkungsnummer = xmlNN.InnerText;
                    break;
                default:
                    base.AnalyseXML(xmlNN);
                    break;
            }
        }

        public string Land { get { return land; } }
        public string Gemarkungsnummer { get { return gemarkungsnummer; } }

        /// <summary>
        /// Land und Gemarkungsnummer, z.B. "072566".
        /// </summary>
        public string GesamtSchlüssel { get { return land + gemarkungsnummer; } }

        /// <summary>
        /// Der Name der Gemarkung aus dem Katalog, "n.v." ohne Eintrag.
        /// </summary>
        public string Name
        {
            get
            {
                // A missing part counts as empty in the concatenation, so land "07" with no
                // gemarkungsnummer looks up just "07".
                AX_Gemarkung Gemarkung = AX_Gemarkung.getGemarkungByKey(GesamtSchlüssel);
                return Gemarkung == null ? "n.v." : Gemarkung.Name;
            }
        }

        public string GemarkungName { get { return Name; } }

        public override string Text { get { return GesamtSchlüssel; } }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">");
            xml_out.AppendLine(tabs + "\t<" + ObjektArt + ">");
            // Null parts are left out rather than written as empty elements, so only what was read
            // is written back.
            if (land != null) xml_out.AppendLine(tabs + "\t\t<land>" + land + "</land>");
            if (gemarkungsnummer != null) xml_out.AppendLine(tabs + "\t\t<gemarkungsnummer>" + gemarkungsnummer + "</gemarkungsnummer>");
            xml_out.AppendLine(tabs + "\t</" + ObjektArt + ">");
            xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
        }
    }
}
