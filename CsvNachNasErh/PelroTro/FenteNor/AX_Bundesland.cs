/*
 * Catalog entry whose constructor reads an XmlNode and registers the instance in a static
 * SortedList under its GesamtSchlüssel, where getBundeslandByKey later finds it. The list is
 * shared by all instances for the life of the process.
 */
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Katalogeintrag: Bundesland; jeder gelesene Eintrag steht unter seinem Gesamtschlüssel im Katalog.
    /// </summary>
    public sealed class AX_Bundesland : AX_Katalogeintrag
    {
        public static SortedList<string, IAX_Katalogeintrag> KatalogEintrag;

        static AX_Bundesland()
        {
            KatalogEintrag = new SortedList<string, IAX_Katalogeintrag>();
        }

        /// <summary>
        /// Der Eintrag zum Gesamtschlüssel, null, wenn der Katalog ihn nicht hat.
        /// </summary>
        public static AX_Bundesland getBundeslandByKey(string GesamtSchlüssel)
        {
            IAX_Katalogeintrag Eintrag;
            // A null key returns null without touching the list, since SortedList rejects null
            // keys.
            if (GesamtSchlüssel != null && KatalogEintrag.TryGetValue(GesamtSchlüssel, out Eintrag))
                return (AX_Bundesland)Eintrag;
            return null;
        }

        public AX_Bundesland(XmlNode xmlN)
            : base(false)
        {
            ReadXmlNodes("AX_Bundesland", xmlN);
            // Registration must follow ReadXmlNodes, because the key comes from the read data. A
            // null key is never registered, and an equal key replaces the earlier entry through
            // the indexer.
            if (GesamtSchlüssel != null)
                KatalogEintrag[GesamtSchlüssel] = this;
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_Bundesland gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_Bundesland>");
        }

        public override string Objektart
        {
            get { return "73002"; }
        }
    }
}
