/*
 * Path, trail or climbing route object read from XML. AnalyseXML keeps the path type and the
 * marking as key-list objects and name and bezeichnung as text, passing anything else up the class
 * chain. LayerRing appends both coded values to the base layer name. PosSignatur, GetPpoSignatur
 * and GetPtoSignatur derive their signatures mainly from the path-type key, and Write_XML emits
 * the object again.
 */
using System;
using System.Xml;
using System.Text;

namespace PelroTro.FenteNor
{
    public sealed class AX_WegPfadSteig : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
    {
        public AX_Art_WegPfadSteig art;
        public String name;
        public AX_Markierung_WegPfadSteig markierung;
        public String bezeichnung;

        public AX_WegPfadSteig() :
            this(true)
        {

        }

        /// <summary>
        /// There is no Initialize step, so all own fields start null.
        /// </summary>
        public AX_WegPfadSteig(Boolean Leer) :
                base(Leer)
        {
        }
        public AX_WegPfadSteig(XmlNode xmlN) :
                this(false)
        {
            this.ReadXmlNodes("AX_WegPfadSteig", xmlN);
        }

        /// <summary>
        /// art and markierung get the short codes ART and MKG but, unlike the coded attributes in
        /// AX_BauwerkImVerkehrsbereich, are not added to _AlleAttribute. A repeated element
        /// overwrites the field.
        /// </summary>
        public override void AnalyseXML(XmlNode xmlNN)
        {
            string localName = xmlNN.LocalName;

            switch (localName)
            {
                case "art":
                    {
                        art = new AX_Art_WegPfadSteig(xmlNN, "ART");
                    }
                    break;

                case "name":
                    {
                        name = xmlNN.InnerText;
                    }
                    break;

                case "markierung":
                    {
                        markierung = new AX_Markierung_WegPfadSteig(xmlNN, "MKG");
                    }
                    break;
                case "bezeichnung":
                    {
                        bezeichnung = xmlNN.InnerText;
                    }
                    break;
                default:
                    base.AnalyseXML(xmlNN);
                    break;
            }
        }

        /// <summary>
        /// Fixed object type code, reported through Objektart.
        /// </summary>
        private String GetObjektart()
        {
            return "53003";
        }

        private String GetObjektKurzbezeichnung()
        {
            return "";
        }

        /// <summary>
        /// Appends art first, then markierung, each as an underscore, its key, another underscore
        /// and its layer description. For art 1106 with markierung 1402, the base name is followed
        /// by _1106_, its description, _1402_ and that description. A null part is simply left out.
        /// </summary>
        public override string LayerRing
        {
            get
            {
                string L = base.LayerRing;
                if (art != null)
                {
                    L = L + "_" + art.Schlüssel + "_" + art.BeschreibungFürLayername;

                }
                if (markierung != null)
                {
                    L = L + "_" + markierung.Schlüssel + "_" + markierung.BeschreibungFürLayername;

                }
                return L;
            }
        }

        /// <summary>
        /// Coded attributes write themselves through their own Write_XML, while name and
        /// bezeichnung are escaped with SecurityElement.Escape; null fields are omitted.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out)
        {
            xml_out.AppendLine("<adv:AX_WegPfadSteig gml:id=\"" + base.id + "\">");
            base.Write_XML(xml_out);
            if (art != null)
            {
                art.Write_XML(xml_out);
            }
            if (name != null)
            {
                xml_out.AppendLine("\t<adv:name>" + System.Security.SecurityElement.Escape(name) + "</adv:name>");
            }
            if (markierung != null)
            {
                markierung.Write_XML(xml_out);
            }
            if (bezeichnung != null)
            {
                xml_out.AppendLine("\t<adv:bezeichnung>" + System.Security.SecurityElement.Escape(bezeichnung) + "</adv:bezeichnung>");
            }

            xml_out.AppendLine("</adv:AX_WegPfadSteig>");
        }

        /// <summary>
        /// A missing art is treated as 1103 (Fußweg), so it still gets the ordinary path signatures
        /// instead of an empty set. Keys 1103 to 1107, 1110 and 1111 share one area and line pair,
        /// 1108 and 1109 differ, and 9999 sets only an area. Any other key returns the object with
        /// nothing set.
        /// </summary>
        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                var S = new FM_ALKIS_SignaturNummern();
                string Schlüssel;
                if (art != null)
                {
                    Schlüssel = art.Schlüssel;
                }
                else
                {
                    Schlüssel = "1103";
                }

                switch (Schlüssel)
                {
                    case "1103":
                    case "1105":
                    case "1106":
                    case "1107":
                        {
                            S.FlächenSignaturName = "1542"; // Schotter, fest
                            S.LinienSignaturName = "2535";  // Weg
                        }
                        break;
                    case "1108":    // Wattenweg
                        {
                            S.FlächenSignaturName = "1543"; // Boden, natürlich entstanden
                            S.LinienSignaturName = "2537";  // Watten
                        }
                        break;
                    case "1109":    // Steig
                        {
                            S.LinienSignaturName = "2539";
                        }
                        break;
                    case "1110":
                    case "1111":
                        {
                            S.FlächenSignaturName = "1542"; // Schotter, fest
                            S.LinienSignaturName = "2535";  // Weg
                        }
                        break;
                    case "9999":    // sonstiges
                        {
                            S.FlächenSignaturName = "1536"; // sonstige Flächen innerhalb des Verkehrsbereiche
                        }
                        break;
                }
                return S;
            }
        }
        /// <summary>
        /// An Art of three spaces is treated as ART, so that blank label kind also gets a symbol.
        /// Symbols are set only for art keys 1106, 1107, 1110 and 1111; other keys and a missing
        /// art return an empty signature, and markierung is not consulted.
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string Art)
        {
            PPO_Signatur S = new PPO_Signatur();
            if (Art == "   ")
            {
                Art = "ART";
            }
            if (Art == "ART")
            {
                if (art != null)
                {
                    string AA = art.Schlüssel;
                    switch (AA)
                    {
                        case "1106":
                            {
                                S.Signatur = "3426"; // Rotweißmarkierung     
                            }
                            break;
                        case "1107":
                            {
                                S.Signatur = "3430"; // Markierung, Reitweg
                            }
                            break;
                        case "1110":
                            {
                                S.Signatur = "3428"; // Gelbrote Markierung
                            }
                            break;
                        case "1111":
                            {
                                S.Signatur = "3576"; // Skaterstrecke
                            }
                            break;
                    }
                }
            }
            return S;
        }

        /// <summary>
        /// For ART the label text is the path type's Beschreibung, for NAM it is the name, and
        /// FreierText sets only the signature; any other Art returns an empty signature.
        /// </summary>
        public override PTO_Signatur GetPtoSignatur(String Art)
        {
            PTO_Signatur S = new PTO_Signatur();

            switch (Art)
            {
                case "ART":
                    {
                        S.Signatur = "4070"; //- >Text arial 1.5,90,6 black
                        if (art != null)
                        {
                            // art is declared as AX_Art_WegPfadSteig, which derives from
                            // FM_NAS_SchlüsselWerte, so this cast cannot fail once art is
                            // non-null.
                            var A = art as FM_NAS_SchlüsselWerte;
                            if (A != null)
                            {
                                S.Schriftinhalt = A.Beschreibung;
                            }
                        }
                    }
                    break;

                case "NAM":
                    {
                        // Signature 4109 here, whereas AX_BauwerkImVerkehrsbereich uses 4107 for
                        // its name label.
                        S.Signatur = "4109"; // -> Schriftinhalt: Name
                        if (name != null)
                        {
                            S.Schriftinhalt = name;
                        }
                    }
                    break;
                case "FreierText":
                    {
                        S.Signatur = "4070"; //- >Text arial 1.5,90,6 black
                    }
                    break;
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
