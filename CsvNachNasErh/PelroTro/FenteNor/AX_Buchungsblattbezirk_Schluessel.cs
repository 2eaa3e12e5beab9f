/*
 * Holds a two-part key, land and bezirk, readable from an XmlNode or an XmlReader. The combined
 * key is used to look up a catalog entry and its name. Both read paths fill the same two fields,
 * and Write_XML writes them in the same double wrapper as the other attribute classes here.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Schlüssel eines Buchungsblattbezirks: land und bezirk; der Bezirk selbst kommt aus dem
    /// Katalog.
    /// </summary>
    public sealed class AX_Buchungsblattbezirk_Schluessel : _AX_Schluessel
    {
        public string land;
        public string bezirk;

        private static string ObjektArt = "AX_Buchungsblattbezirk_Schluessel";

        /// <summary>
        /// The node form starts at the node's first child; the reader form starts at the reader's
        /// current position.
        /// </summary>
        public AX_Buchungsblattbezirk_Schluessel(XmlNode xmlNNN, string KurzBezeichnung) : base(xmlNNN, KurzBezeichnung)
        {
            ReadXmlNodes(ObjektArt, xmlNNN.ChildNodes[0]);
        }

        public AX_Buchungsblattbezirk_Schluessel(XmlReader xmlR, string KurzBezeichnung) : base(xmlR, KurzBezeichnung)
        {
            ReadXmlNodes(ObjektArt, xmlR);
        }

        public override void AnalyseXML(XmlNode xmlNN)
        {
            switch (xmlNN.LocalName)
            {
                case "land": land = xmlNN.InnerText; break;
                case "bezirk": bezirk = xmlNN.InnerText; break;
                default: base.AnalyseXML(xmlNN); break;
            }
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                // ReadElementContentAsString consumes the whole element, leaving the reader after
                // its end tag.
                case "land": land = xmlR.ReadElementContentAsString(); break;
                case "bezirk": bezirk = xmlR.ReadElementContentAsString(); break;
                default: base.AnalyseXML(xmlR); break;
            }
        }

        /// <summary>
        /// Land und Bezirk, z.B. "072566".
        /// </summary>
        public string GesamtSchlüssel { get { return land + bezirk; } }

        /// <summary>
        /// The key is a plain concatenation: land "12" and bezirk "3456" give "123456". A null part
        /// counts as empty, so with only bezirk set the key is bezirk alone.
        /// </summary>
        public AX_Buchungsblattbezirk BuchungsBlattBezirk
        {
            get { return AX_Buchungsblattbezirk.getBuchungsblattbezirByKey(GesamtSchlüssel); }
        }

        /// <summary>
        /// Der Name des Bezirks aus dem Katalog, "n.v." ohne Eintrag.
        /// </summary>
        public string Name
        {
            get
            {
                AX_Buchungsblattbezirk Bezirk = BuchungsBlattBezirk;
                return Bezirk == null ? "n.v." : Bezirk.Name;
            }
        }

        /// <summary>
        /// Same value as Name. The catalog is consulted again on every access; nothing is cached.
        /// </summary>
        public string BuchungsBlattBezirkName { get { return Name; } }

        /// <summary>
        /// Text gives the combined key, not the catalog name.
        /// </summary>
        public override string Text { get { return GesamtSchlüssel; } }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">");
            xml_out.AppendLine(tabs + "\t<" + ObjektArt + ">");
            // Parts that were never read are left out, but both wrapper elements are written even
            // when neither part is present.
            if (land != null) xml_out.AppendLine(tabs + "\t\t<land>" + land + "</land>");
            if (bezirk != null) xml_out.AppendLine(tabs + "\t\t<bezirk>" + bezirk + "</bezirk>");
            xml_out.AppendLine(tabs + "\t</" + ObjektArt + ">");
            xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
        }
    }
}
