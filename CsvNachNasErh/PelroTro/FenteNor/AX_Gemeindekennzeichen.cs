/*
 * Holds a municipal identifier read from an attribute node. The constructor reads the wrapped data
 * type element, AnalyseXML stores up to five parts as raw text, and Write_XML writes them back in
 * a fixed order inside the same two-level nesting. The first four parts joined form the key used
 * by both the displayed text and the name lookup. Name depends on AX_Gemeinde entries having been
 * constructed first, because only their constructors fill that catalog.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Kennzeichen einer Gemeinde: land, regierungsbezirk, kreis, gemeinde und gegebenenfalls
    /// gemeindeteil; der Name kommt aus dem Katalog der Gemeinden.
    /// </summary>
    public sealed class AX_Gemeindekennzeichen : _AX_Schluessel
    {
        public string land;
        public string regierungsbezirk;
        public string kreis;
        public string gemeinde;
        public string gemeindeteil;

        private static string ObjektArt = "AX_Gemeindekennzeichen";

        public AX_Gemeindekennzeichen(XmlNode xmlNNN, string KurzBezeichnung) : base(xmlNNN, KurzBezeichnung)
        {
            // The first child of the attribute node is the AX_Gemeindekennzeichen element, whose
            // children carry the parts.
            ReadXmlNodes(ObjektArt, xmlNNN.ChildNodes[0]);
        }

        public override void AnalyseXML(XmlNode xmlNN)
        {
            switch (xmlNN.LocalName)
            {
                case "land": land = xmlNN.InnerText; break;
                case "regierungsbezirk": regierungsbezirk = xmlNN.InnerText; break;
                case "kreis": kreis = xmlNN.InnerText; break;
                case "gemeinde": gemeinde = xmlNN.InnerText; break;
                case "gemeindeteil": gemeindeteil = xmlNN.InnerText; break;
                default: base.AnalyseXML(xmlNN); break;
            }
        }

        public string Land { get { return land; } }
        public string Regierungsbezirk { get { return regierungsbezirk; } }
        public string Kreis { get { return kreis; } }
        public string Gemeinde { get { return gemeinde; } }
        public string Gemeindeteil { get { return gemeindeteil; } }

        /// <summary>
        /// Land, Regierungsbezirk, Kreis und Gemeinde, z.B. "07231103".
        /// </summary>
        public string GesamtSchlüssel { get { return land + regierungsbezirk + kreis + gemeinde; } }

        /// <summary>
        /// Der Name der Gemeinde aus dem Katalog, "n.v." ohne Eintrag.
        /// </summary>
        public string Name
        {
            get
            {
                // gemeindeteil is not part of the key, so a Gemeindeteil gets the name of its
                // Gemeinde; for example "07" + "2" + "31" + "103" looks up "07231103". The key is
                // never null, because null parts concatenate as empty, so the null check in
                // getGemeindeByKey does not apply here.
                AX_Gemeinde Eintrag = AX_Gemeinde.getGemeindeByKey(GesamtSchlüssel);
                return Eintrag == null ? "n.v." : Eintrag.Name;
            }
        }

        public string GemeindeName { get { return Name; } }

        public override string Text { get { return GesamtSchlüssel; } }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // Parts are written in the fixed order land to gemeindeteil, whatever order they were
            // read in, and unset parts are omitted.
            xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">");
            xml_out.AppendLine(tabs + "\t<" + ObjektArt + ">");
            if (land != null) xml_out.AppendLine(tabs + "\t\t<land>" + land + "</land>");
            if (regierungsbezirk != null) xml_out.AppendLine(tabs + "\t\t<regierungsbezirk>" + regierungsbezirk + "</regierungsbezirk>");
            if (kreis != null) xml_out.AppendLine(tabs + "\t\t<kreis>" + kreis + "</kreis>");
            if (gemeinde != null) xml_out.AppendLine(tabs + "\t\t<gemeinde>" + gemeinde + "</gemeinde>");
            if (gemeindeteil != null) xml_out.AppendLine(tabs + "\t\t<gemeindeteil>" + gemeindeteil + "</gemeindeteil>");
            xml_out.AppendLine(tabs + "\t</" + ObjektArt + ">");
            xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
        }
    }
}
