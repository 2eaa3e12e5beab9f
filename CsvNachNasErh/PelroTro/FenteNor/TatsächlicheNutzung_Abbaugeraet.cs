/*
 * Models a land-use object with Objektart 41005 read from NAS XML. AnalyseXML fills an optional
 * name and two coded attributes, abbaugut and zustand, and each coded attribute is backed by a key
 * list that its own class builds once in a static constructor. The getters then combine these
 * values. LayerRing and NutzungsartZusatz append keys and descriptions, NutzungsartNRWSchlüssel
 * maps abbaugut keys onto a second code range, and the Präsentationsregeln members return fixed
 * signature numbers plus label text. Write_XML serialises the same fields back out. Abbaugut and
 * zustand stay null until a matching child node is seen, and each getter checks for null before
 * using them.
 */
namespace PelroTro.FenteNor
{
	#region AX_TagebauGrubeSteinbruch
    public sealed class AX_TagebauGrubeSteinbruch : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// These public fields stay null when the matching child element is absent, and the getters
        /// below treat null as "not given" rather than as an empty value.
        /// </summary>
        public string name = null;
        public AX_Abbaugut_TagebauGrubeSteinbruch abbaugut = null;
        public AX_Zustand_TagebauGrubeSteinbruch zustand = null;

        /// <summary>
        /// Delegates with Leer = true; only the XmlNode constructor passes false to the base.
        /// </summary>
        public AX_TagebauGrubeSteinbruch() : this(true) { }

        public AX_TagebauGrubeSteinbruch(bool Leer) : base(Leer) { }

        /// <summary>
        /// Passes false to the base first, then hands the node to ReadXmlNodes together with this
        /// type's element name.
        /// </summary>
        public AX_TagebauGrubeSteinbruch(System.Xml.XmlNode xmlN) : base(false)
        {
            ReadXmlNodes("AX_TagebauGrubeSteinbruch", xmlN);
        }

        /// <summary>
        /// Handles one XML node by its local name, and names not matched here fall through to the
        /// base class so inherited attributes are still read. The short code "AGT" given to the
        /// abbaugut object is the same string GetPtoSignatur compares Art against.
        /// </summary>
        public override void AnalyseXML(System.Xml.XmlNode xmlNN)
        {
            switch (xmlNN.LocalName)
            {
                case "name":
                    // InnerText flattens any markup inside the node to plain text, and a repeated
                    // name element overwrites the earlier value.
                    this.name = xmlNN.InnerText;
                    break;
                case "abbaugut":
                    this.abbaugut = new AX_Abbaugut_TagebauGrubeSteinbruch(xmlNN, "AGT");
                    break;
                case "zustand":
                    this.zustand = new AX_Zustand_TagebauGrubeSteinbruch(xmlNN, "ZUS");
                    break;
                default:
                    {
                        // Basisklasse auswerten
                        base.AnalyseXML(xmlNN);
                        break; // von switch
                    }
            }
        }


        /// <summary>
        /// Constant behind Objektart; it also becomes the prefix of the unhandled-key report in
        /// NutzungsartNRWSchlüssel.
        /// </summary>
        private string m_Objektart() { return "41005"; }
        /// <summary>
        /// Returns an empty string, not null.
        /// </summary>
        private string m_Objekt_Kurzbezeichnung() { return ""; }

        public override string LayerRing
        {
            // Extra für Layer
            get
            {
                // Extends the base layer name with abbaugut first and zustand second. For example,
                // abbaugut key "1008" appends "_1008_" followed by that value's
                // BeschreibungFürLayername, and a missing attribute appends nothing.
                string s = base.LayerRing;

                if (abbaugut != null)
                { s = s + "_" + abbaugut.Schlüssel + "_" + abbaugut.BeschreibungFürLayername; }

                if (zustand != null)
                { s = s + "_" + zustand.Schlüssel + "_" + zustand.BeschreibungFürLayername; }

                return s;
            }
        }

        public override string NutzungsartAllgemein
        {
            get
            {
                return "Tagebau, Grube, Steinbruch";
            }
        }

        public override string NutzungsartZusatz
        {
            get
            {
                // Joins name, abbaugut description and zustand description in that order with
                // single spaces, skipping absent parts. For example, name "Nord" plus an abbaugut
                // gives "Nord " followed by its Beschreibung. The result is null when all three
                // are absent.
                string s = null;
                if (name != null) { s = name; }
                if (abbaugut != null) { if (s == null) { s = abbaugut.Beschreibung; } else { s = s + " " + abbaugut.Beschreibung; } }
                if (zustand != null) { if (s == null) { s = zustand.Beschreibung; } else { s = s + " " + zustand.Beschreibung; } }
                return s;
            }
        }

        public override string NutzungsartNRWBeschreibung
        {
            get
            {
                // Rewrites the inherited field on every read: it starts from the general text and
                // replaces it with the abbaugut description when one is present. Zustand is not
                // consulted.
                _NutzungsartNRWBeschreibung = NutzungsartAllgemein;

                if (abbaugut != null)
                { 
                    _NutzungsartNRWBeschreibung = abbaugut.Beschreibung;
                }
                
                return _NutzungsartNRWBeschreibung;
            }
        }

        public override string NutzungsartNRWSchlüssel
        {
            get
            {
                // Default that is returned when abbaugut is missing or its key is not mapped
                // below.
                _NutzungsartNRWSchlüssel = "15000";

                if (abbaugut != null)
                {
					// Maps each listed abbaugut key to a fixed second code; key "1008", for
					// instance, yields "15018". Keys outside the switch, including "9999", which
					// the abbaugut list does contain, are reported and keep the default.
					switch (abbaugut.Schlüssel)
                    {
                        case "1000": _NutzungsartNRWSchlüssel = "15010"; break;
                        case "1001": _NutzungsartNRWSchlüssel = "15011"; break;
                        case "1002": _NutzungsartNRWSchlüssel = "15012"; break;
                        case "1003": _NutzungsartNRWSchlüssel = "15013"; break;
                        case "1004": _NutzungsartNRWSchlüssel = "15014"; break;
                        case "1005": _NutzungsartNRWSchlüssel = "15015"; break;
                        case "1006": _NutzungsartNRWSchlüssel = "15016"; break;
                        case "1007": _NutzungsartNRWSchlüssel = "15017"; break;
                        case "1008": _NutzungsartNRWSchlüssel = "15018"; break;
                        case "1009": _NutzungsartNRWSchlüssel = "15019"; break;

                        case "1011": _NutzungsartNRWSchlüssel = "15021"; break;
                        case "1012": _NutzungsartNRWSchlüssel = "15022"; break;
                        case "1013": _NutzungsartNRWSchlüssel = "15023"; break;

                        case "2000": _NutzungsartNRWSchlüssel = "15030"; break;
                        case "2001": _NutzungsartNRWSchlüssel = "15031"; break;
                        case "2002": _NutzungsartNRWSchlüssel = "15032"; break;
                        case "2003": _NutzungsartNRWSchlüssel = "15033"; break;
                        case "2004": _NutzungsartNRWSchlüssel = "15034"; break;
                        case "2005": _NutzungsartNRWSchlüssel = "15035"; break;
                        case "2006": _NutzungsartNRWSchlüssel = "15036"; break;
                        case "2007": _NutzungsartNRWSchlüssel = "15037"; break;
                        case "2008": _NutzungsartNRWSchlüssel = "15038"; break;
                        case "2009": _NutzungsartNRWSchlüssel = "15039"; break;

                        case "2010": _NutzungsartNRWSchlüssel = "15041"; break;
                        case "2011": _NutzungsartNRWSchlüssel = "15042"; break;
                        case "2012": _NutzungsartNRWSchlüssel = "15043"; break;
                        case "2013": _NutzungsartNRWSchlüssel = "15044"; break;
                        case "2014": _NutzungsartNRWSchlüssel = "15045"; break;
                        case "2015": _NutzungsartNRWSchlüssel = "15046"; break;
                        case "2016": _NutzungsartNRWSchlüssel = "15047"; break;
                        case "2017": _NutzungsartNRWSchlüssel = "15048"; break;
                        case "2018": _NutzungsartNRWSchlüssel = "15049"; break;
                        case "2019": _NutzungsartNRWSchlüssel = "15051"; break;
                        case "2020": _NutzungsartNRWSchlüssel = "15052"; break;
                        case "2021": _NutzungsartNRWSchlüssel = "15053"; break;

                        case "4000": _NutzungsartNRWSchlüssel = "15060"; break;
                        case "4010": _NutzungsartNRWSchlüssel = "15061"; break;
                        case "4020": _NutzungsartNRWSchlüssel = "15062"; break;
                        case "4021": _NutzungsartNRWSchlüssel = "15063"; break;
                        case "4022": _NutzungsartNRWSchlüssel = "15064"; break;
                        case "4030": _NutzungsartNRWSchlüssel = "15065"; break;

                        case "5000": _NutzungsartNRWSchlüssel = "15070"; break;
                        case "5001": _NutzungsartNRWSchlüssel = "15071"; break;
                        case "5002": _NutzungsartNRWSchlüssel = "15072"; break;
                        case "5005": _NutzungsartNRWSchlüssel = "15073"; break;
						case "5007": _NutzungsartNRWSchlüssel = "15074"; break;
						case "5008": _NutzungsartNRWSchlüssel = "15075"; break;
						case "5009": _NutzungsartNRWSchlüssel = "15076"; break;
                        case "5010": _NutzungsartNRWSchlüssel = "15077"; break;

                        default: 
							// The report carries Objektart and the unmatched key, e.g. "41005 AGT:
							// 9999"; the getter still returns "15000" afterwards.
							NAS_Utility.ReportUnbehandelteNAS_Tags(Objektart + " AGT: " + abbaugut.Schlüssel);
                            break;
                    }
                }
                return _NutzungsartNRWSchlüssel;
            }
        }

        public override string NutzungsartSNSchlüssel
        {
            get
            {
                // Constant for every instance, independent of name, abbaugut or zustand.
                _NutzungsartSNSchlüssel = "TS";
                return _NutzungsartSNSchlüssel;
            }
        }

        public override void Write_XML(System.Text.StringBuilder xml_out)
        {
            // The id is concatenated without escaping; the name below is escaped. The element order
            // written is: base content, name, abbaugut, zustand.
            xml_out.AppendLine("<adv:" + "AX_TagebauGrubeSteinbruch" + " gml:id=\"" + this.id + "\">");
            base.Write_XML(xml_out);

            if (name != null) { xml_out.AppendLine("\t<adv:name>" + System.Security.SecurityElement.Escape(name) + "</adv:name>"); }

            // The nested key-value objects serialise themselves into the same builder, so their
            // elements end up inside this object's element.
            if (abbaugut != null) { abbaugut.Write_XML(xml_out); }

            if (zustand != null) { zustand.Write_XML(xml_out); }

            xml_out.AppendLine("</adv:" + "AX_TagebauGrubeSteinbruch" + ">");
        }

        #region Präsentationsregeln

        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                // A new object is built on every read, so a caller changing the result does not
                // affect later reads.
                FM_ALKIS_SignaturNummern p = new FM_ALKIS_SignaturNummern();

                p.FlächenSignaturName = "1403";
                p.LinienSignaturName = "2515";

                return p;

            }
        }

        public override PPO_Signatur GetPpoSignatur(string Art)
        {
            // Art is ignored; the only field assigned here is Signatur "3407".
            return new PPO_Signatur()
            {
                Signatur = "3407",
            };

        }



        public override PTO_Signatur GetPtoSignatur(string Art)
        {
            PTO_Signatur p = new PTO_Signatur();

            // Art selects the label. "AGT" labels the abbaugut description in parentheses, e.g.
            // "(" + Beschreibung + ")", and "NAM" labels the name with a different signature. When
            // the attribute is null the signature is still set but Schriftinhalt is left
            // unassigned.
            if (Art == "AGT")
            {
                p.Signatur = "4140";
                if (abbaugut != null)
                { p.Schriftinhalt = "(" + abbaugut.Beschreibung + ")"; }
            }
            else if (Art == "NAM")
            {
                p.Signatur = "4141";
                if (this.name != null)
                { p.Schriftinhalt = this.name; }
            }
            else
            {
                // For any other Art, only the signature number is taken from the base result; its
                // other fields, such as Schriftinhalt, are not copied.
                p.Signatur = base.GetPtoSignatur(Art).Signatur;
            }

            return p;
        }

        #endregion

        #region Properties

        public override string Objektart
        {
            get
            {
                return this.m_Objektart();
            }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get
            {
                return this.m_Objekt_Kurzbezeichnung();
            }
        }

        #endregion
    }
	#endregion
    #region AX_Abbaugut_TagebauGrubeSteinbruch
    /// <summary>
    /// Coded value for the abbaugut attribute; all instances share one key list held in a static
    /// field.
    /// </summary>
    public sealed class AX_Abbaugut_TagebauGrubeSteinbruch : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// Filled once by the static constructor and shared by every instance through InterneListe.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        // Konstruktor(en)

        static AX_Abbaugut_TagebauGrubeSteinbruch()
        {
            // Each entry is a key, a short text and a long description. The keys are the same as
            // the cases in NutzungsartNRWSchlüssel, except "9999".
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", "Erden, Lockergestein", "'Erden, Lockergestein' bedeutet, dass feinkörnige Gesteine abgebaut werden.");
            Liste.Add("1001", "Ton", "\t'Ton' ist ein Abbaugut, das aus gelblichem bis grauem Lockergestein besteht und durch Verwitterung älterer Gesteine entsteht.");
            Liste.Add("1002", "Bentonit", "'Bentonit' ist ein tonartiges Abbaugut, das durch Verwitterung vulkanischer Asche (Tuffe) entstanden ist.");
            Liste.Add("1003", "Kaolin", "'Kaolin' ist ein Abbaugut, das aus weißem, erdigem Gestein, fast reinem Aluminiumsilikat (kieselsaure Tonerde) besteht.");
            Liste.Add("1004", "Lehm", "'Lehm' ist ein Abbaugut, das durch Verwitterung entstanden ist und aus gelb bis braun gefärbtem sandhaltigem Ton besteht.");
            Liste.Add("1005", "Löß, Lößlehm", "'Löß, Lößlehm' ist ein Abbaugut das aus feinsten gelblichen Sedimenten besteht und eine hohe Wasserspeicherfähigkeit aufweist.");
            Liste.Add("1006", "Mergel", "'Mergel' ist ein Abbaugut das aus kalk- und tonartigem Sedimentgestein besteht.");
            Liste.Add("1007", "Kalk, Kalktuff, Kreide", "'Kalk, Kalktuff, Kreide' ist ein Abbaugut, das aus erdigem weißen Kalkstein besteht.");
            Liste.Add("1008", "Sand", "'Sand' ist ein Abbaugut, das aus kleinen, losen Mineralkörnern (häufig Quarz) besteht.");
            Liste.Add("1009", "Kies, Kiessand", "'Kies, Kiessand' ist ein Abbaugut, das aus vom Wasser rund geschliffenen Gesteinsbrocken besteht.");
            Liste.Add("1011", "Farberden", "'Farberden' ist ein Abbaugut, das durch Verwitterung entstanden ist und vorrangig aus eisenhaltigem Gestein besteht.");
            Liste.Add("1012", "Quarzsand", "'Quarzsand' ist ein Abbaugut, das vorwiegend aus kleinen, losen Quarzkörnern besteht.");
            Liste.Add("1013", "Kieselerde", "'Kieselerde' ist ein Abbaugut, das durch tertiäre Binnenseeablagerungen aus Kieselschalen toter Kieselalgen entstanden ist.");

            Liste.Add("2000", "Steine, Gestein, Festgestein", "'Steine, Gestein, Festgestein' bedeutet, dass grobkörnige oder feste Gesteine abgebaut werden.");
            Liste.Add("2001", "Tonstein", "'Tonstein' ist ein gelblich bis graues Abbaugut, das überwiegend aus Tonmineralien besteht.");
            Liste.Add("2002", "Schiefer, Dachschiefer", "'Schiefer, Dachschiefer' ist ein toniges Abbaugut, das in dünne ebene Platten spaltbar ist.");
            Liste.Add("2003", "Metamorpher Schiefer", "'Metamorpher Schiefer' ist ein Abbaugut, dessen ursprüngliche Zusammensetzung und Struktur durch Wärme und Druck innerhalb der Erdkruste verändert worden ist.");
            Liste.Add("2004", "Mergelstein", "'Mergelstein' ist ein Abbaugut, das sich größtenteils aus Ton und Kalk zusammensetzt.");
            Liste.Add("2005", "Kalkstein", "'Kalkstein' ist ein Abbaugut, das als weit verbreitetes Sedimentgestein überwiegend aus Calciumcarbonat besteht.");
            Liste.Add("2006", "Dolomitstein", "'Dolomitstein' ist ein Abbaugut, das überwiegend aus calcium- und magnesiumhaltigen Mineralien besteht.");
            Liste.Add("2007", "Travertin", "\t'Travertin' ist ein Abbaugut, das aus gelblichen Kiesel- oder Kalktuffen besteht.");
            Liste.Add("2008", "Marmor", "'Marmor' ist ein Abbaugut, das als rein weißer kristalliner, körniger Kalkstein (Calciumcarbonat) vorkommt.");
            Liste.Add("2009", "Sandstein", "'Sandstein' ist ein Abbaugut, das aus verfestigtem Sedimentgestein besteht.");
            Liste.Add("2010", "Grauwacke", "'Grauwacke' ist ein Abbaugut, das aus tonhaltigem Sandstein besteht und mit Gesteinsbruchstücken angereichert sein kann.");
            Liste.Add("2011", "Quarzit", "'Quarzit' ist ein sehr hartes metamorphes Abbaugut, das vorwiegend aus feinkörnigen Quarzmineralien besteht.");
            Liste.Add("2012", "Gneis", "'Gneis' ist ein metamorphes Abbaugut mit Schieferung, das aus Feldspat, Quarz und Glimmer besteht.");
            Liste.Add("2013", "Basalt, Diabas", "'Basalt, Diabas' ist ein Abbaugut, das aus basischem Ergussgestein besteht.");
            Liste.Add("2014", "Andesit", "'Andesit' ist ein Abbaugut, das aus Ergussgestein besteht.");
            Liste.Add("2015", "Porphyr, Quarzporphyr", "'Porphyr, Quarzporphyr' ist ein eruptiv entstandenes Abbaugut, das aus einer dichten Grundmasse und groben Einsprenglingen besteht.");
            Liste.Add("2016", "Granit", "'Granit' ist ein eruptiv entstandenes Abbaugut, das aus körnigem Feldspat, Quarz, Glimmer besteht.");
            Liste.Add("2017", "Granodiorit", "'Granodiorit' ist ein hell- bis dunkelgraues Abbaugut. Es ist ein mittelkörniges Tiefengestein mit den Hauptbestandteilen Feldspat, Quarz, Hornblende und Biotit.");
            Liste.Add("2018", "Tuff-, Bimsstein", "'Tuff-, Bimsstein' ist ein helles, sehr poröses Abbaugut, das durch rasches Erstarren der Lava entstanden ist.");
            Liste.Add("2019", "Trass", "'Trass' ist ein Abbaugut, das aus vulkanischem Aschentuff (Bimsstein) besteht.");
            Liste.Add("2020", "Lavaschlacke", "'Lavaschlacke' ist ein Abbaugut, das aus ausgestoßenem, geschmolzenen Vulkangestein besteht.");
            Liste.Add("2021", "Talkschiefer, Speckstein", "'Talkschiefer, Speckstein' ist ein farbloses bis graugrünes, sich fettig anfühlendes Abbaugut, das aus dem weichen Mineral Talk besteht.");

            Liste.Add("4000", "Treib- und Brennstoffe", "'Treib- und Brennstoffe' bedeutet, dass die in der Natur vorkommenden brennbaren organischen und anorganischen Substanzen abgebaut oder gewonnen werden.");
            Liste.Add("4010", "Torf", "'Torf' ist ein Abbaugut, das aus der unvollkommenen Zersetzung abgestorbener pflanzlicher Substanz unter Luftabschluss in Mooren entstanden ist.");
            Liste.Add("4020", "Kohle", "'Kohle' ist ein Abbaugut, das durch Inkohlung (Umwandlungsprozess pflanzlicher Substanzen) entstanden ist.");
            Liste.Add("4021", "Braunkohle", "'Braunkohle' ist ein Abbaugut, das durch einen bestimmten Grad von Inkohlung (Umwandlungsprozess pflanzlicher Substanzen) entstanden ist.");
            Liste.Add("4022", "Steinkohle", "'Steinkohle' ist ein Abbaugut, das durch vollständige Inkohlung (Umwandlungsprozess pflanzlicher Substanzen) entstanden ist.");
            Liste.Add("4030", "Ölschiefer", "'Ölschiefer' ist ein Abbaugut, das aus dunklem, bitumenhaltigen, tonigen Gestein besteht.");

            Liste.Add("5000", "Industrieminerale, Salze", "'Industrieminerale, Salze' bedeutet, dass die in der Natur vorkommenden Mineralien abgebaut werden.");
            Liste.Add("5001", "Gipsstein", "'Gipsstein' ist ein natürliches Abbaugut.");
            Liste.Add("5002", "Anhydritstein", "'Anhydritstein' ist ein Abbaugut, das aus wasserfreiem Gips besteht.");
            Liste.Add("5005", "Kalkspat", "'Kalkspat' ist ein weißes oder hell gefärbtes Abbaugut (Calciumcarbonat).");
            Liste.Add("5007", "Schwerspat", "'Schwerspat' ist ein formenreiches, rhombisches weißes bis farbiges Abbaugut.");
            Liste.Add("5008", "Quarz", "'Quarz' ist ein Abbaugut, das aus verschiedenen Gesteinsarten (Granit, Gneis, Sandstein) gewonnen wird.");
            Liste.Add("5009", "Feldspat", "'Feldspat' ist ein weiß bis grauweißes gesteinsbildendes Mineral von blättrigem Bruch, das abgebaut wird.");
            Liste.Add("5010", "Pegmatitsand", "'Pegmatitsand' ist ein Abbaugut, das durch Verwitterung von Granit und Gneis entstanden ist.");
            Liste.Add("9999", "Sonstiges", "'Sonstiges' bedeutet, dass das Abbaugut bekannt, aber nicht in der Attributwertliste aufgeführt ist.");
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="xmlNN"></param>
        /// <param name="KurzBezeichnung">Kurzbezeichnung für Attribut im Klartext</param>
        public AX_Abbaugut_TagebauGrubeSteinbruch(System.Xml.XmlNode xmlNN, string KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        {
            // Runs only after the base constructor has finished, so that constructor cannot yet
            // see this list through InterneListe.
            InterneListe = Liste;
        }
    }
	#endregion

	#region AX_Zustand_TagebauGrubeSteinbruch
    /// <summary>
    /// Coded value for the zustand attribute, built the same way as the abbaugut type above.
    /// </summary>
    public sealed class AX_Zustand_TagebauGrubeSteinbruch : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        // Konstruktor(en)

        static AX_Zustand_TagebauGrubeSteinbruch()
        {
            // Holds only two keys; "8000" is added through the two-argument Add and so has no long
            // description.
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("2100", "Außer Betrieb, stillgelegt, verlassen", "'Außer Betrieb, stillgelegt; verlassen' bedeutet, dass sich 'Tagebau, Grube, Steinbruch' nicht mehr in regelmäßiger, der Bestimmung entsprechenden Nutzung befindet.");
            Liste.Add("8000", "Erweiterung, Neuansiedlung");
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="xmlNN"></param>
        /// <param name="KurzBezeichnung">Kurzbezeichnung für Attribut im Klartext</param>
        public AX_Zustand_TagebauGrubeSteinbruch(System.Xml.XmlNode xmlNN, string KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        {
            // Same ordering as for abbaugut: the shared list is attached after base construction
            // completes.
            InterneListe = Liste;
        }
    }
	#endregion
}
