/*
 * Holds a location description that is either plain text or a five-part key, reads it from an XML
 * node and writes it back. The constructor looks for a first child element. If there is one, the
 * node is taken as the data type and that child is read with ReadXmlNodes. AnalyseXML sorts the
 * elements by local name and descends into verschluesselt, so the key parts end up in this same
 * object. Without a child element the node stays plain text, and the base class handles it.
 * LageBezeichnung joins the key parts and looks them up in the static catalog of
 * AX_LagebezeichnungKatalogeintrag, so the catalog entries must be read before a name can be
 * found.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Lagebezeichnung: unverschlüsselt als Text oder verschlüsselt (land, regierungsbezirk, kreis,
    /// gemeinde, lage), deren Name im Katalog der Lagebezeichnungen steht. Ein Element ohne
    /// Datentyp darin ist reiner Text.
    /// </summary>
    public sealed class AX_Lagebezeichnung : FM_NAS_AttributBase
    {
        /// <summary>
        /// The key parts land, regierungsbezirk, kreis, gemeinde and lage are filled only from the
        /// verschluesselt branch; unverschluesselt is filled only from its own element.
        /// </summary>
        public string unverschluesselt;
        public string land;
        public string regierungsbezirk;
        public string kreis;
        public string gemeinde;
        public string lage;

        /// <summary>
        /// Set only when the node has a child element; Text and Write_XML use it to choose between
        /// the fields here and the base class's plain text.
        /// </summary>
        private bool IstDatentyp;

        public AX_Lagebezeichnung(XmlNode xmlNNN, string KurzBezeichnung) : base(xmlNNN, KurzBezeichnung)
        {
            foreach (XmlNode Kind in xmlNNN.ChildNodes)
            {
                if (Kind.NodeType == XmlNodeType.Element)
                {
                    // The flag is set before reading, so it holds even if the element has no
                    // recognised children; the break means only the first child element is read.
                    IstDatentyp = true;
                    ReadXmlNodes("AX_Lagebezeichnung", Kind);
                    break;
                }
            }
        }

        public override void AnalyseXML(XmlNode xmlNN)
        {
            switch (xmlNN.LocalName)
            {
                case "unverschluesselt":
                    unverschluesselt = xmlNN.InnerText;
                    break;
                case "verschluesselt":
                    // Passes on the first child of verschluesselt, whose land, regierungsbezirk,
                    // kreis, gemeinde and lage elements are then handled by the cases below.
                    ReadXmlNodes("AX_VerschluesselteLagebezeichnung", xmlNN.FirstChild);
                    break;
                case "land": land = xmlNN.InnerText; break;
                case "regierungsbezirk": regierungsbezirk = xmlNN.InnerText; break;
                case "kreis": kreis = xmlNN.InnerText; break;
                case "gemeinde": gemeinde = xmlNN.InnerText; break;
                case "lage": lage = xmlNN.InnerText; break;
                default:
                    base.AnalyseXML(xmlNN);
                    break;
            }
        }

        /// <summary>
        /// Der Schlüssel der verschlüsselten Lagebezeichnung, "" für eine unverschlüsselte.
        /// </summary>
        public string Schlüssel
        {
            // Only lage decides whether a key exists; a missing part before it is concatenated as
            // empty. Example: land "05", regierungsbezirk "3", kreis "58", gemeinde "004" and lage
            // "01234" give "0535800401234".
            get { return lage == null ? "" : land + regierungsbezirk + kreis + gemeinde + lage; }
        }

        public override string Text
        {
            // In the data-type form the text is the unverschluesselt value, which is null when
            // only a key was read.
            get { return IstDatentyp ? unverschluesselt : base.Text; }
        }

        /// <summary>
        /// Der Text der Lagebezeichnung: unverschlüsselt wie gelesen, verschlüsselt der Name aus
        /// dem Katalog oder, ohne Eintrag, der Schlüssel.
        /// </summary>
        public string LageBezeichnung
        {
            get
            {
                if (lage == null)
                    return Text;
                // The catalog is keyed by GesamtSchlüssel, so a name is found only when an entry's
                // key has the same concatenated form as Schlüssel; otherwise the key itself is the
                // result.
                AX_LagebezeichnungKatalogeintrag Eintrag = AX_LagebezeichnungKatalogeintrag.getLagebezeichnungByKey(Schlüssel);
                return Eintrag == null ? Schlüssel : Eintrag.Name;
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // Plain-text nodes are written back by the base class.
            if (!IstDatentyp)
            {
                base.Write_XML(xml_out, tabs);
                return;
            }
            xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">");
            xml_out.AppendLine(tabs + "\t<AX_Lagebezeichnung>");
            // unverschluesselt is escaped, while the key parts below are written as read, without
            // escaping.
            if (unverschluesselt != null)
                xml_out.AppendLine(tabs + "\t\t<unverschluesselt>" + EscapeText(unverschluesselt) + "</unverschluesselt>");
            if (lage != null)
            {
                xml_out.AppendLine(tabs + "\t\t<verschluesselt>");
                xml_out.AppendLine(tabs + "\t\t\t<AX_VerschluesselteLagebezeichnung>");
                xml_out.AppendLine(tabs + "\t\t\t\t<land>" + land + "</land>");
                xml_out.AppendLine(tabs + "\t\t\t\t<regierungsbezirk>" + regierungsbezirk + "</regierungsbezirk>");
                xml_out.AppendLine(tabs + "\t\t\t\t<kreis>" + kreis + "</kreis>");
                xml_out.AppendLine(tabs + "\t\t\t\t<gemeinde>" + gemeinde + "</gemeinde>");
                xml_out.AppendLine(tabs + "\t\t\t\t<lage>" + lage + "</lage>");
                xml_out.AppendLine(tabs + "\t\t\t</AX_VerschluesselteLagebezeichnung>");
                xml_out.AppendLine(tabs + "\t\t</verschluesselt>");
            }
            xml_out.AppendLine(tabs + "\t</AX_Lagebezeichnung>");
            xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
        }
    }
}
