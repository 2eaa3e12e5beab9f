/*
 * Models a structure in the traffic area read from XML: AnalyseXML routes each child element by
 * local name into fields and passes unknown ones up the class chain. LayerRing extends the
 * inherited layer name with the function key. PosSignatur and GetPtoSignatur choose area, line,
 * point and text signatures from the function and state keys. Write_XML emits the object again as
 * adv elements.
 */
using System;
using System.Xml;
using System.Text;

namespace PelroTro.FenteNor
{
    public sealed class AX_BauwerkImVerkehrsbereich : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Coded attributes are held as key-list objects, while name and bezeichnung keep the
        /// element's inner text exactly as read.
        /// </summary>
        public AX_Bauwerksfunktion_BauwerkImVerkehrsbereich bauwerksfunktion;
        public String name;
        public String bezeichnung;
        public AX_Zustand_BauwerkImVerkehrsbereich zustand;

        /// <summary>
        /// Created in Initialize through the base's GetFM_NAS_Relation and then filled in place
        /// while parsing.
        /// </summary>
        public IFM_NAS_Relation inversZu_hatDirektUnten;

        /// <summary>
        /// Chains to the Boolean constructor with true, so Initialize still runs and the relation
        /// object exists.
        /// </summary>
        public AX_BauwerkImVerkehrsbereich() :
            this(true)
        {

        }

        public AX_BauwerkImVerkehrsbereich(Boolean Leer) :
                base(Leer)
        {
            Initialize();
        }
        /// <summary>
        /// Goes through this(false), so Initialize has created the relation before the node is
        /// read; AnalyseXML dereferences it for an inversZu_hatDirektUnten element without a null
        /// check.
        /// </summary>
        public AX_BauwerkImVerkehrsbereich(XmlNode xmlN) :
                this(false)
        {
            this.ReadXmlNodes("AX_BauwerkImVerkehrsbereich", xmlN);
        }

        private void Initialize()
        {
            inversZu_hatDirektUnten = GetFM_NAS_Relation("inversZu_hatDirektUnten");
        }

        /// <summary>
        /// Handles one child element by its local name. The two coded attributes are also added to
        /// _AlleAttribute under short codes BWF and ZUS, the same strings GetPtoSignatur switches
        /// on, whereas name and bezeichnung are not added. A repeated element replaces the field
        /// while _AlleAttribute.Add is called again. Any other name falls through to the base,
        /// which handles qualitaetsangaben and passes the rest further up.
        /// </summary>
        public override void AnalyseXML(XmlNode xmlNN)
        {
            string localName = xmlNN.LocalName;
            switch (localName)
            {
                case "bauwerksfunktion":
                    bauwerksfunktion = new AX_Bauwerksfunktion_BauwerkImVerkehrsbereich(xmlNN, "BWF");
                    _AlleAttribute.Add(bauwerksfunktion);
                    break;
                case "name":
                    name = xmlNN.InnerText;
                    break;

                case "bezeichnung":
                    bezeichnung = xmlNN.InnerText;
                    break;
                case "zustand":
                    zustand = new AX_Zustand_BauwerkImVerkehrsbereich(xmlNN, "ZUS");
                    _AlleAttribute.Add(zustand);
                    break;
                case "inversZu_hatDirektUnten":
                    // Reads relation entries into the object created in Initialize instead of
                    // replacing it.
                    inversZu_hatDirektUnten.Read_NAS_Relations(xmlNN);

                    break;
                default:
                    base.AnalyseXML(xmlNN);
                    break;
            }
        }

        /// <summary>
        /// Fixed object type code, reported through the Objektart property.
        /// </summary>
        private String GetObjektart()
        {
            return "53001";
        }

        private String GetObjektKurzbezeichnung()
        {
            return "";
        }

        /// <summary>
        /// Appends an underscore, the function key, another underscore and BeschreibungFürLayername
        /// to the inherited name; for key 1800 the result is the base name followed by _1800_ and
        /// that description. Without a function the base name is returned unchanged.
        /// </summary>
        public override string LayerRing
        {
            get
            {
                string L = base.LayerRing;
                if (bauwerksfunktion != null)
                {
                    L = L + "_" + bauwerksfunktion.Schlüssel + "_" + bauwerksfunktion.BeschreibungFürLayername;

                }

                return L;
            }
        }

        /// <summary>
        /// Writes the opening element with gml:id, lets the base write its own elements, then each
        /// attribute that is set. Coded attributes are written as bare keys. Free text goes through
        /// SecurityElement.Escape, which turns characters such as &amp; and &lt; into entities.
        /// Null fields are skipped, so no empty elements appear.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out)
        {
            xml_out.AppendLine("<adv:AX_BauwerkImVerkehrsbereich gml:id=\"" + base.id + "\">");
            base.Write_XML(xml_out);
            if (bauwerksfunktion != null)
            {
                xml_out.AppendLine("\t<adv:bauwerksfunktion>" + bauwerksfunktion.Schlüssel + "</adv:bauwerksfunktion>");
            }
            if (name != null)
            {
                xml_out.AppendLine("\t<adv:name>" + System.Security.SecurityElement.Escape(name) + "</adv:name>");
            }
            if (bezeichnung != null)
            {
                xml_out.AppendLine("\t<adv:bezeichnung>" + System.Security.SecurityElement.Escape(bezeichnung) + "</adv:bezeichnung>");
            }
            if (zustand != null)
            {
                xml_out.AppendLine("\t<adv:zustand>" + zustand.Schlüssel + "</adv:zustand>");
            }

            xml_out.AppendLine("</adv:AX_BauwerkImVerkehrsbereich>");
        }

        /// <summary>
        /// Picks area, line and point signature names from the function key. A missing function
        /// becomes 0000, which matches no case, so the object is returned with nothing set; any
        /// other unlisted key, such as 1910, ends the same way. All bridge variants share one area
        /// and line pair, and several cases set only a line or only an area name, leaving the other
        /// untouched here.
        /// </summary>
        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                var S = new FM_ALKIS_SignaturNummern();

                string Schlüssel;
                if (bauwerksfunktion != null)
                {
                    Schlüssel = bauwerksfunktion.Schlüssel;
                }
                else
                {
                    Schlüssel = "0000";
                }
                switch (Schlüssel)
                {
                    case "1800":    // Brücke
                    case "1801":
                    case "1802":
                    case "1803":
                    case "1804":
                    case "1805":
                    case "1806":
                    case "1807":
                    case "1808":
                    case "1810":    // Landebrücke
                    case "1830":
                        {
                            S.FlächenSignaturName = "1530"; // Brücke
                            S.LinienSignaturName = "2530";  // Brückenkante
                        }
                        break;
                    case "1820":    // Steg
                        {
                            S.LinienSignaturName = "2530";
                        }
                        break;
                    case "1840":    // Brückenpfeiler
                        {
                            S.FlächenSignaturName = "1531";
                            S.LinienSignaturName = "2533";
                        }
                        break;
                    case "1845":    // Widerlager
                        {
                            S.LinienSignaturName = "2533";
                        }
                        break;
                    case "1850":    // Brückenjoch
                        {
                            S.FlächenSignaturName = "1532";

                        }
                        break;
                    case "1870":    // Tunnel
                        {
                            S.FlächenSignaturName = "1533";
                            S.LinienSignaturName = "2530";
                        }
                        break;
                    case "1880":    // Galerie
                        {
                            S.FlächenSignaturName = "1534";
                        }
                        break;
                    case "1890":    // Schleusenkammer
                        {
                            S.FlächenSignaturName = "1535";
                        }
                        break;
                    case "1900":
                        {
                            S.LinienSignaturName = "2305"; // Verkehrsspiegel
                        }
                        break;
                    case "1901":    // Durchfahrt Tor
                        {
                            S.PunktSignaturName = "3573";
                            S.LinenSymbolName = "3573"; // Tor
                            S.PositionierungsregelSymboleAnLinien = "1113";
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
        /// Returns a new PPO_Signatur with nothing set, whatever Art is.
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string Art)
        {
            PPO_Signatur S = new PPO_Signatur();
            return S;
        }

        /// <summary>
        /// Builds the text signature for one label kind: BWF, FreierText, NAM or ZUS; any other Art
        /// returns an empty signature. For BWF the default 4070 is kept without text unless the key
        /// is 1810, 1880, 1890 or 9999. For example, key 1890 gives signature 4100 with the text
        /// Schleuse.
        /// </summary>
        public override PTO_Signatur GetPtoSignatur(String Art)
        {
            PTO_Signatur S = new PTO_Signatur();
            switch (Art)
            {
                case "BWF":
                    {
                        S.Signatur = "4070"; //- >Text arial 1.5,90,6 black - >Schriftinhalt 'Bauwerksfunktion' 
                        if (bauwerksfunktion != null)
                        {
                            var BWF = bauwerksfunktion as AX_Bauwerksfunktion_BauwerkImVerkehrsbereich;
                            if (BWF != null)
                            {
                                switch (BWF.Schlüssel)
                                {
                                    case "1810":
                                        {
                                            S.Signatur = "4070"; //- >Text arial 1.5,90,6 black - >Schriftinhalt 'Anlegestelle' 
                                            S.Schriftinhalt = "Anl.St.";
                                        }
                                        break;
                                    case "1880":
                                        {
                                            S.Signatur = "4070"; //- >Text arial 1.5,90,6 black - >Schriftinhalt 'Schutzgalerie' 
                                            S.Schriftinhalt = "Schutzgalerie";
                                        }
                                        break;
                                    case "1890":// Schleusenkammer
                                        {
                                            S.Signatur = "4100"; // -> Text schuey 3.0,90,6 BG10 - >Schriftinhalt 'Bauwerksfunktion' 
                                            S.Schriftinhalt = "Schleuse";
                                        }
                                        break;
                                    case "9999":    // sonstiges
                                        S.Signatur = "4060";//Text Arial mit abgerundeter Box
                                        S.Schriftinhalt = "sB";
                                        break;
                                }
                            }
                        }
                    }
                    break;
                case "FreierText":// BeschriftungFreierText
                    S.Signatur = "4070"; //- >Text arial 1.5,90,6 black - >Schriftinhalt 'Bauwerksfunktion' 
                    break;
                case "NAM":
                    {
                        S.Signatur = "4107"; // -> Schriftinhalt 'name' 
                        // A missing name still assigns the signature but leaves Schriftinhalt
                        // unset.
                        if (name != null)
                        {
                            S.Schriftinhalt = name;
                        }
                    }
                    break;
                case "ZUS":
                    {
                        S.Signatur = "4070"; //- >Text arial 1.5,90,6 black - >Schriftinhalt 'zustand' 
                        // Only state 2100 produces text; the nested checks cover both a missing
                        // state element and a state read without a key.
                        if (zustand != null)
                        {
                            if (zustand.Schlüssel != null)
                            {
                                if (zustand.Schlüssel == "2100")
                                {
                                    S.Schriftinhalt = "(außer Betrieb)";
                                }
                            }
                        }
                    }
                    break;
            }
            return S;
        }

        /// <summary>
        /// Both properties expose the fixed private values through the overridable members of the
        /// base.
        /// </summary>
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
