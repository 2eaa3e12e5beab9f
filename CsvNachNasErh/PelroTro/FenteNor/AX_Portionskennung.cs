/*
 * Reads two kinds of ALKIS/NAS records from XML and writes them back as text: a portion label
 * (profile, date, running number, total count and a south-west corner point) and a municipal
 * supply and disposal structure with coded type and condition values. Each record's reading
 * constructor hands the reader to ReadXmlNodes, which calls the overridden AnalyseXML for the
 * child elements, and elements the class does not handle go on to the base class. Write_XML then
 * rebuilds the XML from whatever was filled in. The code-list classes fill static value lists
 * once, and every instance refers to those lists. Nested NUnit fixtures check that reading and
 * then writing gives back the input text.
 */
using System.IO;
using System.Text;
using System.Xml;
using NUnit.Framework;

namespace PelroTro.FenteNor {
    /// <summary>
    /// Holds the parts of a portion label, each as an optional attribute object. A part stays null
    /// when its element was not in the input, and Write_XML then leaves it out.
    /// </summary>
    public sealed class AX_Portionskennung : FM_NAS_AttributBase {
        /// <summary>
        /// The srsName value from the suedwestEcke element, kept so Write_XML can put it back as an
        /// attribute.
        /// </summary>
        private string _crs;
        /// <summary>
        /// Set only when a srsName was found, so an input corner without one is written back
        /// without the attribute.
        /// </summary>
        private bool _crsInPos;
        public FM_NAS_StringAttribut profilkennung {
            get;
            set;
        }
        public FM_NAS_DateAttribut datum {
            get;
            set;
        }
        public FM_NAS_IntegerAttribut laufendeNummerVonGesamtzahl {
            get;
            set;
        }
        public FM_NAS_IntegerAttribut gesamtzahl {
            get;
            set;
        }
        public FM_NAS_StringAttribut suedwestEcke {
            get;
            set;
        }
        public AX_Portionskennung()
        {
        }
        public AX_Portionskennung(string KurzBezeichnung)
        {
        }
        /// <summary>
        /// Wraps the DOM node in an XmlNodeReader so that node input and stream input go through
        /// the same reading path.
        /// </summary>
        public AX_Portionskennung(XmlNode xmlN, string KurzBezeichnung) : this(new XmlNodeReader(xmlN), KurzBezeichnung)
        {
        }
        /// <summary>
        /// The base constructor runs first with the reader and the short name, and then
        /// ReadXmlNodes walks the children inside the AX_Portionskennung element.
        /// </summary>
        public AX_Portionskennung(XmlReader xmlR, string KurzBezeichnung) : base(xmlR, KurzBezeichnung)
        {
            this.ReadXmlNodes("AX_Portionskennung", xmlR);
        }
        /// <summary>
        /// Called once for each child element. Each known local name creates the matching attribute
        /// object from the current reader position with its short code. A repeated element replaces
        /// the earlier object, and unknown names are passed to the base class.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "profilkennung":
                    this.profilkennung = new FM_NAS_StringAttribut(xmlR, "PRF");
                    break;
                case "datum":
                    this.datum = new FM_NAS_DateAttribut(xmlR, "DAT");
                    break;
                case "laufendeNummerVonGesamtzahl":
                    this.laufendeNummerVonGesamtzahl = new FM_NAS_IntegerAttribut(xmlR, "LFD");
                    break;
                case "gesamtzahl":
                    this.gesamtzahl = new FM_NAS_IntegerAttribut(xmlR, "LFD");
                    break;
                case "suedwestEcke":
                    // The srsName is taken before the attribute object is built from the same
                    // reader, and a missing attribute leaves the values from any earlier read
                    // unchanged.
                    string crs = this.GetIdFromAttributeId("srsName", xmlR);
                    if (crs != null)
                    {
                        this._crs = crs;
                        this._crsInPos = true;
                    }
                    this.suedwestEcke = new FM_NAS_StringAttribut(xmlR, "SWT");
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
        /// <summary>
        /// Writes an outer element named by xmlBezeichnung, the inner AX_Portionskennung element
        /// one tab deeper, and the parts present two tabs deeper, in a fixed order that matches the
        /// test inputs. With every part null, only the four wrapper lines are written.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<adv:" + base.xmlBezeichnung + ">");
            xml_out.AppendLine(tabs + "\t<adv:AX_Portionskennung>");
            if (this.profilkennung != null)
            {
                this.profilkennung.Write_XML(xml_out, tabs + "\t\t");
            }
            if (this.datum != null)
            {
                this.datum.Write_XML(xml_out, tabs + "\t\t");
            }
            if (this.laufendeNummerVonGesamtzahl != null)
            {
                this.laufendeNummerVonGesamtzahl.Write_XML(xml_out, tabs + "\t\t");
            }
            if (this.gesamtzahl != null)
            {
                this.gesamtzahl.Write_XML(xml_out, tabs + "\t\t");
            }
            if (this.suedwestEcke != null)
            {
                // The corner is written by hand rather than through its attribute object, so that
                // the stored coordinate system can be added again as an attribute.
                xml_out.Append(tabs + "\t\t<suedwestEcke");
                if (this._crsInPos)
                {
                    // The urn:adv:crs: prefix is put in front of the stored value here.
                    xml_out.Append(" srsName=\"urn:adv:crs:");
                    xml_out.Append(this._crs);
                    xml_out.Append("\"");
                }
                xml_out.Append(">");
                xml_out.Append(this.suedwestEcke.Text);
                xml_out.AppendLine("</suedwestEcke>");
            }
            xml_out.AppendLine(tabs + "\t</adv:AX_Portionskennung>");
            xml_out.AppendLine(tabs + "</adv:" + base.xmlBezeichnung + ">");
        }
        /// <summary>
        /// Round-trip tests: each setup reads a fixed XML text through a reader or through a DOM
        /// node, and each test expects Write_XML to return that text with the namespace declaration
        /// taken out of the first line.
        /// </summary>
        [TestFixture]
        public sealed class AX_Portionskennung_Tests : AssertionHelper
        {
            private AX_Portionskennung AX_Portionskennung1;
            private AX_Portionskennung AX_PortionskennungNode;
            private string Eingabe;
            private StringBuilder xml_out;
            private string Zeile1_Input;
            private string Zeile1_Output;
            public AX_Portionskennung_Tests()
            {
            }
            public void Init1Reader()
            {
                // The input's first line declares the adv namespace so the parser accepts the
                // prefix, and the expected output line is the same element without the
                // declaration.
                Zeile1_Input = "<adv:portionskennung xmlns:adv=\"http://www.isotc211.org/2005/gmd\">\r\n";
                Zeile1_Output = "<adv:portionskennung>\r\n";
                Eingabe = GetEingabe1();
                AX_PortionskennungNode = null;
                // Only one of the two instance fields is filled by each setup, and the other is
                // set to null so a test cannot use a result left over from another setup.
                AX_Portionskennung1 = new AX_Portionskennung(FM_AA_XmlBase.CreateReader(Zeile1_Input + Eingabe), "portionskennung");
                xml_out = new StringBuilder();
            }
            public void Init1Node()
            {
                Zeile1_Input = "<adv:portionskennung xmlns:adv=\"http://www.isotc211.org/2005/gmd\">\r\n";
                Zeile1_Output = "<adv:portionskennung>\r\n";
                Eingabe = GetEingabe1();
                XmlDocument i = new XmlDocument();
                i.Load(new StringReader(Zeile1_Input + Eingabe));
                // FirstChild is the outer portionskennung element, because the input text has no
                // XML declaration before it.
                AX_PortionskennungNode = new AX_Portionskennung(i.FirstChild, "portionskennung");
                AX_Portionskennung1 = null;
                xml_out = new StringBuilder();
            }
            public void Init2Reader()
            {
                Zeile1_Input = "<adv:portionskennung xmlns:adv=\"http://www.isotc211.org/2005/gmd\">\r\n";
                Zeile1_Output = "<adv:portionskennung>\r\n";
                Eingabe = GetEingabe2();
                AX_PortionskennungNode = null;
                AX_Portionskennung1 = new AX_Portionskennung(FM_AA_XmlBase.CreateReader(Zeile1_Input + Eingabe), "portionskennung");
                xml_out = new StringBuilder();
            }
            public void Init2Node()
            {
                Zeile1_Input = "<adv:portionskennung xmlns:adv=\"http://www.isotc211.org/2005/gmd\">\r\n";
                Zeile1_Output = "<adv:portionskennung>\r\n";
                Eingabe = GetEingabe2();
                XmlDocument i = new XmlDocument();
                i.Load(new StringReader(Zeile1_Input + Eingabe));
                AX_PortionskennungNode = new AX_Portionskennung(i.FirstChild, "portionskennung");
                AX_Portionskennung1 = null;
                xml_out = new StringBuilder();
            }
            private string GetEingabe1()
            {
                // Fills every part, including a corner with a srsName, so the test checks all
                // branches of Write_XML and the restored coordinate-system attribute.
                string i = "\t<adv:AX_Portionskennung>\r\n";
                i += "\t\t<profilkennung>nba_beispiel_profil</profilkennung>\r\n";
                i += "\t\t<datum>2015-12-31T23:11:08Z</datum>\r\n";
                i += "\t\t<laufendeNummerVonGesamtzahl>23</laufendeNummerVonGesamtzahl>\r\n";
                i += "\t\t<gesamtzahl>24</gesamtzahl>\r\n";
                i += "\t\t<suedwestEcke srsName=\"urn:adv:crs:ETRS89_UTM33\">333188.528 6030000.000</suedwestEcke>\r\n";
                i += "\t</adv:AX_Portionskennung>\r\n";
                i += "</adv:portionskennung>\r\n";
                return i;
            }
            private string GetEingabe2()
            {
                // An empty inner element, so the tests check that parts that were never read give
                // no output lines.
                string i = "\t<adv:AX_Portionskennung>\r\n";
                i += "\t</adv:AX_Portionskennung>\r\n";
                i += "</adv:portionskennung>\r\n";
                return i;
            }
            /// <summary>
            /// Builds the record without any XML and sets only xmlBezeichnung. With the "\t"
            /// prefix, every wrapper line starts with one more tab than the unindented output of
            /// the reading tests.
            /// </summary>
            [Test]
            public void Init()
            {
                StringBuilder i = new StringBuilder();
                AX_Portionskennung1 = new AX_Portionskennung();
                AX_Portionskennung1.xmlBezeichnung = "portionskennung";
                AX_Portionskennung1.Write_XML(i, "\t");
                string j = "\t<adv:portionskennung>\r\n\t\t<adv:AX_Portionskennung>\r\n\t\t</adv:AX_Portionskennung>\r\n\t</adv:portionskennung>\r\n";
                Assert.That(i.ToString(), Is.EqualTo(j));
            }
            [Test]
            public void Reader_WriteXml1()
            {
                Init1Reader();
                AX_Portionskennung1.Write_XML(xml_out, "");
                Assert.That(xml_out.ToString(), Is.EqualTo(Zeile1_Output + Eingabe));
            }
            [Test]
            public void Node_WriteXml1()
            {
                Init1Node();
                AX_PortionskennungNode.Write_XML(xml_out, "");
                Assert.That(xml_out.ToString(), Is.EqualTo(Zeile1_Output + Eingabe));
            }
            [Test]
            public void Reader_WriteXml2()
            {
                Init2Reader();
                AX_Portionskennung1.Write_XML(xml_out, "");
                Assert.That(xml_out.ToString(), Is.EqualTo(Zeile1_Output + Eingabe));
            }
            [Test]
            public void Node_WriteXml2()
            {
                Init2Node();
                AX_PortionskennungNode.Write_XML(xml_out, "");
                Assert.That(xml_out.ToString(), Is.EqualTo(Zeile1_Output + Eingabe));
            }
        }
    }
    /// <summary>
    /// A point, line or area object with a coded type, an optional name and a coded condition. The
    /// type and condition keys decide the layer name, the signatures and which elements are
    /// written.
    /// </summary>
    public sealed class KS_BauwerkAnlagenFuerVerUndEntsorgung : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        public KS_Art_BauwerkAnlagenFuerVerUndEntsorgung art { get; set; }
        public FM_NAS_StringAttribut bezeichnung { get; set; }
        public KS_Zustand_KommunaleBauwerkeEinrichtungen zustand { get; set; }
        /// <summary>
        /// The parameterless constructor passes true on to the base and still creates the empty
        /// type and condition values.
        /// </summary>
        public KS_BauwerkAnlagenFuerVerUndEntsorgung()
            : this(true)
        {
        }
        public KS_BauwerkAnlagenFuerVerUndEntsorgung(bool Leer)
            : base(Leer)
        {
            Initialize();
        }
        /// <summary>
        /// Goes through this(false) so that Initialize creates art and zustand before ReadXmlNodes
        /// runs, because AnalyseXML writes straight into those objects and would fail on null.
        /// </summary>
        public KS_BauwerkAnlagenFuerVerUndEntsorgung(XmlReader xmlR)
            : this(false)
        {
            this.ReadXmlNodes("KS_BauwerkAnlagenFuerVerUndEntsorgung", xmlR);
        }
        /// <summary>
        /// Both code values start with the four-space key, which the other members treat as not
        /// set.
        /// </summary>
        private void Initialize()
        {
            art = new KS_Art_BauwerkAnlagenFuerVerUndEntsorgung();
            zustand = new KS_Zustand_KommunaleBauwerkeEinrichtungen();
        }
        /// <summary>
        /// Reads the child elements. Type and condition reuse the objects from Initialize and only
        /// set their key, while the name gets a new attribute object. Each one found is also added
        /// to the base's _AlleAttribute list, so a repeated element adds it again.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "art":
                    art.Schlüssel = xmlR.ReadElementContentAsString();
                    base._AlleAttribute.Add(art);
                    break;
                case "bezeichnung":
                    bezeichnung = new FM_NAS_StringAttribut(xmlR, "BEZ");
                    base._AlleAttribute.Add(bezeichnung);
                    break;
                case "zustand":
                    zustand.Schlüssel = xmlR.ReadElementContentAsString();
                    base._AlleAttribute.Add(zustand);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
        public override string Objektart
        {
            get { return "59103"; }
        }
        public override string Objekt_Kurzbezeichnung
        {
            get { return ""; }
        }
        /// <summary>
        /// Adds key and description to the base layer name for each code value that is set. For
        /// example, type 2200 and condition 4100 give the base name followed by _2200_, the type's
        /// description, _4100_ and the condition's description.
        /// </summary>
        public override string LayerRing
        {
            get
            {
                string i = base.LayerRing;
                if (art.Schlüssel != "    ")
                {
                    i = i + "_" + art.Schlüssel + "_" + art.BeschreibungFürLayername;
                }
                if (zustand.Schlüssel != "    ")
                {
                    i = i + "_" + zustand.Schlüssel + "_" + zustand.BeschreibungFürLayername;
                }
                return i;
            }
        }
        /// <summary>
        /// Starts from the defaults KS_3001 for areas, KS_2001 for lines and KS_1001 for points,
        /// and then lets the type key override them. For example, key 2200 changes only the point
        /// signature, to KS_1009. Key 1100 changes only the line signature, to KS_2002. An unlisted
        /// key or the unset key keeps all three defaults.
        /// </summary>
        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                FM_ALKIS_SignaturNummern i = new FM_ALKIS_SignaturNummern();
                FM_NAS_SchlüsselWerte j = art;
                i.FlächenSignaturName = "KS_3001";
                i.LinienSignaturName = "KS_2001";
                i.PunktSignaturName = "KS_1001";
                // art is set by Initialize but has a public setter, so the check keeps the
                // defaults if it was set to null.
                if (j != null)
                {
                    switch (j.Schlüssel)
                    {
                        case "1100":
                            i.FlächenSignaturName = "KS_3001";
                            i.LinienSignaturName = "KS_2002";
                            break;
                        case "1200":
                            i.PunktSignaturName = "KS_1007";
                            break;
                        case "1300":
                            i.PunktSignaturName = "KS_1008";
                            break;
                        case "1400":
                        case "2100":
                        case "2200":
                            i.PunktSignaturName = "KS_1009";
                            break;
                        case "1500":
                            i.PunktSignaturName = "KS_1010";
                            break;
                        case "3100":
                        case "3200":
                        case "3300":
                        case "3400":
                            i.PunktSignaturName = "KS_1011";
                            break;
                    }
                }
                return i;
            }
        }
        /// <summary>
        /// Only the ART presentation kind is handled. Its point signatures follow the same key
        /// table as PosSignatur, with KS_1001 for any other key. Any other kind is reported and
        /// gets the default struct back, with Signatur left unset.
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string Art)
        {
            PPO_Signatur i = default(PPO_Signatur);
            switch (Art)
            {
                case "ART":
                    switch (art.Schlüssel)
                    {
                        case "1200":
                            i.Signatur = "KS_1007";
                            break;
                        case "1300":
                            i.Signatur = "KS_1008";
                            break;
                        case "1400":
                        case "2100":
                        case "2200":
                            i.Signatur = "KS_1009";
                            break;
                        case "1500":
                            i.Signatur = "KS_1010";
                            break;
                        case "3100":
                        case "3200":
                        case "3300":
                        case "3400":
                            i.Signatur = "KS_1011";
                            break;
                        default:
                            i.Signatur = "KS_1001";
                            break;
                    }
                    break;
                default:
                    NAS_Utility.ReportUnbehandelteNAS_Tags("Präs:PPO " + Objektart + " Art: " + Art.ToString());
                    break;
            }
            return i;
        }
        /// <summary>
        /// Writes the gml:id from the base in the opening tag, then the base's elements one tab
        /// deeper, then type, name and condition. Code values whose key is still four spaces are
        /// left out, and type and condition get the asdkom: prefix.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<asdkom:KS_BauwerkAnlagenFuerVerUndEntsorgung gml:id=\"" + base.id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            if (art.Schlüssel != "    ")
            {
                art.Write_XML(xml_out, tabs + "\t", "asdkom:");
            }
            if (bezeichnung != null)
            {
                bezeichnung.Write_XML(xml_out, tabs + "\t");
            }
            if (zustand.Schlüssel != "    ")
            {
                zustand.Write_XML(xml_out, tabs + "\t", "asdkom:");
            }
            xml_out.AppendLine("</asdkom:KS_BauwerkAnlagenFuerVerUndEntsorgung>");
        }
        /// <summary>
        /// Checks that a full record read from XML is written back the same as the input, apart
        /// from the namespace declarations in the first line.
        /// </summary>
        [TestFixture]
        public sealed class KS_BauwerkAnlagenFuerVerUndEntsorgungTests
        {
            private KS_BauwerkAnlagenFuerVerUndEntsorgung _KS_BauwerkAnlagenFuerVerUndEntsorgung;
            private string Eingabe;
            private StringBuilder xml_out;
            private string Zeile1_Input;
            private string Zeile1_Output;
            public void InitReader()
            {
                // Turns off a static setting on NortaZa before reading so the point is
                // written back in the form the expected output contains; as a static it affects
                // other tests too.
                NortaZa.XanaDu = false;
                Zeile1_Input = "<asdkom:KS_BauwerkAnlagenFuerVerUndEntsorgung xmlns:gml=\"http://www.opengis.net/gml/3.2\" xmlns:xlink=\"http://www.opengis.net/xlink\" xmlns:asdkom=\"http://www.opengis.net/dkom\" gml:id=\"DEBBAL680003HZG6\">\r\n";
                // The expected first line keeps only gml:id, because Write_XML writes no namespace
                // declarations.
                Zeile1_Output = "<asdkom:KS_BauwerkAnlagenFuerVerUndEntsorgung gml:id=\"DEBBAL680003HZG6\">\r\n";
                Eingabe = GetEingabe();
                _KS_BauwerkAnlagenFuerVerUndEntsorgung = new KS_BauwerkAnlagenFuerVerUndEntsorgung(FM_AA_XmlBase.CreateReader(Zeile1_Input + Eingabe));
                xml_out = new StringBuilder();
            }
            private string GetEingabe()
            {
                string gml = "\t<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL680003HZG6</gml:identifier>\r\n";
                gml += "\t<lebenszeitintervall>\r\n";
                gml += "\t\t<AA_Lebenszeitintervall>\r\n";
                gml += "\t\t\t<beginnt>2013-11-15T19:04:28Z</beginnt>\r\n";
                gml += "\t\t</AA_Lebenszeitintervall>\r\n";
                gml += "\t</lebenszeitintervall>\r\n";
                gml += "\t<modellart>\r\n";
                gml += "\t\t<AA_Modellart>\r\n";
                gml += "\t\t\t<sonstigesModell>NWDKOM</sonstigesModell>\r\n";
                gml += "\t\t</AA_Modellart>\r\n";
                gml += "\t</modellart>\r\n";
                gml += "\t<anlass>000000</anlass>\r\n";
                gml += "\t<position>\r\n";
                gml += "\t\t<gml:Point gml:id=\"DENW24AL60003fuV_G0\" srsName=\"urn:adv:crs:ETRS89_UTM32\">\r\n";
                gml += "\t\t\t<gml:pos>320867.195 5675982.021</gml:pos>\r\n";
                gml += "\t\t</gml:Point>\r\n";
                gml += "\t</position>\r\n";
                // Type 2200 and condition 4100 are keys in the value lists, so both are written
                // back with the asdkom: prefix.
                gml += "\t<asdkom:art>2200</asdkom:art>\r\n";
                gml += "\t<bezeichnung>Bauwerk</bezeichnung>\r\n";
                gml += "\t<asdkom:zustand>4100</asdkom:zustand>\r\n";
                gml += "</asdkom:KS_BauwerkAnlagenFuerVerUndEntsorgung>\r\n";
                return gml;
            }
            [Test]
            public void Reader_WriteXml()
            {
                InitReader();
                _KS_BauwerkAnlagenFuerVerUndEntsorgung.Write_XML(xml_out, "");
                Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
            }
            public KS_BauwerkAnlagenFuerVerUndEntsorgungTests()
            {
            }
        }
    }
    /// <summary>
    /// The code list for the structure type. The list is static and filled once, and every instance
    /// and any subclass use it.
    /// </summary>
    public class KS_Art_BauwerkAnlagenFuerVerUndEntsorgung : FM_NAS_SchlüsselWerte
    {
        protected static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        /// <summary>
        /// Each entry maps a four-digit key to a name, and some entries also have a longer
        /// description as a third argument.
        /// </summary>
        static KS_Art_BauwerkAnlagenFuerVerUndEntsorgung()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1100", "städtischer Entwässerungsgraben", "'städtischer Entwässerungsgraben' ist eine längere schmale Vertiefung im Erdboden zu dessen Entwässerung");
            Liste.Add("1200", "Peilrohr", "'Peilrohr' ist ein Rohr zum Messen des Wasserstandes");
            Liste.Add("1300", "Wasserhahn", "'Wasserhahn' ist eine Vorrichtung zum Öffnen und Schließen von Wasserleitungen");
            Liste.Add("1400", "Wasserschieber");
            Liste.Add("1500", "Kanaldeckel");
            Liste.Add("2100", "Schieberkappe Gas");
            Liste.Add("2200", "Schieberkappe Wasser");
            Liste.Add("3100", "Stahlgittermast ohne Sockel");
            Liste.Add("3200", "Sockel für Gittermast");
            Liste.Add("3300", "Hochspannungsmast");
            Liste.Add("3400", "Stahlgittermast mit Sockel");
        }
        /// <summary>
        /// The four-space key marks a value that has not been set yet. The key is later replaced by
        /// AnalyseXML.
        /// </summary>
        public KS_Art_BauwerkAnlagenFuerVerUndEntsorgung()
            : this("    ")
        {
        }
        private KS_Art_BauwerkAnlagenFuerVerUndEntsorgung(string Schlüssel)
            : base(Schlüssel, "art", "ART")
        {
            InterneListe = Liste;
        }
    }
    /// <summary>
    /// The code list for the condition of a supply or disposal structure. It is built in the same
    /// way as the type list, with the element name zustand and the short code ZUS.
    /// </summary>
    public sealed class KS_Zustand_BauwerkOderAnlageFuerVerUndEntsorgung : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static KS_Zustand_BauwerkOderAnlageFuerVerUndEntsorgung()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("2100", "Außer Betrieb, stillgelegt, verlassen", "'Außer Betrieb, stillgelegt, verlassen' bedeutet, dass sich 'Bauwerk oder Anlage für Ver- und Entsorgung' nicht mehr in regelmäßiger, der Bestimmung entsprechenden Nutzung befindet.");
            Liste.Add("2200", "Verfallen, zerstört", "'Verfallen, zerstört' bedeutet, dass sich der ursprüngliche Zustand von 'Bauwerk oder Anlage für Ver- und Entsorgung' durch menschliche oder zeitliche Einwirkungen so verändert hat, dass eine Nutzung nicht mehr möglich ist.");
            Liste.Add("4100", "Offen", "'Offen' bedeutet, dass 'Bauwerk oder Anlage für Ver- und Entsorgung' allgemein zugänglich ist.");
            Liste.Add("4200", "Verschlossen", "'Verschlossen' bedeutet, dass 'Bauwerk oder Anlage für Ver- und Entsorgung' nicht allgemein zugänglich ist.");
        }
        /// <summary>
        /// Like the type list, it starts with the four-space key, and the private constructor
        /// points InterneListe to the shared static list.
        /// </summary>
        public KS_Zustand_BauwerkOderAnlageFuerVerUndEntsorgung()
            : this("    ")
        {
        }
        private KS_Zustand_BauwerkOderAnlageFuerVerUndEntsorgung(string Schlüssel)
            : base(Schlüssel, "zustand", "ZUS")
        {
            InterneListe = Liste;
        }
    }
}
