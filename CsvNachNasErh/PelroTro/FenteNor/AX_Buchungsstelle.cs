/*
 * Models a booking entry that is parsed from XML, linked to other objects and written back as XML.
 * Construction always runs Initialize before reading, so the booking-kind object, the Beherrscht
 * dictionary and all ten relation objects exist when AnalyseXML fills them. Scalar attributes are
 * created as elements arrive and are collected in _AlleAttribute. Relations are filled in place.
 * After parsing, LöseReferenzenAuf registers this entry in the Beherrscht dictionary of every
 * entry it points to through an, zu and durch. Write_XML emits the attributes that are present in
 * a fixed order, followed by nine relations. A nested NUnit fixture checks that node input and
 * reader input both round-trip to the same text.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using NUnit.Framework;

namespace PelroTro.FenteNor
{
    public sealed class AX_Buchungsstelle
     : AA_Objekt
     , IAX_Buchungsstelle
    {
        public AX_Buchungsart_Buchungsstelle buchungsart;
        public FM_NAS_StringAttribut laufendeNummer;
        public AX_Anteil anteil;
        public FM_NAS_StringAttribut nummerImAufteilungsplan;
        public FM_NAS_StringAttribut beschreibungDesSondereigentums;
        public FM_NAS_StringAttribut buchungstext;
        public FM_NAS_StringAttribut beschreibungDesUmfangsDerBuchung;
        public FM_NAS_DatumAttribut zeitpunktDerEintragung;
        public IFM_NAS_Relation istBestandteilVon;
        public IFM_NAS_Relation verweistAuf;
        public IFM_NAS_Relation beziehtSichAuf;
        public IFM_NAS_Relation wirdVerwaltetVon;
        public IFM_NAS_Relation zu;
        public IFM_NAS_Relation an;
        public IFM_NAS_Relation durch;
        public IFM_NAS_Relation hatVorgaenger;
        public IFM_NAS_Relation grundstueckBestehtAus;
        /// <summary>
        /// Filled by other entries during their LöseReferenzenAuf. It holds the entries that point
        /// at this one through an, zu or durch, keyed by their id.
        /// </summary>
        public Dictionary<string, AX_Buchungsstelle> Beherrscht;
        public IFM_NAS_Relation inversZu_an;
        public AX_Buchungsstelle()
        : this(true)
        {
        }
        public AX_Buchungsstelle(bool Leer)
        : base(Leer)
        {
            Initialize();
        }
        /// <summary>
        /// this(false) runs Initialize before ReadXmlNodes, so AnalyseXML never sees null relation
        /// fields or a null buchungsart.
        /// </summary>
        public AX_Buchungsstelle(XmlReader xmlR)
        : this(false)
        {
            ReadXmlNodes("AX_Buchungsstelle", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
            case "buchungsart":
                // buchungsart already exists from Initialize, so only its key is set. Each
                // occurrence adds it to _AlleAttribute again.
                buchungsart.Schlüssel = xmlR.ReadElementContentAsString();
                _AlleAttribute.Add(buchungsart);
                break;
            case "laufendeNummer":
                // A repeated element replaces the field, but the earlier attribute stays in
                // _AlleAttribute.
                laufendeNummer = new FM_NAS_StringAttribut(xmlR, "LNR");
                _AlleAttribute.Add(laufendeNummer);
                break;
            case "anteil":
                anteil = new AX_Anteil(xmlR, "ANT");
                _AlleAttribute.Add(anteil);
                break;
            case "nummerImAufteilungsplan":
                nummerImAufteilungsplan = new FM_NAS_StringAttribut(xmlR, "NRA");
                _AlleAttribute.Add(nummerImAufteilungsplan);
                break;
            case "beschreibungDesSondereigentums":
                beschreibungDesSondereigentums = new FM_NAS_StringAttribut(xmlR, "BSO");
                _AlleAttribute.Add(beschreibungDesSondereigentums);
                break;
            case "buchungstext":
                buchungstext = new FM_NAS_StringAttribut(xmlR, "BTX");
                _AlleAttribute.Add(buchungstext);
                break;
            case "beschreibungDesUmfangsDerBuchung":
                beschreibungDesUmfangsDerBuchung = new FM_NAS_StringAttribut(xmlR, "BUB");
                _AlleAttribute.Add(beschreibungDesUmfangsDerBuchung);
                break;
            case "zeitpunktDerEintragung":
                zeitpunktDerEintragung = new FM_NAS_DatumAttribut(xmlR, "ZDE");
                _AlleAttribute.Add(zeitpunktDerEintragung);
                break;
            case "istBestandteilVon":
                // Relations are created in Initialize and read into in place, so repeated elements
                // go to the same relation object.
                istBestandteilVon.Read_NAS_Relations(xmlR);
                break;
            case "verweistAuf":
                verweistAuf.Read_NAS_Relations(xmlR);
                break;
            case "beziehtSichAuf":
                beziehtSichAuf.Read_NAS_Relations(xmlR);
                break;
            case "wirdVerwaltetVon":
                wirdVerwaltetVon.Read_NAS_Relations(xmlR);
                break;
            case "zu":
                zu.Read_NAS_Relations(xmlR);
                break;
            case "an":
                an.Read_NAS_Relations(xmlR);
                break;
            case "durch":
                durch.Read_NAS_Relations(xmlR);
                break;
            case "hatVorgaenger":
                hatVorgaenger.Read_NAS_Relations(xmlR);
                break;
            case "grundstueckBestehtAus":
                grundstueckBestehtAus.Read_NAS_Relations(xmlR);
                break;
            case "inversZu_an":
                inversZu_an.Read_NAS_Relations(xmlR);
                break;
            default:
                // Any element not listed here, including the common object elements, is handled by
                // the base class.
                base.AnalyseXML(xmlR);
                break;
            }
        }

        private void Initialize()
        {
            buchungsart = new AX_Buchungsart_Buchungsstelle();
            Beherrscht = new Dictionary<string, AX_Buchungsstelle>();
            // Every relation field is created here, so the code that reads and writes relations
            // can call them without null checks.
            istBestandteilVon = GetFM_NAS_Relation("istBestandteilVon");
            verweistAuf = GetFM_NAS_Relation("verweistAuf");
            beziehtSichAuf = GetFM_NAS_Relation("beziehtSichAuf");
            wirdVerwaltetVon = GetFM_NAS_Relation("wirdVerwaltetVon");
            zu = GetFM_NAS_Relation("zu");
            an = GetFM_NAS_Relation("an");
            durch = GetFM_NAS_Relation("durch");
            hatVorgaenger = GetFM_NAS_Relation("hatVorgaenger");
            grundstueckBestehtAus = GetFM_NAS_Relation("grundstueckBestehtAus");
            inversZu_an = GetFM_NAS_Relation("inversZu_an");
        }

        // Anfang Methoden
        public override string Objektart
        {
            get
            {
                return "21008";
            }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get
            {
                // This object type has an empty short name.
                return "";
            }
        }

        public AX_Buchungsblatt Buchungsblatt
        {
            get
            {
                AX_Buchungsblatt result = null;
                // Returns null when the relation has no resolved object. Otherwise the object is
                // cast to AX_Buchungsblatt.
                object O = istBestandteilVon.Objekt;
                if (O != null)
                {
                    result = (AX_Buchungsblatt)(istBestandteilVon.Objekt);
                }
                return result;
            }
        }

        public bool IsBuchungsblatt
        {
            get
            {
                return istBestandteilVon.IsObjekt;
            }
        }
        public override void LöseReferenzenAuf(IFM_Bestand_featureMemberDictionary fm)
        {
            // The base call comes first, presumably so the relations' Objekte are populated before
            // they are walked.
            base.LöseReferenzenAuf(fm);

            //an > zu > durch
            LöseBeherrschtAuf(an);
            LöseBeherrschtAuf(zu);
            LöseBeherrschtAuf(durch);
        }
        /// <summary>
        /// A null relation, or one without resolved objects, is skipped. Null entries in the list
        /// are skipped too.
        /// </summary>
        private void LöseBeherrschtAuf(IFM_NAS_Relation locan)
        {
            if (locan != null)
            {
                if (locan.IsObjekt)
                {
                    foreach (AX_Buchungsstelle bu in locan.Objekte)
                    {
                        try
                        {
                            if (bu != null)
                            {
                                // Uses indexer assignment, so registering the same id twice
                                // overwrites the entry instead of throwing.
                                bu.Beherrscht[id] = this;
                            }

                        }
                        catch (Exception fe)
                        {
                            // A failure is printed and reported per referenced entry, and the loop
                            // goes on with the remaining ones.
                            Console.WriteLine(id);
                            NAS_Utility.ReportUnbehandelteNAS_Tags("Fehler bei AX_Buchungsstelle:LöseBeherrschtAuf von: " + id + "\r\n" + fe.ToString());
                        }
                    }
                }
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // The opening tag carries only gml:id, so namespace declarations from the input are
            // not reproduced.
            xml_out.AppendLine(tabs + "<AX_Buchungsstelle gml:id=\"" + base.id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            // buchungsart is never null, so it is tested for a key instead. The other attributes
            // are written only if their element was read.
            if (buchungsart.IsSchlüssel)
            {
                buchungsart.Write_XML(xml_out, tabs + "\t");
            }
            if (laufendeNummer != null)
            {
                laufendeNummer.Write_XML(xml_out, tabs + "\t");
            }
            if (anteil != null)
            {
                anteil.Write_XML(xml_out, tabs + "\t");
            }
            if (nummerImAufteilungsplan != null)
            {
                nummerImAufteilungsplan.Write_XML(xml_out, tabs + "\t");
            }
            if (beschreibungDesSondereigentums != null)
            {
                beschreibungDesSondereigentums.Write_XML(xml_out, tabs + "\t");
            }
            if (buchungstext != null)
            {
                buchungstext.Write_XML(xml_out, tabs + "\t");
            }
            if (beschreibungDesUmfangsDerBuchung != null)
            {
                beschreibungDesUmfangsDerBuchung.Write_XML(xml_out, tabs + "\t");
            }
            if (zeitpunktDerEintragung != null)
            {
                zeitpunktDerEintragung.Write_XML(xml_out, tabs + "\t");
            }
            // The relations are always called. The tests expect a relation with no reference to
            // write nothing, and inversZu_an is not part of the output.
            istBestandteilVon.Write_XML(xml_out, tabs + "\t");
            verweistAuf.Write_XML(xml_out, tabs + "\t");
            beziehtSichAuf.Write_XML(xml_out, tabs + "\t");
            wirdVerwaltetVon.Write_XML(xml_out, tabs + "\t");
            zu.Write_XML(xml_out, tabs + "\t");
            an.Write_XML(xml_out, tabs + "\t");
            durch.Write_XML(xml_out, tabs + "\t");
            hatVorgaenger.Write_XML(xml_out, tabs + "\t");
            grundstueckBestehtAus.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_Buchungsstelle>");
        }

        // Ende Methoden

        public AX_Buchungsstelle(XmlNode xmlN)
        : this(new XmlNodeReader(xmlN))
        {
        }

        /// <summary>
        /// Both tests compare the full written text with the expected text exactly, so any change
        /// in tabs, line endings, element order or number formatting makes them fail.
        /// </summary>
        [TestFixture]
        public sealed class AX_BuchungsstelleTests
        {
            AX_Buchungsstelle AX_BuchungsstelleNode;
            AX_Buchungsstelle _AX_Buchungsstelle;
            string Eingabe;

            System.Text.StringBuilder xml_out;
            string Zeile1_Input;
            string Zeile1_Output;

            /// <summary>
            /// Not a SetUp method; each test calls InitNode or InitReader itself. This one parses
            /// the text into an XmlDocument and passes FirstChild, which exercises the XmlNode
            /// constructor and its XmlNodeReader wrapper.
            /// </summary>
            public void InitNode()
            {
                Zeile1_Input = "<AX_Buchungsstelle xmlns:xlink=\"http://www.opengis.net/gml/3.0\" xmlns:gco=\"http://www.opengis.net/gml/3.1\" xmlns:gml=\"http://www.opengis.net/gml/3.2\" xmlns:gmd=\"http://www.opengis.net/gml/3.3\" gml:id=\"DEBBAL680003HZG6\">\r\n";
                // Same element and id as the input, but without the namespace declarations.
                Zeile1_Output = "<AX_Buchungsstelle gml:id=\"DEBBAL680003HZG6\">\r\n";
                Eingabe = GetEingabe();

                XmlDocument XD = new XmlDocument();
                XD.Load(new System.IO.StringReader(Zeile1_Input + Eingabe));

                AX_BuchungsstelleNode = new AX_Buchungsstelle(XD.FirstChild);
                _AX_Buchungsstelle = null;

                xml_out = new System.Text.StringBuilder();
            }

            public void InitReader()
            {
                Zeile1_Input = "<AX_Buchungsstelle xmlns:xlink=\"http://www.opengis.net/gml/3.0\" xmlns:gco=\"http://www.opengis.net/gml/3.1\" xmlns:gml=\"http://www.opengis.net/gml/3.2\" xmlns:gmd=\"http://www.opengis.net/gml/3.3\" gml:id=\"DEBBAL680003HZG6\">\r\n";
                Zeile1_Output = "<AX_Buchungsstelle gml:id=\"DEBBAL680003HZG6\">\r\n";
                Eingabe = GetEingabe();

                AX_BuchungsstelleNode = null;
                // Exercises the XmlReader constructor directly, on text built by
                // FM_AA_XmlBase.CreateReader.
                _AX_Buchungsstelle = new AX_Buchungsstelle(FM_AA_XmlBase.CreateReader(Zeile1_Input + Eingabe));

                xml_out = new System.Text.StringBuilder();
            }

            private string GetEingabe()
            {
                string GetEingabe;
                // Each child line begins with one tab because Write_XML is called with an empty
                // prefix and adds one tab per child level.
                GetEingabe = "\t<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL680003HZG6</gml:identifier>\r\n";
                GetEingabe += "\t<lebenszeitintervall>\r\n";
                GetEingabe += "\t\t<AA_Lebenszeitintervall>\r\n";
                GetEingabe += "\t\t\t<beginnt>2013-04-09T11:14:52Z</beginnt>\r\n";
                GetEingabe += "\t\t</AA_Lebenszeitintervall>\r\n";
                GetEingabe += "\t</lebenszeitintervall>\r\n";
                GetEingabe += "\t<modellart>\r\n";
                GetEingabe += "\t\t<AA_Modellart>\r\n";
                GetEingabe += "\t\t\t<advStandardModell>DLKM</advStandardModell>\r\n";
                GetEingabe += "\t\t</AA_Modellart>\r\n";
                GetEingabe += "\t</modellart>\r\n";
                GetEingabe += "\t<anlass>9999</anlass>\r\n";
                GetEingabe += "\t<buchungsart>2302</buchungsart>\r\n";
                GetEingabe += "\t<laufendeNummer>1</laufendeNummer>\r\n";
                GetEingabe += "\t<anteil>\r\n";
                GetEingabe += "\t\t<AX_Anteil>\r\n";
                // The share values must come out as the same text, so AX_Anteil has to write back
                // 1.1 and 1000.000000000009 without rounding or reformatting.
                GetEingabe += "\t\t\t<zaehler>1.1</zaehler>\r\n";
                GetEingabe += "\t\t\t<nenner>1000.000000000009</nenner>\r\n";
                GetEingabe += "\t\t</AX_Anteil>\r\n";
                GetEingabe += "\t</anteil>\r\n";
                GetEingabe += "\t<nummerImAufteilungsplan>510</nummerImAufteilungsplan>\r\n";
                GetEingabe += "\t<beschreibungDesSondereigentums>Sondereigentum</beschreibungDesSondereigentums>\r\n";
                GetEingabe += "\t<buchungstext>Buchungstext</buchungstext>\r\n";
                GetEingabe += "\t<beschreibungDesUmfangsDerBuchung>Umfang der Buchung</beschreibungDesUmfangsDerBuchung>\r\n";
                // The minimum date must round-trip unchanged through the date attribute.
                GetEingabe += "\t<zeitpunktDerEintragung>0001-01-01</zeitpunktDerEintragung>\r\n";
                // Only istBestandteilVon and an carry references. The other relations must produce
                // no output for the assertion to hold.
                GetEingabe += "\t<istBestandteilVon xlink:href=\"urn:adv:oid:DERP123400000gvC\" />\r\n";
                GetEingabe += "\t<an xlink:href=\"urn:adv:oid:DERP123400000fID\" />\r\n";
                GetEingabe += "</AX_Buchungsstelle>\r\n";

                return GetEingabe;
            }

            [Test()]
            public void Node_WriteXml()
            {
                InitNode();
                AX_BuchungsstelleNode.Write_XML(xml_out, "");
                // Expected output is the namespace-free first line followed by the unchanged body,
                // closing tag included.
                Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
            }
            
            [Test()]
            public void Reader_WriteXml()
            {
                InitReader();
                _AX_Buchungsstelle.Write_XML(xml_out, "");
                // Uses the same expectation as the node test, so both constructors must yield
                // identical output.
                Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
            }
        }
    }
}
