using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Katalogeintrag einer Dienststelle (Objektart 73011); jeder gelesene Eintrag steht unter
    /// seinem Gesamtschlüssel im Katalog.
    /// </summary>
    public sealed class AX_Dienststelle : AX_Katalogeintrag
    {
        public static SortedList<string, IAX_Katalogeintrag> KatalogEintrag;

        static AX_Dienststelle()
        {
            KatalogEintrag = new SortedList<string, IAX_Katalogeintrag>();
        }

        /// <summary>
        /// Der Eintrag zum Gesamtschlüssel (Land und Stelle), null, wenn der Katalog ihn nicht hat.
        /// </summary>
        public static AX_Dienststelle getDienststelleByKey(string GesamtSchlüssel)
        {
            IAX_Katalogeintrag Eintrag;
            if (GesamtSchlüssel != null && KatalogEintrag.TryGetValue(GesamtSchlüssel, out Eintrag))
                return (AX_Dienststelle)Eintrag;
            return null;
        }

        public AX_Behoerde stellenart { get; set; }

        public AX_Dienststelle(XmlNode xmlN)
            : base(false)
        {
            ReadXmlNodes("AX_Dienststelle", xmlN);
            if (GesamtSchlüssel != null)
                KatalogEintrag[GesamtSchlüssel] = this;
        }

        public override void AnalyseXML(XmlNode xmlNN)
        {
            switch (xmlNN.LocalName)
            {
                case "stellenart":
                    stellenart = new AX_Behoerde(xmlNN, "STA");
                    _AlleAttribute.Add(stellenart);
                    break;
                default:
                    base.AnalyseXML(xmlNN);
                    break;
            }
        }

        /// <summary>
        /// Die Bezeichnung mit der Art der Stelle, soweit bekannt.
        /// </summary>
        public string Beschreibung
        {
            get
            {
                string Art = stellenart == null ? "" : stellenart.Beschreibung;
                return Art.Length == 0 ? Name : Name + " (" + Art + ")";
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_Dienststelle gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            if (stellenart != null) stellenart.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_Dienststelle>");
        }

        public override string Objektart
        {
            get { return "73011"; }
        }
    }

    /// <summary>
    /// Art der Dienststelle. Die Werteliste des ALKIS-Katalogs liegt nicht im Repository; der
    /// Schlüssel wird gelesen und geschrieben.
    /// </summary>
    public sealed class AX_Behoerde : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Behoerde()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
        }

        public AX_Behoerde(XmlNode xmlNN, string KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        {
            InterneListe = Liste;
        }
    }
}
