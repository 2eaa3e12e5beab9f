/*
 * Reads catalog entries for location descriptions and registers each one, under its
 * GesamtSchlüssel, in a static sorted list. AX_Lagebezeichnung uses that list to turn a key into a
 * name. Registration happens in the constructor after reading, so entries must be built before any
 * lookup. A later entry with the same key replaces the earlier one, and an entry without a key is
 * not registered.
 */
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Katalogeintrag: Straße oder Gewann (Lagebezeichnung); jeder gelesene Eintrag steht unter seinem Gesamtschlüssel im Katalog.
    /// </summary>
    public sealed class AX_LagebezeichnungKatalogeintrag : AX_Katalogeintrag
    {
        /// <summary>
        /// Shared by every instance and public, so all lookups and registrations go through this
        /// one list.
        /// </summary>
        public static SortedList<string, IAX_Katalogeintrag> KatalogEintrag;

        static AX_LagebezeichnungKatalogeintrag()
        {
            KatalogEintrag = new SortedList<string, IAX_Katalogeintrag>();
        }

        /// <summary>
        /// Der Eintrag zum Gesamtschlüssel, null, wenn der Katalog ihn nicht hat.
        /// </summary>
        public static AX_LagebezeichnungKatalogeintrag getLagebezeichnungByKey(string GesamtSchlüssel)
        {
            IAX_Katalogeintrag Eintrag;
            if (GesamtSchlüssel != null && KatalogEintrag.TryGetValue(GesamtSchlüssel, out Eintrag))
                return (AX_LagebezeichnungKatalogeintrag)Eintrag;
            return null;
        }

        public AX_LagebezeichnungKatalogeintrag(XmlNode xmlN)
            : base(false)
        {
            ReadXmlNodes("AX_LagebezeichnungKatalogeintrag", xmlN);
            if (GesamtSchlüssel != null)
                KatalogEintrag[GesamtSchlüssel] = this;
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_LagebezeichnungKatalogeintrag gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_LagebezeichnungKatalogeintrag>");
        }

        public override string Objektart
        {
            get { return "73012"; }
        }
    }
}
