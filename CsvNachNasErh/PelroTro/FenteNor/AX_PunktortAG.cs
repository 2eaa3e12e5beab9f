/*
 * Models the AX_PunktortAG object type on top of AX_Punktort. An instance is either created empty
 * or filled from an XmlReader positioned at an AX_PunktortAG element. It writes itself back as XML
 * by wrapping the base class output in its own element tag. Parsing and most of the serialization
 * live in the base class; this class supplies only the element name for reading, the outer tag
 * with the gml:id, a fixed object-type code and an empty short name. The nested NUnit fixture
 * feeds hand-built XML through the reader constructor and checks that Write_XML reproduces it, or
 * a reduced form of it when the shared static output mode is switched.
 */
using System;
using System.Text;
using System.Xml; // XmlReader
using PelroTro.FenteNor;
using NUnit.Framework; // Assert 

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Sealed leaf of the AX_Punktort hierarchy that declares no data fields of its own, so all
    /// object data read from XML is held and written by the base class.
    /// </summary>
    public sealed class AX_PunktortAG : AX_Punktort
    {
        #region Konstruktoren
        // NAS keine XML-Objekte
        public AX_PunktortAG() : this(true) { }
        //XML-Objekt initialisiert Objekt mit XML-Inhalt
        public AX_PunktortAG(Boolean Leer) : base(Leer) { }
        /// <summary>
        /// Passes false as Leer to the base, then lets the base ReadXmlNodes consume the reader.
        /// The string passed names this type's root element, the same tag that the tests' input
        /// starts and ends with.
        /// </summary>
        public AX_PunktortAG(XmlReader xmlR) : base(false)
        {
			ReadXmlNodes("AX_PunktortAG", xmlR);
		}
        #endregion

		#region Abstrakte Methoden
    	/// <summary>
    	/// Fixed object-type code returned through the Objektart property; every instance reports
    	/// the same value, whatever data was read.
    	/// </summary>
    	private string GetObjektart() { return ("14002"); } 		            // Objektart 
    	/// <summary>
    	/// Returns an empty string, so Objekt_Kurzbezeichnung is always empty for this type.
    	/// </summary>
    	private string GetKurzbezeichnung() { return (""); } 		                // Kurzbezeichnung 
   		#endregion

		#region Methoden

		// Datenübernahme aus XmlReader
		public override void AnalyseXML(XmlReader xmlR) {

	      // Nothing is evaluated here beyond the base call, so this override reads exactly what
	      // the inherited AnalyseXML reads.
	      base.AnalyseXML(xmlR);                    // Auswertung der Attribute im Basisobjekt


	   }

		/// <summary>
		/// Starts at one tab of indentation, so the outer tag is indented once and the base-class
		/// children twice.
		/// </summary>
		public override void Write_XML(StringBuilder xml_out)
		{
			Write_XML(xml_out, "\t");
		}

		public override void Write_XML(StringBuilder xml_out, String tabs)
		{
			// Opens the element with only the gml:id attribute taken from id. Namespace
			// declarations from the input are not repeated, which is why the tests expect
			// Zeile1_Output instead of Zeile1_Input. AppendLine ends lines with
			// Environment.NewLine, and the tests compare against \r\n endings.
			xml_out.AppendLine(tabs + "<AX_PunktortAG" + " gml:id=\"" + id + "\">");
			// Child content is written by the base class one tab deeper than the outer tag. With
			// tabs "" the children start with a single tab, matching the test bodies.
			base.Write_XML(xml_out, "\t" + tabs);
			// Closes at the same depth as the opening tag; everything the base wrote sits between
			// these two lines.
			xml_out.AppendLine(tabs + "</AX_PunktortAG>");
		}


		// Eigenschaften ***********************************************
		public override String Objektart { get { return GetObjektart(); } }
		/// <summary>
		/// Both properties go through the private getters above, so changing the code or the short
		/// name means editing those one-line methods.
		/// </summary>
		public override String Objekt_Kurzbezeichnung { get { return GetKurzbezeichnung(); } }

		#endregion


        #region Tests
        //nach: http://docs.go-mono.com/index.aspx?link=T%3aNUnit.Framework.TestFixtureAttribute
        [TestFixture]
        public sealed class AX_PunktortAGTests{
            /// <summary>
            /// Object under test, rebuilt by each Init method; a test that skips its Init call
            /// finds it null.
            /// </summary>
            AX_PunktortAG _AX_PunktortAG;
            /// <summary>
            /// Element body shared by input and expected output: everything after the first line,
            /// including the closing root tag.
            /// </summary>
            string Eingabe;
            /// <summary>
            /// Output buffer, replaced with an empty StringBuilder on every Init so text from an
            /// earlier test cannot leak into a comparison.
            /// </summary>
            StringBuilder xml_out;
            /// <summary>
            /// Opening root line as fed to the reader, carrying the namespace declarations that
            /// resolve the xlink, gmd, gml and gco prefixes used in the body.
            /// </summary>
            string Zeile1_Input;
            /// <summary>
            /// Opening root line as Write_XML is expected to emit it: the same gml:id and no
            /// namespace declarations.
            /// </summary>
            string Zeile1_Output;

            
            /// <summary>
            /// NUnit creates the fixture through this constructor, so the static flag is set before
            /// any test in this fixture runs; per the existing note it selects the standard NAS
            /// variant.
            /// </summary>
            public AX_PunktortAGTests(){
                // Standard-NAS-Version setzen:
                NortaZa.XanaDu = false; // Sonst tritt der Fehler auf, dass NRW-Version für NasXML genutzt wird.
            }

            /// <summary>
            /// Builds the first scenario, where srsName sits on gml:Point and the lineage carries
            /// one process step with description, date, processor and source. The reader gets
            /// Zeile1_Input followed by Eingabe, so it sees one complete element.
            /// </summary>
            public void InitReader()
            {
				Zeile1_Input = "<AX_PunktortAG xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gml\" gml:id=\"DEBBAL680003HZG6\">\r\n";
                Zeile1_Output = "<AX_PunktortAG gml:id=\"DEBBAL680003HZG6\">\r\n";

                // Quelle: Ausgabedatei von nasvalidate2 mit der Eingabe der Datei AX_PunktortAG_UTM.xml
                Eingabe = GetEingabe();
                _AX_PunktortAG = new AX_PunktortAG(FM_AA_XmlBase.CreateReader(Zeile1_Input + Eingabe));
                xml_out = new StringBuilder();
            }
            /// <summary>
            /// Same as InitReader except for the body: here srsName sits on gml:pos instead of
            /// gml:Point, which checks that the attribute is written back where it was read.
            /// </summary>
            public void InitReader2()
            {
                Zeile1_Input = "<AX_PunktortAG xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gml\" gml:id=\"DEBBAL680003HZG6\">\r\n";
                Zeile1_Output = "<AX_PunktortAG gml:id=\"DEBBAL680003HZG6\">\r\n";

                // Quelle: Ausgabedatei von nasvalidate2 mit der Eingabe der Datei AX_PunktortAG_UTM2.xml
                Eingabe = GetEingabe2();
                _AX_PunktortAG = new AX_PunktortAG(FM_AA_XmlBase.CreateReader(Zeile1_Input + Eingabe));
                xml_out = new StringBuilder();
            }
            /// <summary>
            /// Third scenario with a different root gml:id and an extra xsi namespace declaration,
            /// needed by the xsi:type attribute in the body. Its lineage has two process steps and
            /// a genauigkeitswert block, while the source block and lagezuverlaessigkeit are
            /// absent.
            /// </summary>
            public void InitReader_MG()
            {
                Zeile1_Input = "<AX_PunktortAG xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gml\" xmlns:xsi=\"http://www.xsi\" gml:id=\"DENWAL680003HZG6\">\r\n";
                Zeile1_Output = "<AX_PunktortAG gml:id=\"DENWAL680003HZG6\">\r\n";

                // Quelle: Datenbestand eines Testgebiets
                Eingabe = GetEingabe_MG();
                _AX_PunktortAG = new AX_PunktortAG(FM_AA_XmlBase.CreateReader(Zeile1_Input + Eingabe));
                xml_out = new StringBuilder();
            }

            /// <summary>
            /// Body for InitReader, built line by line with explicit tabs and \r\n so it can be
            /// compared character for character with Write_XML output; indentation and line endings
            /// are therefore part of what the round-trip tests check.
            /// </summary>
            String GetEingabe()
            {
                String sOut = "\t<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL680003HZG6</gml:identifier>\r\n";
                sOut += "\t<lebenszeitintervall>\r\n";
                sOut += "\t\t<AA_Lebenszeitintervall>\r\n";
                sOut += "\t\t\t<beginnt>2013-01-31T04:33:53Z</beginnt>\r\n";
                sOut += "\t\t</AA_Lebenszeitintervall>\r\n";
                sOut += "\t</lebenszeitintervall>\r\n";
                sOut += "\t<modellart>\r\n";
                sOut += "\t\t<AA_Modellart>\r\n";
                sOut += "\t\t\t<advStandardModell>DLKM</advStandardModell>\r\n";
                sOut += "\t\t</AA_Modellart>\r\n";
                sOut += "\t</modellart>\r\n";
                sOut += "\t<modellart>\r\n";
                sOut += "\t\t<AA_Modellart>\r\n";
                sOut += "\t\t\t<sonstigesModell>NWABK</sonstigesModell>\r\n";
                sOut += "\t\t</AA_Modellart>\r\n";
                sOut += "\t</modellart>\r\n";
                sOut += "\t<anlass>000000</anlass>\r\n";
                sOut += "\t<istTeilVon xlink:href=\"urn:adv:oid:DEBBAL680003HZUj\" />\r\n";
                sOut += "\t<position>\r\n";
                sOut += "\t\t<gml:Point gml:id=\"I7\" srsName=\"urn:adv:crs:ETRS89_UTM33\">\r\n";
                // Coordinates are plain text; the round trip compares them as written, so any
                // reformatting of the numbers during reading or writing would fail the test.
                sOut += "\t\t\t<gml:pos>355148.209 5864206.992</gml:pos>\r\n";
                sOut += "\t\t</gml:Point>\r\n";
                sOut += "\t</position>\r\n";
                sOut += "\t<kartendarstellung>true</kartendarstellung>\r\n";
                sOut += "\t<koordinatenstatus>1000</koordinatenstatus>\r\n";
                sOut += "\t<ueberpruefungsdatum>0001-01-01</ueberpruefungsdatum>\r\n";
                sOut += "\t<hinweise>Hinweis</hinweise>\r\n";
                sOut += "\t<qualitaetsangaben>\r\n";
                sOut += "\t\t<AX_DQPunktort>\r\n";
                sOut += "\t\t\t<herkunft>\r\n";
                sOut += "\t\t\t\t<gmd:LI_Lineage>\r\n";
                sOut += "\t\t\t\t\t<gmd:processStep>\r\n";
                sOut += "\t\t\t\t\t\t<gmd:LI_ProcessStep>\r\n";
                sOut += "\t\t\t\t\t\t\t<gmd:description>\r\n";
                sOut += "\t\t\t\t\t\t\t\t<AX_LI_ProcessStep_Punktort_Description>Erhebung</AX_LI_ProcessStep_Punktort_Description>\r\n";
                sOut += "\t\t\t\t\t\t\t</gmd:description>\r\n";
                sOut += "\t\t\t\t\t\t\t<gmd:dateTime>\r\n";
                sOut += "\t\t\t\t\t\t\t\t<gco:DateTime>2006-10-17T22:00:00Z</gco:DateTime>\r\n";
                sOut += "\t\t\t\t\t\t\t</gmd:dateTime>\r\n";
                sOut += "\t\t\t\t\t\t\t<gmd:processor>\r\n";
                sOut += "\t\t\t\t\t\t\t\t<gmd:CI_ResponsibleParty>\r\n";
                sOut += "\t\t\t\t\t\t\t\t\t<gmd:organisationName>\r\n";
                sOut += "\t\t\t\t\t\t\t\t\t\t<gco:CharacterString>Rhein-Sieg-Kreis</gco:CharacterString>\r\n";
                sOut += "\t\t\t\t\t\t\t\t\t</gmd:organisationName>\r\n";
                sOut += "\t\t\t\t\t\t\t\t\t<gmd:role>\r\n";
                sOut += "\t\t\t\t\t\t\t\t\t\t<gmd:CI_RoleCode codeList=\"http://www.isotc211.org/2005/resources/CodeList/gmxCodelists.xml#CI_RoleCode\" codeListValue=\"http://www.isotc211.org/2005/resources/CodeList/gmxCodelists.xml#CI_RoleCode_processor\">resourceProvider</gmd:CI_RoleCode>\r\n";
                sOut += "\t\t\t\t\t\t\t\t\t</gmd:role>\r\n";
                sOut += "\t\t\t\t\t\t\t\t</gmd:CI_ResponsibleParty>\r\n";
                sOut += "\t\t\t\t\t\t\t</gmd:processor>\r\n";
                sOut += "\t\t\t\t\t\t\t<gmd:source>\r\n";
                sOut += "\t\t\t\t\t\t\t\t<gmd:LI_Source>\r\n";
                sOut += "\t\t\t\t\t\t\t\t\t<gmd:description>\r\n";
                sOut += "\t\t\t\t\t\t\t\t\t\t<AX_Datenerhebung_Punktort>1000</AX_Datenerhebung_Punktort>\r\n";
                sOut += "\t\t\t\t\t\t\t\t\t</gmd:description>\r\n";
                sOut += "\t\t\t\t\t\t\t\t</gmd:LI_Source>\r\n";
                sOut += "\t\t\t\t\t\t\t</gmd:source>\r\n";
                sOut += "\t\t\t\t\t\t</gmd:LI_ProcessStep>\r\n";
                sOut += "\t\t\t\t\t</gmd:processStep>\r\n";
                sOut += "\t\t\t\t</gmd:LI_Lineage>\r\n";
                sOut += "\t\t\t</herkunft>\r\n";
                sOut += "\t\t\t<genauigkeitsstufe>2200</genauigkeitsstufe>\r\n";
                sOut += "\t\t\t<lagezuverlaessigkeit>true</lagezuverlaessigkeit>\r\n";
                sOut += "\t\t</AX_DQPunktort>\r\n";
                sOut += "\t</qualitaetsangaben>\r\n";
                // The closing root tag belongs to the body, which is why Write_XML's closing line
                // is matched here and not in Zeile1_Output.
                sOut += "</AX_PunktortAG>\r\n";

                return sOut;
            }
            /// <summary>
            /// Body for InitReader2; it differs from GetEingabe only in the gml:Point and gml:pos
            /// lines.
            /// </summary>
            String GetEingabe2()
            {
                String sOut = "\t<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL680003HZG6</gml:identifier>\r\n";
                sOut += "\t<lebenszeitintervall>\r\n";
                sOut += "\t\t<AA_Lebenszeitintervall>\r\n";
                sOut += "\t\t\t<beginnt>2013-01-31T04:33:53Z</beginnt>\r\n";
                sOut += "\t\t</AA_Lebenszeitintervall>\r\n";
                sOut += "\t</lebenszeitintervall>\r\n";
                sOut += "\t<modellart>\r\n";
                sOut += "\t\t<AA_Modellart>\r\n";
                sOut += "\t\t\t<advStandardModell>DLKM</advStandardModell>\r\n";
                sOut += "\t\t</AA_Modellart>\r\n";
                sOut += "\t</modellart>\r\n";
                sOut += "\t<modellart>\r\n";
                sOut += "\t\t<AA_Modellart>\r\n";
                sOut += "\t\t\t<sonstigesModell>NWABK</sonstigesModell>\r\n";
                sOut += "\t\t</AA_Modellart>\r\n";
                sOut += "\t</modellart>\r\n";
                sOut += "\t<anlass>000000</anlass>\r\n";
                sOut += "\t<istTeilVon xlink:href=\"urn:adv:oid:DEBBAL680003HZUj\" />\r\n";
                sOut += "\t<position>\r\n";
                sOut += "\t\t<gml:Point gml:id=\"I7\">\r\n";
                // srsName on the pos element; the expected output keeps it here and does not move
                // it to gml:Point.
                sOut += "\t\t\t<gml:pos srsName=\"urn:adv:crs:ETRS89_UTM33\">355148.209 5864206.992</gml:pos>\r\n";
                sOut += "\t\t</gml:Point>\r\n";
                sOut += "\t</position>\r\n";
                sOut += "\t<kartendarstellung>true</kartendarstellung>\r\n";
                sOut += "\t<koordinatenstatus>1000</koordinatenstatus>\r\n";
                sOut += "\t<ueberpruefungsdatum>0001-01-01</ueberpruefungsdatum>\r\n";
                sOut += "\t<hinweise>Hinweis</hinweise>\r\n";
                sOut += "\t<qualitaetsangaben>\r\n";
                sOut += "\t\t<AX_DQPunktort>\r\n";
                sOut += "\t\t\t<herkunft>\r\n";
                sOut += "\t\t\t\t<gmd:LI_Lineage>\r\n";
                sOut += "\t\t\t\t\t<gmd:processStep>\r\n";
                sOut += "\t\t\t\t\t\t<gmd:LI_ProcessStep>\r\n";
                sOut += "\t\t\t\t\t\t\t<gmd:description>\r\n";
                sOut += "\t\t\t\t\t\t\t\t<AX_LI_ProcessStep_Punktort_Description>Erhebung</AX_LI_ProcessStep_Punktort_Description>\r\n";
                sOut += "\t\t\t\t\t\t\t</gmd:description>\r\n";
                sOut += "\t\t\t\t\t\t\t<gmd:dateTime>\r\n";
                sOut += "\t\t\t\t\t\t\t\t<gco:DateTime>2006-10-17T22:00:00Z</gco:DateTime>\r\n";
                sOut += "\t\t\t\t\t\t\t</gmd:dateTime>\r\n";
                sOut += "\t\t\t\t\t\t\t<gmd:processor>\r\n";
                sOut += "\t\t\t\t\t\t\t\t<gmd:CI_ResponsibleParty>\r\n";
                sOut += "\t\t\t\t\t\t\t\t\t<gmd:organisationName>\r\n";
                sOut += "\t\t\t\t\t\t\t\t\t\t<gco:CharacterString>Rhein-Sieg-Kreis</gco:CharacterString>\r\n";
                sOut += "\t\t\t\t\t\t\t\t\t</gmd:organisationName>\r\n";
                sOut += "\t\t\t\t\t\t\t\t\t<gmd:role>\r\n";
                sOut += "\t\t\t\t\t\t\t\t\t\t<gmd:CI_RoleCode codeList=\"http://www.isotc211.org/2005/resources/CodeList/gmxCodelists.xml#CI_RoleCode\" codeListValue=\"http://www.isotc211.org/2005/resources/CodeList/gmxCodelists.xml#CI_RoleCode_processor\">resourceProvider</gmd:CI_RoleCode>\r\n";
                sOut += "\t\t\t\t\t\t\t\t\t</gmd:role>\r\n";
                sOut += "\t\t\t\t\t\t\t\t</gmd:CI_ResponsibleParty>\r\n";
                sOut += "\t\t\t\t\t\t\t</gmd:processor>\r\n";
                sOut += "\t\t\t\t\t\t\t<gmd:source>\r\n";
                sOut += "\t\t\t\t\t\t\t\t<gmd:LI_Source>\r\n";
                sOut += "\t\t\t\t\t\t\t\t\t<gmd:description>\r\n";
                sOut += "\t\t\t\t\t\t\t\t\t\t<AX_Datenerhebung_Punktort>1000</AX_Datenerhebung_Punktort>\r\n";
                sOut += "\t\t\t\t\t\t\t\t\t</gmd:description>\r\n";
                sOut += "\t\t\t\t\t\t\t\t</gmd:LI_Source>\r\n";
                sOut += "\t\t\t\t\t\t\t</gmd:source>\r\n";
                sOut += "\t\t\t\t\t\t</gmd:LI_ProcessStep>\r\n";
                sOut += "\t\t\t\t\t</gmd:processStep>\r\n";
                sOut += "\t\t\t\t</gmd:LI_Lineage>\r\n";
                sOut += "\t\t\t</herkunft>\r\n";
                sOut += "\t\t\t<genauigkeitsstufe>2200</genauigkeitsstufe>\r\n";
                sOut += "\t\t\t<lagezuverlaessigkeit>true</lagezuverlaessigkeit>\r\n";
                sOut += "\t\t</AX_DQPunktort>\r\n";
                sOut += "\t</qualitaetsangaben>\r\n";
                sOut += "</AX_PunktortAG>\r\n";

                return sOut;
            }
            /// <summary>
            /// Body for InitReader_MG. Its identifier text keeps the id used in the other scenarios
            /// while the root gml:id in Zeile1_Input differs, and the round trip expects both
            /// unchanged.
            /// </summary>
            String GetEingabe_MG()
            {
                String sOut = "\t<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL680003HZG6</gml:identifier>\r\n";
                sOut += "\t<lebenszeitintervall>\r\n";
                sOut += "\t\t<AA_Lebenszeitintervall>\r\n";
                sOut += "\t\t\t<beginnt>2013-01-31T04:33:53Z</beginnt>\r\n";
                sOut += "\t\t</AA_Lebenszeitintervall>\r\n";
                sOut += "\t</lebenszeitintervall>\r\n";
                sOut += "\t<modellart>\r\n";
                sOut += "\t\t<AA_Modellart>\r\n";
                sOut += "\t\t\t<advStandardModell>DLKM</advStandardModell>\r\n";
                sOut += "\t\t</AA_Modellart>\r\n";
                sOut += "\t</modellart>\r\n";
                sOut += "\t<modellart>\r\n";
                sOut += "\t\t<AA_Modellart>\r\n";
                sOut += "\t\t\t<sonstigesModell>NWABK</sonstigesModell>\r\n";
                sOut += "\t\t</AA_Modellart>\r\n";
                sOut += "\t</modellart>\r\n";
                sOut += "\t<anlass>000000</anlass>\r\n";
                sOut += "\t<istTeilVon xlink:href=\"urn:adv:oid:DEBBAL680003HZUj\" />\r\n";
                sOut += "\t<position>\r\n";
                sOut += "\t\t<gml:Point gml:id=\"I7\">\r\n";
                sOut += "\t\t\t<gml:pos srsName=\"urn:adv:crs:ETRS89_UTM33\">355148.209 5864206.992</gml:pos>\r\n";
                sOut += "\t\t</gml:Point>\r\n";
                sOut += "\t</position>\r\n";
                sOut += "\t<kartendarstellung>true</kartendarstellung>\r\n";
                sOut += "\t<koordinatenstatus>1000</koordinatenstatus>\r\n";
                sOut += "\t<ueberpruefungsdatum>0001-01-01</ueberpruefungsdatum>\r\n";
                sOut += "\t<hinweise>Hinweis</hinweise>\r\n";
                sOut += "\t<qualitaetsangaben>\r\n";
                sOut += "\t\t<AX_DQPunktort>\r\n";
                sOut += "\t\t\t<herkunft>\r\n";
                sOut += "\t\t\t\t<gmd:LI_Lineage>\r\n";
                sOut += "\t\t\t\t\t<gmd:processStep>\r\n";
                sOut += "\t\t\t\t\t\t<gmd:LI_ProcessStep>\r\n";
                sOut += "\t\t\t\t\t\t\t<gmd:description>\r\n";
                // First of two process steps; because the whole string is compared, the order of
                // the steps must survive the round trip.
                sOut += "\t\t\t\t\t\t\t\t<AX_LI_ProcessStep_Punktort_Description>Berechnung</AX_LI_ProcessStep_Punktort_Description>\r\n";
                sOut += "\t\t\t\t\t\t\t</gmd:description>\r\n";
                sOut += "\t\t\t\t\t\t\t<gmd:dateTime>\r\n";
                sOut += "\t\t\t\t\t\t\t\t<gco:DateTime>2009-12-31T23:00:00Z</gco:DateTime>\r\n";
                sOut += "\t\t\t\t\t\t\t</gmd:dateTime>\r\n";
                sOut += "\t\t\t\t\t\t</gmd:LI_ProcessStep>\r\n";
                sOut += "\t\t\t\t\t</gmd:processStep>\r\n";
                sOut += "\t\t\t\t\t<gmd:processStep>\r\n";
                sOut += "\t\t\t\t\t\t<gmd:LI_ProcessStep>\r\n";
                sOut += "\t\t\t\t\t\t\t<gmd:description>\r\n";
                sOut += "\t\t\t\t\t\t\t\t<AX_LI_ProcessStep_Punktort_Description>Erhebung</AX_LI_ProcessStep_Punktort_Description>\r\n";
                sOut += "\t\t\t\t\t\t\t</gmd:description>\r\n";
                sOut += "\t\t\t\t\t\t\t<gmd:processor>\r\n";
                sOut += "\t\t\t\t\t\t\t\t<gmd:CI_ResponsibleParty>\r\n";
                sOut += "\t\t\t\t\t\t\t\t\t<gmd:organisationName>\r\n";
                sOut += "\t\t\t\t\t\t\t\t\t\t<gco:CharacterString>Stadt Mönchengladbach</gco:CharacterString>\r\n";
                sOut += "\t\t\t\t\t\t\t\t\t</gmd:organisationName>\r\n";
                sOut += "\t\t\t\t\t\t\t\t\t<gmd:role>\r\n";
                sOut += "\t\t\t\t\t\t\t\t\t\t<gmd:CI_RoleCode codeList=\"http://www.isotc211.org/2005/resources/CodeList/gmxCodelists.xml#CI_RoleCode\" codeListValue=\"http://www.isotc211.org/2005/resources/CodeList/gmxCodelists.xml#CI_RoleCode_processor\">processor</gmd:CI_RoleCode>\r\n";
                sOut += "\t\t\t\t\t\t\t\t\t</gmd:role>\r\n";
                sOut += "\t\t\t\t\t\t\t\t</gmd:CI_ResponsibleParty>\r\n";
                sOut += "\t\t\t\t\t\t\t</gmd:processor>\r\n";
                sOut += "\t\t\t\t\t\t</gmd:LI_ProcessStep>\r\n";
                sOut += "\t\t\t\t\t</gmd:processStep>\r\n";
                sOut += "\t\t\t\t</gmd:LI_Lineage>\r\n";
                sOut += "\t\t\t</herkunft>\r\n";
                sOut += "\t\t\t<genauigkeitswert>\r\n";
                sOut += "\t\t\t\t<gmd:DQ_RelativeInternalPositionalAccuracy>\r\n";
                sOut += "\t\t\t\t\t<gmd:result>\r\n";
                sOut += "\t\t\t\t\t\t<gmd:DQ_QuantitativeResult>\r\n";
                sOut += "\t\t\t\t\t\t\t<gmd:valueUnit xlink:href=\"urn:adv:uom:m\" />\r\n";
                sOut += "\t\t\t\t\t\t\t<gmd:value>\r\n";
                // Uses the xsi prefix, which is why InitReader_MG declares xmlns:xsi on the root
                // line.
                sOut += "\t\t\t\t\t\t\t\t<gco:Record xsi:type=\"xs:double\">0.001</gco:Record>\r\n";
                sOut += "\t\t\t\t\t\t\t</gmd:value>\r\n";
                sOut += "\t\t\t\t\t\t</gmd:DQ_QuantitativeResult>\r\n";
                sOut += "\t\t\t\t\t</gmd:result>\r\n";
                sOut += "\t\t\t\t</gmd:DQ_RelativeInternalPositionalAccuracy>\r\n";
                sOut += "\t\t\t</genauigkeitswert>\r\n";
                sOut += "\t\t\t<genauigkeitsstufe>2000</genauigkeitsstufe>\r\n";
                sOut += "\t\t</AX_DQPunktort>\r\n";
                sOut += "\t</qualitaetsangaben>\r\n";
                sOut += "</AX_PunktortAG>\r\n";

                return sOut;
            }

            /// <summary>
            /// Expected body when output mode NAS_Erheb_NRW is active, for the InitReader input.
            /// Compared with GetEingabe it lacks lebenszeitintervall, the second modellart, anlass,
            /// ueberpruefungsdatum, hinweise, lagezuverlaessigkeit and the dateTime and processor
            /// of the process step, so that mode writes only the remaining elements.
            /// </summary>
            String GetAusgabeNasErhNrw()
            {
                String sOut = "\t<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL680003HZG6</gml:identifier>\r\n";
                sOut += "\t<modellart>\r\n";
                sOut += "\t\t<AA_Modellart>\r\n";
                sOut += "\t\t\t<advStandardModell>DLKM</advStandardModell>\r\n";
                sOut += "\t\t</AA_Modellart>\r\n";
                sOut += "\t</modellart>\r\n";
                sOut += "\t<istTeilVon xlink:href=\"urn:adv:oid:DEBBAL680003HZUj\" />\r\n";
                sOut += "\t<position>\r\n";
                sOut += "\t\t<gml:Point gml:id=\"I7\" srsName=\"urn:adv:crs:ETRS89_UTM33\">\r\n";
                sOut += "\t\t\t<gml:pos>355148.209 5864206.992</gml:pos>\r\n";
                sOut += "\t\t</gml:Point>\r\n";
                sOut += "\t</position>\r\n";
                sOut += "\t<kartendarstellung>true</kartendarstellung>\r\n";
                sOut += "\t<koordinatenstatus>1000</koordinatenstatus>\r\n";
                sOut += "\t<qualitaetsangaben>\r\n";
                sOut += "\t\t<AX_DQPunktort>\r\n";
                sOut += "\t\t\t<herkunft>\r\n";
                sOut += "\t\t\t\t<gmd:LI_Lineage>\r\n";
                sOut += "\t\t\t\t\t<gmd:processStep>\r\n";
                sOut += "\t\t\t\t\t\t<gmd:LI_ProcessStep>\r\n";
                sOut += "\t\t\t\t\t\t\t<gmd:description>\r\n";
                sOut += "\t\t\t\t\t\t\t\t<AX_LI_ProcessStep_Punktort_Description>Erhebung</AX_LI_ProcessStep_Punktort_Description>\r\n";
                sOut += "\t\t\t\t\t\t\t</gmd:description>\r\n";
                sOut += "\t\t\t\t\t\t\t<gmd:source>\r\n";
                sOut += "\t\t\t\t\t\t\t\t<gmd:LI_Source>\r\n";
                sOut += "\t\t\t\t\t\t\t\t\t<gmd:description>\r\n";
                sOut += "\t\t\t\t\t\t\t\t\t\t<AX_Datenerhebung_Punktort>1000</AX_Datenerhebung_Punktort>\r\n";
                sOut += "\t\t\t\t\t\t\t\t\t</gmd:description>\r\n";
                sOut += "\t\t\t\t\t\t\t\t</gmd:LI_Source>\r\n";
                sOut += "\t\t\t\t\t\t\t</gmd:source>\r\n";
                sOut += "\t\t\t\t\t\t</gmd:LI_ProcessStep>\r\n";
                sOut += "\t\t\t\t\t</gmd:processStep>\r\n";
                sOut += "\t\t\t\t</gmd:LI_Lineage>\r\n";
                sOut += "\t\t\t</herkunft>\r\n";
                sOut += "\t\t\t<genauigkeitsstufe>2200</genauigkeitsstufe>\r\n";
                sOut += "\t\t</AX_DQPunktort>\r\n";
                sOut += "\t</qualitaetsangaben>\r\n";
                sOut += "</AX_PunktortAG>\r\n";

                return sOut;
            }
            #region Reader
            //nach: http://docs.go-mono.com/index.aspx?link=T%3aNUnit.Framework.TestAttribute
            [Test]
            public void Reader_WriteXml(){
                // Full round trip of the first scenario: read, write with no base indentation,
                // then compare against the output first line plus the unchanged body.
                InitReader();
				
                _AX_PunktortAG.Write_XML(xml_out, ""); // Tabs
			
				// Assert.AreEqual takes the expected value first; the comparison covers every
				// character, including tabs and \r\n.
				Assert.AreEqual (Zeile1_Output + Eingabe, xml_out.ToString());
			}
            [Test]
            public void Reader_WriteXml2()
            {
                // Same round trip as Reader_WriteXml, but for srsName placed on gml:pos.
                InitReader2();
				
                _AX_PunktortAG.Write_XML(xml_out, ""); // Tabs
			
				Assert.AreEqual (Zeile1_Output + Eingabe, xml_out.ToString());
			}
            [Test]
            public void Reader_MG_WriteXml()
            {
                // Round trip of the two-step lineage scenario with its genauigkeitswert block.
                InitReader_MG();

                _AX_PunktortAG.Write_XML(xml_out, ""); // Tabs

                // Prints the produced XML to the console before the assertion, so the output is
                // visible even when the comparison fails.
                Console.Write(xml_out.ToString());
                Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
            }
            [Test]
            public void Reader_MG_Herkunft()
            {
                // Reads the two-step scenario and writes it once before checking the herkunft
                // value, so the check runs on the state left after a write.
                InitReader_MG();

                _AX_PunktortAG.Write_XML(xml_out, ""); // Tabs

                // The expected value does not appear literally in the input; it is what the base
                // class derives from this lineage.
                Assert.AreEqual("1010", _AX_PunktortAG.herkunft);
            }
            [Test]
            public void Reader_WriteXmlNasErhNrw()
            {
                // Uses the first scenario's input but switches the static output mode before
                // writing.
                InitReader();
                // AusgabeArt is static on FM_AA_XmlBase, so this switch affects every object
                // written while it is set, not just this one.
                FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.NAS_Erheb_NRW;
                _AX_PunktortAG.Write_XML(xml_out, ""); // Tabs

                // Restored to NAS before the assertion, so a failed comparison does not leave the
                // mode switched for tests that run afterward.
                FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.NAS;
                // Only the body changes with the mode; the first line is the same Zeile1_Output as
                // in the NAS round trips.
                Assert.AreEqual(Zeile1_Output + GetAusgabeNasErhNrw(), xml_out.ToString());
            }
            #endregion
        }//Tests
        #endregion

	} // class AX_PunktortAG
} // namespace PelroTro.FenteNor
