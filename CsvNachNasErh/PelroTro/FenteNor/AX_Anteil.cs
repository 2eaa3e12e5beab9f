/*
 * Keeps a share as a fraction, holding numerator and denominator as the strings found in the
 * zaehler and nenner elements. The XmlReader constructor reads the nested elements. Anteil
 * converts the two strings to a decimal on each access. Write_XML writes them back inside the
 * outer element name and an AX_Anteil element.
 */
using System.Globalization;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Anteil als Bruch: zaehler und nenner bleiben so, wie sie gelesen wurden ("1.1").
    /// </summary>
    public sealed class AX_Anteil : FM_NAS_AttributBase
    {
        /// <summary>
        /// Each stays null when its element is absent. Write_XML then leaves that element out, and
        /// Anteil returns 0.
        /// </summary>
        public string zaehler;
        public string nenner;

        private static string ObjektArt = "AX_Anteil";

        public AX_Anteil(XmlReader xmlR, string KurzBezeichnung) : base(xmlR, KurzBezeichnung)
        {
            ReadXmlNodes(ObjektArt, xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "zaehler": zaehler = xmlR.ReadElementContentAsString(); break;
                case "nenner": nenner = xmlR.ReadElementContentAsString(); break;
                default: base.AnalyseXML(xmlR); break;
            }
        }

        public string Zähler { get { return zaehler; } }
        public string Nenner { get { return nenner; } }

        /// <summary>
        /// Der Bruch als Zahl; 0, wenn Zähler oder Nenner fehlen oder der Nenner 0 ist.
        /// </summary>
        public decimal Anteil
        {
            get
            {
                decimal Z, N;
                // Float with the invariant culture accepts a sign, a point as decimal separator
                // and an exponent, but no thousands separator. "1"/"4" gives 0.25, while "1,5"
                // fails to parse and gives 0. A quotient beyond the decimal range makes the
                // division throw OverflowException.
                if (decimal.TryParse(zaehler, NumberStyles.Float, CultureInfo.InvariantCulture, out Z)
                    && decimal.TryParse(nenner, NumberStyles.Float, CultureInfo.InvariantCulture, out N)
                    && N != 0)
                    return Z / N;
                return 0;
            }
        }

        /// <summary>
        /// "Zähler/Nenner", z.B. "1.2345/2.345678".
        /// </summary>
        public override string ToString()
        {
            // A null part concatenates as empty, so with only nenner "2" the result is "/2".
            return zaehler + "/" + nenner;
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">");
            xml_out.AppendLine(tabs + "\t<" + ObjektArt + ">");
            if (zaehler != null) xml_out.AppendLine(tabs + "\t\t<zaehler>" + zaehler + "</zaehler>");
            if (nenner != null) xml_out.AppendLine(tabs + "\t\t<nenner>" + nenner + "</nenner>");
            xml_out.AppendLine(tabs + "\t</" + ObjektArt + ">");
            xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
        }
    }
}
