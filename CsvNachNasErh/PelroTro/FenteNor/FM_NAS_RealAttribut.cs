using System.Globalization;
using System.Security;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Zahl mit Nachkommastellen. Der Text bleibt so, wie er gelesen wurde ("0.200"), ebenso die
    /// Maßeinheit im Attribut uom; Wert ist die Zahl dazu.
    /// </summary>
    public sealed class FM_NAS_RealAttribut : FM_NAS_AttributBase, IFM_NAS_RealAttribut
    {
        public FM_NAS_RealAttribut(XmlNode xmlNN, string KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        {
        }

        public FM_NAS_RealAttribut(XmlReader xmlR, string KurzBezeichnung)
            : base(xmlR, KurzBezeichnung)
        {
        }

        /// <summary>
        /// Die Maßeinheit, z.B. "urn:adv:uom:m"; null, wenn das Element keine hatte.
        /// </summary>
        public string uom { get; set; }

        public override void ReadAttributes(XmlReader xmlR)
        {
            uom = xmlR.GetAttribute("uom");
        }

        /// <summary>
        /// Der Text als Zahl, mit '.' als Dezimaltrennzeichen; 0, wenn er keine Zahl ist.
        /// </summary>
        public decimal Wert
        {
            get
            {
                decimal Zahl;
                decimal.TryParse(_Text, NumberStyles.Float, CultureInfo.InvariantCulture, out Zahl);
                return Zahl;
            }
            set { _Text = value.ToString(CultureInfo.InvariantCulture); }
        }

        public string ToString(string format)
        {
            return Wert.ToString(format);
        }

        public override void Write_XML(StringBuilder xml_out, string tabs, string sNameSpace)
        {
            if (uom == null)
            {
                base.Write_XML(xml_out, tabs, sNameSpace);
                return;
            }
            xml_out.AppendLine(tabs + "<" + sNameSpace + xmlBezeichnung + " uom=\"" + SecurityElement.Escape(uom) + "\">"
                + EscapeText(_Text) + "</" + sNameSpace + xmlBezeichnung + ">");
        }
    }
}
