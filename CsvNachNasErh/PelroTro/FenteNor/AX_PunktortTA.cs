/*
 * Models the point-location feature with object type 14004, which reads itself from an XmlReader
 * and writes itself back as indented XML. The XmlReader constructor first runs the bool
 * constructor, so Initialize sets the map-display default before ReadXmlNodes reads the element
 * named like the class. Writing wraps the base class output in an element named after the runtime
 * type, carrying the gml:id, with the children one tab deeper. The nested NUnit fixture
 * round-trips one sample record through reader and writer, once from tab-indented input and once
 * from compact input. It also checks the reduced output written while the shared output mode is
 * switched to NasErhNRW.
 */
using System;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    ///AX_PunktortTA
	///Ort, an dem lagetreue Punkte erfasst wurden oder aufgrund anderer Informationen, Zuordnungsregeln oder von der AdV festgelegter Symbole dargestellt werden.
	///aAA_ObjektC = "14004"
    /// </summary>
    /// <stereotype>«featureType»</stereotype>
    /// 
    public sealed class AX_PunktortTA : AX_Punktort
    {
        #region Konstruktoren

        /// <summary>
        /// Der Konstruktor AX_PunktortTA() erstellt ein leeres Objekt der Klasse.
        /// </summary>
        public AX_PunktortTA()
            : this(true)
        {
        }

        /// <summary>
        /// Passes the empty flag to the base and then applies the defaults in Initialize. Both
        /// other public constructors route through here, so every instance gets those defaults.
        /// </summary>
        public AX_PunktortTA(bool Leer)
            : base(Leer)
        {
            Initialize();
        }
        
        /// <summary>
        /// Konstruktor aus einer XML-Datei
        /// </summary>
        /// <param name="xmlR"></param>
        public AX_PunktortTA(System.Xml.XmlReader xmlR)
            : this(false)
        {
            // Reading starts only after this(false) has run Initialize, so values from the input
            // are read after the defaults were set. The element name passed is the runtime type
            // name, AX_PunktortTA.
            this.ReadXmlNodes(this.GetType().Name, xmlR);
        }

        #endregion

        #region Interne Methoden

        private void Initialize()
        {

            #region Vorbelegung von Attributen

            // Map display defaults to true for every new instance, whether empty or read from XML;
            // a kartendarstellung element in the input is read only after this assignment.
            MitKartendarstellung = true;

            #endregion
        }

        private string GetObjektart()
        {
            // Fixed object type code, the same value as aAA_ObjektC in the class summary.
            return "14004";
        }

        private string GetKurzbezeichnung()
        {
            // This type has no short label of its own.
            return "";
        }

        #endregion

        #region Typspezifische Methoden

        #region Weitere unterstützende spezifische Methoden

        public override void Write_XML(StringBuilder xml_out)
        {
            // Without an explicit indent the element itself starts one tab in, so its children are
            // written two tabs deep.
            Write_XML(xml_out, "\t");
        }

        /// <summary>
        /// Writes the opening tag with the type name and gml:id, then the base content one tab
        /// deeper than tabs, then the closing tag. With tabs empty and id DEBBAL680003HZG6, the
        /// first line is &lt;AX_PunktortTA gml:id="DEBBAL680003HZG6"&gt; and child elements start
        /// with a single tab, which is what the tests expect. The namespace declarations of the
        /// input element are not written back; only gml:id appears on the opening tag.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, String tabs)
        {
            xml_out.AppendLine(tabs + "<" + GetType().Name + " gml:id=\"" + id + "\">");

            base.Write_XML(xml_out, "\t" + tabs);

            xml_out.AppendLine(tabs + "</" + GetType().Name + ">");

        }


        #endregion;

        #endregion; Typspezifische Methoden


        #region Eigenschaften

        /// <summary>
        /// Both properties delegate to the private helpers, so each code is defined in one place.
        /// </summary>
        public override string Objektart
        {
            get { return GetObjektart(); }
        }

        public override String Objekt_Kurzbezeichnung
        {
            get { return GetKurzbezeichnung(); }
        }

        #endregion

        #region UnitTests

        /// <summary>
        /// Testklasse
        /// </summary>
        [NUnit.Framework.TestFixture]
        public class AX_PunktortTATests
        {
            /// <summary>
            /// Object under test, rebuilt by InitReader or InitReaderXml at the start of each test
            /// that uses it.
            /// </summary>
            protected AX_PunktortTA AX_PunktortTA;
            /// <summary>
            /// Tab-indented sample body without its opening tag. It serves as reader input in one
            /// test and as the expected output in both round-trip tests.
            /// </summary>
            protected string Eingabe;
            /// <summary>
            /// Fresh buffer per test that receives the written XML.
            /// </summary>
            protected System.Text.StringBuilder xml_out;
            /// <summary>
            /// Opening tag fed to the reader, with namespace declarations for the xlink, gmd, gml
            /// and gco prefixes so the prefixed elements in the body can be parsed.
            /// </summary>
            protected string Zeile1_Input;
            /// <summary>
            /// Expected first output line, with only the gml:id attribute and ending in \r\n. This
            /// matches AppendLine only where Environment.NewLine is \r\n.
            /// </summary>
            protected string Zeile1_Output;
            
            [NUnit.Framework.SetUp]
            public void Init()
            {
                // NortaZa.XanaDu is static, so it is reset before every test to keep one
                // test's setting from reaching the next.
                NortaZa.XanaDu = false;
            }

            /// <summary>
            /// Builds the object from the indented sample: the opening tag, a line break, then the
            /// body, so the whitespace between elements is part of the reader input.
            /// </summary>
            public void InitReader()
            {
                Zeile1_Input = "<AX_PunktortTA xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gml\" gml:id=\"DEBBAL680003HZG6\">\r\n";
				Zeile1_Output = "<AX_PunktortTA gml:id=\"DEBBAL680003HZG6\">\r\n";

                Eingabe = GetEingabe();

                // CreateReader turns the concatenated string into the XmlReader that the
                // constructor consumes.
                this.AX_PunktortTA = new AX_PunktortTA(FM_AA_XmlBase.CreateReader(Zeile1_Input + Eingabe));
            
                xml_out = new System.Text.StringBuilder();
            }
            
            /// <summary>
            /// Builds the object from a compact copy of the same record, without line breaks or
            /// indentation. Eingabe still holds the indented form, which serves as the expected
            /// output.
            /// </summary>
            public void InitReaderXml()
            {

            Zeile1_Input = "<AX_PunktortTA xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gml\" gml:id=\"DEBBAL680003HZG6\">";
			Zeile1_Output = "<AX_PunktortTA gml:id=\"DEBBAL680003HZG6\">\r\n";


			Eingabe = GetEingabe();

			this.AX_PunktortTA = new AX_PunktortTA(FM_AA_XmlBase.CreateReader(Zeile1_Input + GetEingabeXml()));
            
            xml_out = new System.Text.StringBuilder();
            }


            /// <summary>
            /// Indented sample record. The closing AX_PunktortTA tag at its end closes the opening
            /// tag held in Zeile1_Input.
            /// </summary>
            private string GetEingabe()
            {
                string xmlString = "\t<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL680003HZG6</gml:identifier>\r\n";
				xmlString +="\t<lebenszeitintervall>\r\n";
				xmlString +="\t\t<AA_Lebenszeitintervall>\r\n";
				xmlString +="\t\t\t<beginnt>2013-01-31T04:33:53Z</beginnt>\r\n";
				xmlString +="\t\t</AA_Lebenszeitintervall>\r\n";
				xmlString +="\t</lebenszeitintervall>\r\n";
				xmlString +="\t<modellart>\r\n";
				xmlString +="\t\t<AA_Modellart>\r\n";
				xmlString +="\t\t\t<advStandardModell>DLKM</advStandardModell>\r\n";
				xmlString +="\t\t</AA_Modellart>\r\n";
				xmlString +="\t</modellart>\r\n";
				xmlString +="\t<anlass>000000</anlass>\r\n";
				xmlString +="\t<zeigtAufExternes>\r\n";
				xmlString +="\t\t<AA_Fachdatenverbindung>\r\n";
				xmlString +="\t\t\t<art>urn:rp:fdv:1040</art>\r\n";
				xmlString +="\t\t\t<fachdatenobjekt>\r\n";
				xmlString +="\t\t\t\t<AA_Fachdatenobjekt>\r\n";
				xmlString +="\t\t\t\t\t<name>018940200</name>\r\n";
				xmlString +="\t\t\t\t</AA_Fachdatenobjekt>\r\n";
				xmlString +="\t\t\t</fachdatenobjekt>\r\n";
				xmlString +="\t\t</AA_Fachdatenverbindung>\r\n";
				xmlString +="\t</zeigtAufExternes>\r\n";
				xmlString +="\t<istTeilVon xlink:href=\"urn:adv:oid:DEBBAL680003HZUj\" />\r\n";
				xmlString +="\t<position>\r\n";
				xmlString +="\t\t<gml:Point gml:id=\"I7\" srsName=\"urn:adv:crs:ETRS89_UTM33\">\r\n";
				xmlString +="\t\t\t<gml:pos>355148.209 5864206.992</gml:pos>\r\n";
				xmlString +="\t\t</gml:Point>\r\n";
				xmlString +="\t</position>\r\n";
				xmlString +="\t<kartendarstellung>true</kartendarstellung>\r\n";
				xmlString +="\t<koordinatenstatus>1000</koordinatenstatus>\r\n";
				xmlString +="\t<qualitaetsangaben>\r\n";
				xmlString +="\t\t<AX_DQPunktort>\r\n";
				xmlString +="\t\t\t<herkunft>\r\n";
				xmlString +="\t\t\t\t<gmd:LI_Lineage>\r\n";
				xmlString +="\t\t\t\t\t<gmd:source>\r\n";
				xmlString +="\t\t\t\t\t\t<gmd:LI_Source>\r\n";
				xmlString +="\t\t\t\t\t\t\t<gmd:description>\r\n";
				xmlString +="\t\t\t\t\t\t\t\t<AX_Datenerhebung_Punktort>2000</AX_Datenerhebung_Punktort>\r\n";
				xmlString +="\t\t\t\t\t\t\t</gmd:description>\r\n";
				xmlString +="\t\t\t\t\t\t</gmd:LI_Source>\r\n";
				xmlString +="\t\t\t\t\t</gmd:source>\r\n";
				xmlString +="\t\t\t\t\t<gmd:source>\r\n";
				xmlString +="\t\t\t\t\t\t<gmd:LI_Source>\r\n";
				xmlString +="\t\t\t\t\t\t\t<gmd:description>\r\n";
				xmlString +="\t\t\t\t\t\t\t\t<gco:CharacterString>9998</gco:CharacterString>\r\n";
				xmlString +="\t\t\t\t\t\t\t</gmd:description>\r\n";
				xmlString +="\t\t\t\t\t\t</gmd:LI_Source>\r\n";
				xmlString +="\t\t\t\t\t</gmd:source>\r\n";
				xmlString +="\t\t\t\t\t<gmd:processStep>\r\n";
				xmlString +="\t\t\t\t\t\t<gmd:LI_ProcessStep>\r\n";
				xmlString +="\t\t\t\t\t\t\t<gmd:description>\r\n";
				xmlString +="\t\t\t\t\t\t\t\t<AX_LI_ProcessStep_Punktort_Description>Erhebung</AX_LI_ProcessStep_Punktort_Description>\r\n";
				xmlString +="\t\t\t\t\t\t\t</gmd:description>\r\n";
				xmlString +="\t\t\t\t\t\t\t<gmd:dateTime>\r\n";
				xmlString +="\t\t\t\t\t\t\t\t<gco:DateTime>2006-10-17T22:00:00Z</gco:DateTime>\r\n";
				xmlString +="\t\t\t\t\t\t\t</gmd:dateTime>\r\n";
				xmlString +="\t\t\t\t\t\t\t<gmd:processor>\r\n";
				xmlString +="\t\t\t\t\t\t\t\t<gmd:CI_ResponsibleParty>\r\n";
				xmlString +="\t\t\t\t\t\t\t\t\t<gmd:organisationName>\r\n";
				xmlString +="\t\t\t\t\t\t\t\t\t\t<gco:CharacterString>Musterbehoerde</gco:CharacterString>\r\n";
				xmlString +="\t\t\t\t\t\t\t\t\t</gmd:organisationName>\r\n";
				xmlString +="\t\t\t\t\t\t\t\t\t<gmd:role>\r\n";
				xmlString +="\t\t\t\t\t\t\t\t\t\t<gmd:CI_RoleCode codeList=\"http://www.isotc211.org/2005/resources/CodeList/gmxCodelists.xml#CI_RoleCode\" codeListValue=\"http://www.isotc211.org/2005/resources/CodeList/gmxCodelists.xml#CI_RoleCode_processor\">resourceProvider</gmd:CI_RoleCode>\r\n";
				xmlString +="\t\t\t\t\t\t\t\t\t</gmd:role>\r\n";
				xmlString +="\t\t\t\t\t\t\t\t</gmd:CI_ResponsibleParty>\r\n";
				xmlString +="\t\t\t\t\t\t\t</gmd:processor>\r\n";
				xmlString +="\t\t\t\t\t\t\t<gmd:source>\r\n";
				xmlString +="\t\t\t\t\t\t\t\t<gmd:LI_Source>\r\n";
				xmlString +="\t\t\t\t\t\t\t\t\t<gmd:description>\r\n";
				xmlString +="\t\t\t\t\t\t\t\t\t\t<AX_Datenerhebung_Punktort>2000</AX_Datenerhebung_Punktort>\r\n";
				xmlString +="\t\t\t\t\t\t\t\t\t</gmd:description>\r\n";
				xmlString +="\t\t\t\t\t\t\t\t</gmd:LI_Source>\r\n";
				xmlString +="\t\t\t\t\t\t\t</gmd:source>\r\n";
				xmlString +="\t\t\t\t\t\t</gmd:LI_ProcessStep>\r\n";
				xmlString +="\t\t\t\t\t</gmd:processStep>\r\n";
				xmlString +="\t\t\t\t</gmd:LI_Lineage>\r\n";
				xmlString +="\t\t\t</herkunft>\r\n";
				xmlString +="\t\t\t<genauigkeitsstufe>2200</genauigkeitsstufe>\r\n";
				xmlString +="\t\t\t<lagezuverlaessigkeit>true</lagezuverlaessigkeit>\r\n";
				xmlString +="\t\t</AX_DQPunktort>\r\n";
				xmlString +="\t</qualitaetsangaben>\r\n";
				xmlString +="</AX_PunktortTA>\r\n";

                return xmlString;

            }
            
            /// <summary>
            /// Same record in compact form, with two differences in order. gml:Point lists srsName
            /// before gml:id, and the gmd:source holding 9998 comes after processStep instead of
            /// before it. ReaderXml_WriteXml compares the output against the indented form, so this
            /// round trip requires the writer to emit those attributes and lineage parts in a fixed
            /// order, whatever the input order.
            /// </summary>
            private string GetEingabeXml()
            {
                string xmlString = "<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL680003HZG6</gml:identifier>";
				xmlString +="<lebenszeitintervall>";
				xmlString +="<AA_Lebenszeitintervall>";
				xmlString +="<beginnt>2013-01-31T04:33:53Z</beginnt>";
				xmlString +="</AA_Lebenszeitintervall>";
				xmlString +="</lebenszeitintervall>";
				xmlString +="<modellart>";
				xmlString +="<AA_Modellart>";
				xmlString +="<advStandardModell>DLKM</advStandardModell>";
				xmlString +="</AA_Modellart>";
				xmlString +="</modellart>";
				xmlString +="<anlass>000000</anlass>";
				xmlString +="<zeigtAufExternes>";
				xmlString +="<AA_Fachdatenverbindung>";
				xmlString +="<art>urn:rp:fdv:1040</art>";
				xmlString +="<fachdatenobjekt>";
				xmlString +="<AA_Fachdatenobjekt>";
				xmlString +="<name>018940200</name>";
				xmlString +="</AA_Fachdatenobjekt>";
				xmlString +="</fachdatenobjekt>";
				xmlString +="</AA_Fachdatenverbindung>";
				xmlString +="</zeigtAufExternes>";
				xmlString +="<istTeilVon xlink:href=\"urn:adv:oid:DEBBAL680003HZUj\" />";
				xmlString +="<position>";
				xmlString +="<gml:Point srsName=\"urn:adv:crs:ETRS89_UTM33\" gml:id=\"I7\">";
				xmlString +="<gml:pos>355148.209 5864206.992</gml:pos>";
				xmlString +="</gml:Point>";
				xmlString +="</position>";
				xmlString +="<kartendarstellung>true</kartendarstellung>";
				xmlString +="<koordinatenstatus>1000</koordinatenstatus>";
				xmlString +="<qualitaetsangaben>";
				xmlString +="<AX_DQPunktort>";
				xmlString +="<herkunft>";
				xmlString +="<gmd:LI_Lineage>";
				xmlString +="<gmd:source>";
				xmlString +="<gmd:LI_Source>";
				xmlString +="<gmd:description>";
				xmlString +="<AX_Datenerhebung_Punktort>2000</AX_Datenerhebung_Punktort>";
				xmlString +="</gmd:description>";
				xmlString +="</gmd:LI_Source>";
				xmlString +="</gmd:source>";
				xmlString +="<gmd:processStep>";
				xmlString +="<gmd:LI_ProcessStep>";
				xmlString +="<gmd:description>";
				xmlString +="<AX_LI_ProcessStep_Punktort_Description>Erhebung</AX_LI_ProcessStep_Punktort_Description>";
				xmlString +="</gmd:description>";
				xmlString +="<gmd:dateTime>";
				xmlString +="<gco:DateTime>2006-10-17T22:00:00Z</gco:DateTime>";
				xmlString +="</gmd:dateTime>";
				xmlString +="<gmd:processor>";
				xmlString +="<gmd:CI_ResponsibleParty>";
				xmlString +="<gmd:organisationName>";
				xmlString +="<gco:CharacterString>Musterbehoerde</gco:CharacterString>";
				xmlString +="</gmd:organisationName>";
				xmlString +="<gmd:role>";
				xmlString +="<gmd:CI_RoleCode codeList=\"http://www.isotc211.org/2005/resources/CodeList/gmxCodelists.xml#CI_RoleCode\" codeListValue=\"http://www.isotc211.org/2005/resources/CodeList/gmxCodelists.xml#CI_RoleCode_processor\">resourceProvider</gmd:CI_RoleCode>";
				xmlString +="</gmd:role>";
				xmlString +="</gmd:CI_ResponsibleParty>";
				xmlString +="</gmd:processor>";
				xmlString +="<gmd:source>";
				xmlString +="<gmd:LI_Source>";
				xmlString +="<gmd:description>";
				xmlString +="<AX_Datenerhebung_Punktort>2000</AX_Datenerhebung_Punktort>";
				xmlString +="</gmd:description>";
				xmlString +="</gmd:LI_Source>";
				xmlString +="</gmd:source>";
				xmlString +="</gmd:LI_ProcessStep>";
				xmlString +="</gmd:processStep>";
				xmlString +="<gmd:source>";
				xmlString +="<gmd:LI_Source>";
				xmlString +="<gmd:description>";
				xmlString +="<gco:CharacterString>9998</gco:CharacterString>";
				xmlString +="</gmd:description>";
				xmlString +="</gmd:LI_Source>";
				xmlString +="</gmd:source>";
				xmlString +="</gmd:LI_Lineage>";
				xmlString +="</herkunft>";
				xmlString +="<genauigkeitsstufe>2200</genauigkeitsstufe>";
				xmlString +="<lagezuverlaessigkeit>true</lagezuverlaessigkeit>";
				xmlString +="</AX_DQPunktort>";
				xmlString +="</qualitaetsangaben>";
				xmlString +="</AX_PunktortTA>";
				
                return xmlString;

            }

            /// <summary>
            /// Expected body in NasErhNRW mode. It is the indented record without
            /// lebenszeitintervall, anlass, zeigtAufExternes, the two gmd:source entries directly
            /// under LI_Lineage, the processStep dateTime and processor, and lagezuverlaessigkeit.
            /// The identifier, modellart, istTeilVon, position, kartendarstellung,
            /// koordinatenstatus, the processStep source and genauigkeitsstufe stay.
            /// </summary>
            private string GetAusgabeNasErhNrw()
            {
                string xmlString = "\t<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL680003HZG6</gml:identifier>\r\n" ;
				xmlString +="\t<modellart>\r\n" ;
				xmlString +="\t\t<AA_Modellart>\r\n";
				xmlString +="\t\t\t<advStandardModell>DLKM</advStandardModell>\r\n";
				xmlString +="\t\t</AA_Modellart>\r\n";
				xmlString +="\t</modellart>\r\n";
				xmlString +="\t<istTeilVon xlink:href=\"urn:adv:oid:DEBBAL680003HZUj\" />\r\n";
				xmlString +="\t<position>\r\n";
				xmlString +="\t\t<gml:Point gml:id=\"I7\" srsName=\"urn:adv:crs:ETRS89_UTM33\">\r\n";
				xmlString +="\t\t\t<gml:pos>355148.209 5864206.992</gml:pos>\r\n";
				xmlString +="\t\t</gml:Point>\r\n";
				xmlString +="\t</position>\r\n";
				xmlString +="\t<kartendarstellung>true</kartendarstellung>\r\n";
				xmlString +="\t<koordinatenstatus>1000</koordinatenstatus>\r\n";
				xmlString +="\t<qualitaetsangaben>\r\n";
				xmlString +="\t\t<AX_DQPunktort>\r\n";
				xmlString +="\t\t\t<herkunft>\r\n";
				xmlString +="\t\t\t\t<gmd:LI_Lineage>\r\n";
				xmlString +="\t\t\t\t\t<gmd:processStep>\r\n";
				xmlString +="\t\t\t\t\t\t<gmd:LI_ProcessStep>\r\n";
				xmlString +="\t\t\t\t\t\t\t<gmd:description>\r\n";
				xmlString +="\t\t\t\t\t\t\t\t<AX_LI_ProcessStep_Punktort_Description>Erhebung</AX_LI_ProcessStep_Punktort_Description>\r\n";
				xmlString +="\t\t\t\t\t\t\t</gmd:description>\r\n";
				xmlString +="\t\t\t\t\t\t\t<gmd:source>\r\n";
				xmlString +="\t\t\t\t\t\t\t\t<gmd:LI_Source>\r\n";
				xmlString +="\t\t\t\t\t\t\t\t\t<gmd:description>\r\n";
				xmlString +="\t\t\t\t\t\t\t\t\t\t<AX_Datenerhebung_Punktort>2000</AX_Datenerhebung_Punktort>\r\n";
				xmlString +="\t\t\t\t\t\t\t\t\t</gmd:description>\r\n";
				xmlString +="\t\t\t\t\t\t\t\t</gmd:LI_Source>\r\n";
				xmlString +="\t\t\t\t\t\t\t</gmd:source>\r\n";
				xmlString +="\t\t\t\t\t\t</gmd:LI_ProcessStep>\r\n";
				xmlString +="\t\t\t\t\t</gmd:processStep>\r\n";
				xmlString +="\t\t\t\t</gmd:LI_Lineage>\r\n";
				xmlString +="\t\t\t</herkunft>\r\n";
				xmlString +="\t\t\t<genauigkeitsstufe>2200</genauigkeitsstufe>\r\n";
				xmlString +="\t\t</AX_DQPunktort>\r\n";
				xmlString +="\t</qualitaetsangaben>\r\n";
				xmlString +="</AX_PunktortTA>\r\n";

                return xmlString;

            }

            /// <summary>
            /// Round trip from indented input: the written text must equal the expected opening
            /// line followed by the same indented body, character for character.
            /// </summary>
            [NUnit.Framework.Test]
            public void Reader_WriteXml()
            {
                InitReader();

                this.AX_PunktortTA.Write_XML(xml_out, "");
                

                NUnit.Framework.Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
            }

            /// <summary>
            /// Round trip from compact input: the output must still be the indented body, so the
            /// indentation and line breaks must come from the writer, not from the input.
            /// </summary>
            [NUnit.Framework.Test]
            public void ReaderXml_WriteXml()
            {
                InitReaderXml();

                this.AX_PunktortTA.Write_XML(xml_out, "");

                NUnit.Framework.Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
            }


            [NUnit.Framework.Test]
            public void Reader_WriteXmlNasErhNrw()
            {
                InitReader();
                // AusgabeArt is a shared static setting. It is switched to NasErhNRW only around
                // the write and set back to Normal before the assertion, so a failing comparison
                // cannot leave later tests in the reduced mode.
                FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.NasErhNRW;
                this.AX_PunktortTA.Write_XML(xml_out, "");
                FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.Normal;
                
                NUnit.Framework.Assert.AreEqual(Zeile1_Output+ GetAusgabeNasErhNrw(), xml_out.ToString());
            }
 
        }

        #endregion;	Unittest



    }
}
