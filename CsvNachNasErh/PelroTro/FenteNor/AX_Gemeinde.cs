using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Katalogeintrag: Gemeinde; jeder gelesene Eintrag steht unter seinem Gesamtschlüssel im Katalog.
    /// </summary>
    public sealed class AX_Gemeinde : AX_Katalogeintrag
    {
        public static SortedList<string, AX_Gemeinde> KatalogEintrag;

        static AX_Gemeinde()
        {
            KatalogEintrag = new SortedList<string, AX_Gemeinde>();
        }

        /// <summary>
        /// Der Eintrag zum Gesamtschlüssel, null, wenn der Katalog ihn nicht hat.
        /// </summary>
        public static AX_Gemeinde getGemeindeByKey(string GesamtSchlüssel)
        {
            AX_Gemeinde Eintrag;
            if (GesamtSchlüssel != null && KatalogEintrag.TryGetValue(GesamtSchlüssel, out Eintrag))
                return Eintrag;
            return null;
        }

        public AX_Gemeinde(XmlNode xmlN)
            : base(false)
        {
            ReadXmlNodes("AX_Gemeinde", xmlN);
            if (GesamtSchlüssel != null)
                KatalogEintrag[GesamtSchlüssel] = this;
        }

        /// <summary>
        /// Der Schlüssel des Kreises, zu dem die Gemeinde gehört (Land, Regierungsbezirk, Kreis).
        /// </summary>
        public string Kreis
        {
            get { return GesamtSchlüssel == null || GesamtSchlüssel.Length < 5 ? null : GesamtSchlüssel.Substring(0, 5); }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_Gemeinde gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_Gemeinde>");
        }

        public override string Objektart
        {
            get { return "73005"; }
        }
    }
}
