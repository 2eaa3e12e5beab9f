/*
 * Catalog entry for a Flur, a section of a Gemarkung, read from XML. Each instance built from a
 * node registers itself in the static KatalogEintrag list under its schluesselGesamt text.
 * getGemarkungsteilFlurByKey then returns the last object read with that full key. The key parts
 * come from a nested AX_GemarkungsteilFlur_Schluessel, and each owning office key is kept in
 * gehoertZu.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    public sealed class AX_GemarkungsteilFlur : AX_Katalogeintrag
    {
        public AX_GemarkungsteilFlur_Schluessel schluessel;
        /// <summary>
        /// Keyed by each office key's GesamtSchlüssel and sorted by that string, so Write_XML emits
        /// the offices in key order rather than document order.
        /// </summary>
        public SortedList<string, AX_Dienststelle_Schluessel> gehoertZu;

        /// <summary>
        /// Static and shared by all instances; the constructor stores through the indexer, so a
        /// later node with the same full key replaces the earlier entry instead of throwing.
        /// </summary>
        public static SortedList<string, AX_GemarkungsteilFlur> KatalogEintrag;
        static AX_GemarkungsteilFlur()
        {
            KatalogEintrag = new SortedList<string, AX_GemarkungsteilFlur>();
        }
        /// <summary>
        /// Returns null rather than throwing for an unknown key, so an empty catalog yields null
        /// for any key; SortedList.ContainsKey throws for a null key, so SchlüsselGesamt must not
        /// be null.
        /// </summary>
        public static AX_GemarkungsteilFlur getGemarkungsteilFlurByKey(string SchlüsselGesamt)
        {
            AX_GemarkungsteilFlur L = null;
            if (KatalogEintrag.ContainsKey(SchlüsselGesamt))
            {
                L = KatalogEintrag[SchlüsselGesamt];
            }

            return L;
        }

        public AX_GemarkungsteilFlur() :
            this(true)
        {

        }
        public AX_GemarkungsteilFlur(bool Leer) :
                base(Leer)
        {
            Initialize();
        }
        /// <summary>
        /// Calls base(false) directly instead of this(false), so Initialize is called here
        /// explicitly; gehoertZu must exist before the read because AnalyseXML adds to it.
        /// Registration comes after ReadXmlNodes, so it uses schluesselGesamt as it stands once the
        /// node has been read.
        /// </summary>
        public AX_GemarkungsteilFlur(XmlNode xmlN) :
                base(false)
        {
            Initialize();
            ReadXmlNodes("AX_GemarkungsteilFlur", xmlN);
            KatalogEintrag[schluesselGesamt.Text] = this;
        }

        private void Initialize()
        {
            gehoertZu = new SortedList<string, AX_Dienststelle_Schluessel>();
        }

        public override void AnalyseXML(XmlNode xmlNN)
        {
            String localName = xmlNN.LocalName;

            switch (localName)
            {
                case "schluessel":
                    // Parses only the first child of the schluessel element, the wrapped key
                    // element.
                    schluessel = new AX_GemarkungsteilFlur_Schluessel(xmlNN.ChildNodes[0]);
                    break;
                case "gehoertZu":
                    AX_Dienststelle_Schluessel dienststelleSchluessel = new AX_Dienststelle_Schluessel(xmlNN, "ZST");
                    // SortedList.Add throws ArgumentException if two gehoertZu elements yield the
                    // same GesamtSchlüssel.
                    gehoertZu.Add(dienststelleSchluessel.GesamtSchlüssel, dienststelleSchluessel);
                    break;
                default:
                    base.AnalyseXML(xmlNN);
                    break;
            }
        }

        private String GetObjektart()
        {
            return "73008";
        }

        private String GetObjektKurzbezeichnung()
        {
            return "";
        }
        /// <summary>
        /// These three properties read straight through schluessel and throw NullReferenceException
        /// if no schluessel element was read.
        /// </summary>
        public String Land
        {
            get
            {
                return schluessel.land;
            }
        }
        public String Gemarkung
        {
            get
            {
                return schluessel.gemarkung;
            }
        }
        public String GemarkungsteilFlur
        {
            get
            {
                return schluessel.gemarkungsteilFlur;
            }
        }

        /// <summary>
        /// Writes the nested key wrapped in adv:schluessel, then each office key; gehoertZu is not
        /// null here because every constructor path calls Initialize.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out)
        {
            xml_out.AppendLine("<adv:AX_GemarkungsteilFlur gml:id=\"" + id + "\">");
            base.Write_XML(xml_out);

            if (schluessel != null)
            {
                xml_out.AppendLine("\t<adv:schluessel>");
                schluessel.Write_XML(xml_out);
                xml_out.AppendLine("</adv:schluessel>");
            }
            if (gehoertZu != null)
            {
                foreach (AX_Dienststelle_Schluessel schlüssel in gehoertZu.Values)
                {
                    schlüssel.Write_XML(xml_out);
                }
            }
            xml_out.AppendLine("</adv:AX_GemarkungsteilFlur>");
        }
        /// <summary>
        /// Only text placement is flagged; PosSignatur and GetPpoSignatur return empty objects.
        /// </summary>
        public override Boolean IsPtoSignatur
        {
            get
            {
                return true;
            }
        }

        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                var S = new FM_ALKIS_SignaturNummern();
                return S;
            }
        }
        public override PPO_Signatur GetPpoSignatur(string Art)
        {
            PPO_Signatur S = new PPO_Signatur();
            return S;
        }

        /// <summary>
        /// Only Art BEZ yields a label: signature 4200 with the text Flur followed by the section
        /// value, so gemarkungsteilFlur 7 gives Flur 7. Any other Art returns an empty signature,
        /// and a missing key leaves the text unset.
        /// </summary>
        public override PTO_Signatur GetPtoSignatur(String Art)
        {
            PTO_Signatur S = new PTO_Signatur();
            if (Art == "BEZ")
            {
                S.Signatur = "4200"; // PointBeschriftungVwl arial 3.0,90,0 betrieblich
                if (schluessel != null)
                {
                    S.Schriftinhalt = "Flur " + schluessel.gemarkungsteilFlur;
                }
            }
            return S;
        }

        public override String Objektart
        {
            get
            {
                return GetObjektart();
            }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get
            {
                return GetObjektKurzbezeichnung();
            }
        }

    }
}
