/*
 * Holds a booking reference of three optional parts read from an XmlNode. It writes them back
 * inside the outer element name and an inner element named after the class. The constructor reads
 * the children of the inner element, AnalyseXML builds each part with its KurzBezeichnung, and
 * Write_XML writes the parts in the same nesting.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Buchung eines historischen Flurstücks: Buchungsblattbezirk, Buchungsblattnummer und laufende
    /// Nummer der Buchungsstelle.
    /// </summary>
    public sealed class AX_Buchung_HistorischesFlurstueck : FM_NAS_AttributBase
    {
        public AX_Buchungsblattbezirk_Schluessel buchungsblattbezirk;
        public FM_NAS_StringAttribut buchungsblattnummerMitBuchstabenerweiterung;
        public FM_NAS_StringAttribut laufendeNummerDerBuchungsstelle;

        private static string ObjektArt = "AX_Buchung_HistorischesFlurstueck";

        public AX_Buchung_HistorischesFlurstueck(XmlNode xmlNNN, string KurzBezeichnung) : base(xmlNNN, KurzBezeichnung)
        {
            // Reading starts at the node's first child, which is the inner element that Write_XML
            // also produces. For a node without children, ChildNodes[0] is null.
            ReadXmlNodes(ObjektArt, xmlNNN.ChildNodes[0]);
        }

        public override void AnalyseXML(XmlNode xmlNN)
        {
            switch (xmlNN.LocalName)
            {
                // Unlike object classes such as AX_DammWallDeich, these parts are not added to
                // _AlleAttribute and can be reached only through the fields.
                case "buchungsblattbezirk":
                    buchungsblattbezirk = new AX_Buchungsblattbezirk_Schluessel(xmlNN, "BBZ");
                    break;
                case "buchungsblattnummerMitBuchstabenerweiterung":
                    buchungsblattnummerMitBuchstabenerweiterung = new FM_NAS_StringAttribut(xmlNN, "BBN");
                    break;
                case "laufendeNummerDerBuchungsstelle":
                    laufendeNummerDerBuchungsstelle = new FM_NAS_StringAttribut(xmlNN, "LNB");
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
            // Two tabs place the parts inside both wrapper elements.
            if (buchungsblattbezirk != null) buchungsblattbezirk.Write_XML(xml_out, tabs + "\t\t");
            if (buchungsblattnummerMitBuchstabenerweiterung != null) buchungsblattnummerMitBuchstabenerweiterung.Write_XML(xml_out, tabs + "\t\t");
            if (laufendeNummerDerBuchungsstelle != null) laufendeNummerDerBuchungsstelle.Write_XML(xml_out, tabs + "\t\t");
            xml_out.AppendLine(tabs + "\t</" + ObjektArt + ">");
            xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
        }
    }
}
