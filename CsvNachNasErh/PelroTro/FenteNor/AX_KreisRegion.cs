/*
 * Reads a district or region catalog entry and registers it in a process-wide sorted catalog under
 * its GesamtSchlüssel, so that later code can look it up with getKreisByKey. An entry without a
 * key is read but not registered.
 */
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Katalogeintrag: Kreis oder Region; jeder gelesene Eintrag steht unter seinem Gesamtschlüssel im Katalog.
    /// </summary>
    public sealed class AX_KreisRegion : AX_Katalogeintrag
    {
        public static SortedList<string, IAX_Katalogeintrag> KatalogEintrag;

        static AX_KreisRegion()
        {
            KatalogEintrag = new SortedList<string, IAX_Katalogeintrag>();
        }

        /// <summary>
        /// Der Eintrag zum Gesamtschlüssel, null, wenn der Katalog ihn nicht hat.
        /// </summary>
        public static AX_KreisRegion getKreisByKey(string GesamtSchlüssel)
        {
            IAX_Katalogeintrag Eintrag;
            // The cast assumes every entry in the public list is an AX_KreisRegion; any other
            // IAX_Katalogeintrag stored there would throw InvalidCastException.
            if (GesamtSchlüssel != null && KatalogEintrag.TryGetValue(GesamtSchlüssel, out Eintrag))
                return (AX_KreisRegion)Eintrag;
            return null;
        }

        public AX_KreisRegion(XmlNode xmlN)
            : base(false)
        {
            ReadXmlNodes("AX_KreisRegion", xmlN);
            // Registration happens after reading, and a later entry with the same key replaces the
            // earlier one.
            if (GesamtSchlüssel != null)
                KatalogEintrag[GesamtSchlüssel] = this;
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_KreisRegion gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_KreisRegion>");
        }

        public override string Objektart
        {
            get { return "73004"; }
        }
    }
}
