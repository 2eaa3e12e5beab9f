/*
 * Represents one concrete object kind derived from AX_Punktort that can be created empty, with
 * defaults, or by reading an XML element, and writes itself back out as an indented XML element.
 * Reading goes through ReadXmlNodes in the reader constructor. Writing goes from the one-argument
 * Write_XML to the two-argument overload, which writes the opening tag with the id, lets the base
 * class write all child elements one tab deeper, and then closes the tag. Two static fields supply
 * the values of the Objektart and Objekt_Kurzbezeichnung properties. A nested NUnit fixture parses
 * sample text, writes it back and compares the result character by character, once in the output
 * mode selected through the static FM_AA_XmlBase.AusgabeArt.
 */
using System;
using System.Text;
using System.Xml;

#region PelroTro

namespace PelroTro.FenteNor
{
    #region GeoInfoDok 5.2.1 UML - Modell

    /// <summary>
    /// Die Objektart AX_PunktortAU erbt von der Oberklasse AX_Punktort.
    /// </summary>
    public sealed class AX_PunktortAU : AX_Punktort
    {
        #region Konstruktoren
        /// <summary>
        /// Konstruktor für Objekte dieser Objektart.
        /// </summary>
        public AX_PunktortAU()
            : this(true)
        {
        }

        /// <summary>
        /// Konstruktor für Objekte dieser Objektart.
        /// </summary>
        /// <param name="Leer">
        /// Bei Leer = false werden alle Pflicht-Attribute und Pflicht-Assoziationen werden mit Standard-Werten gefüllt.
        /// Alle optionalen Attribute werden nicht belegt.
        /// </param>
        public AX_PunktortAU(bool Leer)
            : base(Leer)
        {
        }

        /// <summary>
        /// Konstruktor für das Parsen von XML-Strings.
        /// </summary>
        /// <param name="xmlR">Geöffneter Reader der die Eingabe enthält. Abhandlung bis EndElement</param>
        public AX_PunktortAU(XmlReader xmlR)
            : base(false)
        {
            // base(false) has already run at this point, so whatever the base sets up for Leer =
            // false is in place before the parsed values are read over it. The name passed is the
            // tag of this element's own wrapper, which the reader is positioned on when the
            // constructor starts.
            ReadXmlNodes("AX_PunktortAU", xmlR);
        }
        #endregion

        #region Spezielle statische Zuweisungsmethoden

        /// <summary>
        /// Static, so every instance shares it; Objektart returns it unchanged and nothing in this
        /// class assigns it again.
        /// </summary>
        static private string _Objektart = "14003";
        /// <summary>
        /// Returned as is by Objekt_Kurzbezeichnung; like _Objektart it is shared by all instances.
        /// </summary>
        static private string _Obj_kurz = "";

        #endregion

        #region Implementierung der abstrakten Methoden und Eigenschaften aus AA_Objekt

        /// <summary>
        /// Starts output with one tab of indentation. The cast to AA_Objekt does not change which
        /// method runs, because the two-argument Write_XML is virtual and this class overrides it,
        /// so the override below is called.
        /// </summary>
        override public void Write_XML(StringBuilder xml_out)
        {
            ((AA_Objekt)this).Write_XML(xml_out, "\t");
        }

        override public void Write_XML(StringBuilder xml_out, string tabs)
        {
            // Only gml:id is written on the opening tag and no namespace declarations, which is
            // why the tests expect Zeile1_Output rather than the Zeile1_Input they parsed.
            xml_out.AppendLine(tabs + "<AX_PunktortAU gml:id=\"" + id + "\">");
            // The base class writes every child element, indented one tab deeper than the wrapper;
            // the tests show that with the default output mode this reproduces the parsed children
            // in their original order and form.
            base.Write_XML(xml_out, tabs + "\t");
            // AppendLine uses Environment.NewLine, while the expected strings in the tests use
            // "\r\n", so the comparisons match only where those two are the same.
            xml_out.AppendLine(tabs + "</AX_PunktortAU>");
        }

        /// <summary>
        /// Liefert immer die ADV-Bezeichnung für die Objektart
        /// </summary>
        override public string Objektart
        {
            get { return _Objektart; }
        }

        /// <summary>
        /// Liefert immer die DLKBezeichnung für die Objektart
        /// </summary>
        override public string Objekt_Kurzbezeichnung
        {
            get { return _Obj_kurz; }
        }
        #endregion

        #region Unit-Test-Fixture

        #region Klasse TestFixture
        /// <summary>
        /// Nested inside the class it tests. All tests share the mutable fields below, so each test
        /// first calls InitReader or InitReaderXml to rebuild the object under test and empty the
        /// output buffer.
        /// </summary>
        [NUnit.Framework.TestFixture]
        public sealed class AX_PunktortAUTests : NUnit.Framework.AssertionHelper
        {
            AX_PunktortAU AX_PunktortAUNode;
            AX_PunktortAU AX_PunktortAU1;

            /// <summary>
            /// Holds the tab-indented body with "\r\n" line ends; it is both the parsed input in
            /// InitReader and the expected output in both round-trip tests.
            /// </summary>
            string Eingabe;
            System.Text.StringBuilder xml_out;
            /// <summary>
            /// The input line declares the xlink, gmd, gml and gco prefixes so the reader can
            /// resolve the prefixed names in the body. The output line is what Write_XML actually
            /// writes, without those declarations.
            /// </summary>
            string Zeile1_Input, Zeile1_Output;

            public void InitReader()
            {
                // Sets the static flag NortaZa.XanaDu to false before parsing, so every test
                // starts from the same value of this shared setting.
                NortaZa.XanaDu = false;
                // The gml:id here matches the value inside gml:identifier in the body.
                Zeile1_Input = "<AX_PunktortAU xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gco\" gml:id=\"DEBBAL680003HZG6\">\r\n";
                Zeile1_Output = "<AX_PunktortAU gml:id=\"DEBBAL680003HZG6\">\r\n";
                Eingabe = GetEingabe();
                // The opening line and the body are joined into one complete element before the
                // reader is created, and the constructor consumes it up to the closing tag.
                AX_PunktortAU1 = new AX_PunktortAU(PelroTro.FenteNor.FM_AA_XmlBase.CreateReader(Zeile1_Input + Eingabe));
                xml_out = new System.Text.StringBuilder();
            }

            /// <summary>
            /// Same setup as InitReader, but it parses the body with no whitespace at all. Eingabe
            /// is still set to the indented text, because that is the expected output: the writer
            /// applies its own layout no matter how the input was formatted.
            /// </summary>
            public void InitReaderXml()
            {
                NortaZa.XanaDu = false;
                Zeile1_Input = "<AX_PunktortAU xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gco\" gml:id=\"DEBBAL680003HZG6\">";
                Zeile1_Output = "<AX_PunktortAU gml:id=\"DEBBAL680003HZG6\">\r\n";
                Eingabe = GetEingabe();
                // The compact text is what gets parsed, while Eingabe stays the comparison target,
                // so this test checks that formatting is rebuilt rather than copied from the
                // input.
                AX_PunktortAU1 = new AX_PunktortAU(PelroTro.FenteNor.FM_AA_XmlBase.CreateReader(Zeile1_Input + GetEingabeXml()));
                xml_out = new System.Text.StringBuilder();
            }

            /// <summary>
            /// The leading whitespace in these literals is made of tab characters, one per nesting
            /// level, matching what Write_XML produces when called with "". Details such as the
            /// single space in hinweise and gml:id coming before srsName must match the writer's
            /// output exactly.
            /// </summary>
            private string GetEingabe()
            {
                string c = "	<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL680003HZG6</gml:identifier>\r\n";
                c += "	<lebenszeitintervall>\r\n";
                c += "		<AA_Lebenszeitintervall>\r\n";
                c += "			<beginnt>2013-01-31T04:33:53Z</beginnt>\r\n";
                c += "		</AA_Lebenszeitintervall>\r\n";
                c += "	</lebenszeitintervall>\r\n";
                c += "	<modellart>\r\n";
                c += "		<AA_Modellart>\r\n";
                c += "			<advStandardModell>DLKM</advStandardModell>\r\n";
                c += "		</AA_Modellart>\r\n";
                c += "	</modellart>\r\n";
                c += "	<anlass>000001</anlass>\r\n";
                c += "	<zeigtAufExternes>\r\n";
                c += "		<AA_Fachdatenverbindung>\r\n";
                c += "			<art>http://www.vermessung.example/_fdv#3020</art>\r\n";
                c += "			<fachdatenobjekt>\r\n";
                c += "				<AA_Fachdatenobjekt>\r\n";
                c += "					<name>2050192</name>\r\n";
                c += "				</AA_Fachdatenobjekt>\r\n";
                c += "			</fachdatenobjekt>\r\n";
                c += "		</AA_Fachdatenverbindung>\r\n";
                c += "	</zeigtAufExternes>\r\n";
                c += "	<istTeilVon xlink:href=\"urn:adv:oid:DEBBAL680003HZUj\" />\r\n";
                c += "	<position>\r\n";
                c += "		<gml:Point gml:id=\"I7\" srsName=\"urn:adv:crs:ETRS89_UTM33\">\r\n";
                c += "			<gml:pos>355148.209 5864206.992</gml:pos>\r\n";
                c += "		</gml:Point>\r\n";
                c += "	</position>\r\n";
                c += "	<kartendarstellung>false</kartendarstellung>\r\n";
                c += "	<koordinatenstatus>1000</koordinatenstatus>\r\n";
                c += "	<hinweise> </hinweise>\r\n";
                c += "	<qualitaetsangaben>\r\n";
                c += "		<AX_DQPunktort>\r\n";
                c += "			<herkunft>\r\n";
                c += "				<gmd:LI_Lineage>\r\n";
                c += "					<gmd:processStep>\r\n";
                c += "						<gmd:LI_ProcessStep>\r\n";
                c += "							<gmd:description>\r\n";
                c += "								<AX_LI_ProcessStep_Punktort_Description>Erhebung</AX_LI_ProcessStep_Punktort_Description>\r\n";
                c += "							</gmd:description>\r\n";
                c += "							<gmd:processor>\r\n";
                c += "								<gmd:CI_ResponsibleParty>\r\n";
                c += "									<gmd:organisationName>\r\n";
                c += "										<gco:CharacterString>Musterbehoerde</gco:CharacterString>\r\n";
                c += "									</gmd:organisationName>\r\n";
                c += "									<gmd:role>\r\n";
                c += "										<gmd:CI_RoleCode codeList=\"http://www.isotc211.org/2005/resources/CodeList/gmxCodelists.xml#CI_RoleCode\" codeListValue=\"http://www.isotc211.org/2005/resources/CodeList/gmxCodelists.xml#CI_RoleCode_processor\">resourceProvider</gmd:CI_RoleCode>\r\n";
                c += "									</gmd:role>\r\n";
                c += "								</gmd:CI_ResponsibleParty>\r\n";
                c += "							</gmd:processor>\r\n";
                c += "							<gmd:source>\r\n";
                c += "								<gmd:LI_Source>\r\n";
                c += "									<gmd:description>\r\n";
                c += "										<AX_Datenerhebung_Punktort>1040</AX_Datenerhebung_Punktort>\r\n";
                c += "									</gmd:description>\r\n";
                c += "								</gmd:LI_Source>\r\n";
                c += "							</gmd:source>\r\n";
                c += "						</gmd:LI_ProcessStep>\r\n";
                c += "					</gmd:processStep>\r\n";
                c += "					<gmd:processStep>\r\n";
                c += "						<gmd:LI_ProcessStep>\r\n";
                c += "							<gmd:description>\r\n";
                c += "								<AX_LI_ProcessStep_Punktort_Description>Berechnung</AX_LI_ProcessStep_Punktort_Description>\r\n";
                c += "							</gmd:description>\r\n";
                c += "							<gmd:dateTime>\r\n";
                c += "								<gco:DateTime>2006-10-17T22:00:00Z</gco:DateTime>\r\n";
                c += "							</gmd:dateTime>\r\n";
                c += "						</gmd:LI_ProcessStep>\r\n";
                c += "					</gmd:processStep>\r\n";
                c += "				</gmd:LI_Lineage>\r\n";
                c += "			</herkunft>\r\n";
                c += "			<genauigkeitsstufe>2300</genauigkeitsstufe>\r\n";
                c += "			<vertrauenswuerdigkeit>1100</vertrauenswuerdigkeit>\r\n";
                c += "			<lagezuverlaessigkeit>true</lagezuverlaessigkeit>\r\n";
                c += "		</AX_DQPunktort>\r\n";
                c += "	</qualitaetsangaben>\r\n";
                c += "</AX_PunktortAU>\r\n";
                return c;
            }

            /// <summary>
            /// Same content as GetEingabe with no whitespace between elements. On gml:Point the
            /// attributes come in the opposite order, srsName first, yet the test still expects
            /// gml:id first, so the writer sets its own attribute order.
            /// </summary>
            private string GetEingabeXml()
            {
                string c = "<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL680003HZG6</gml:identifier>";
                c += "<lebenszeitintervall>";
                c += "<AA_Lebenszeitintervall>";
                c += "<beginnt>2013-01-31T04:33:53Z</beginnt>";
                c += "</AA_Lebenszeitintervall>";
                c += "</lebenszeitintervall>";
                c += "<modellart>";
                c += "<AA_Modellart>";
                c += "<advStandardModell>DLKM</advStandardModell>";
                c += "</AA_Modellart>";
                c += "</modellart>";
                c += "<anlass>000001</anlass>";
                c += "<zeigtAufExternes>";
                c += "<AA_Fachdatenverbindung>";
                c += "<art>http://www.vermessung.example/_fdv#3020</art>";
                c += "<fachdatenobjekt>";
                c += "<AA_Fachdatenobjekt>";
                c += "<name>2050192</name>";
                c += "</AA_Fachdatenobjekt>";
                c += "</fachdatenobjekt>";
                c += "</AA_Fachdatenverbindung>";
                c += "</zeigtAufExternes>";
                c += "<istTeilVon xlink:href=\"urn:adv:oid:DEBBAL680003HZUj\" />";
                c += "<position>";
                c += "<gml:Point srsName=\"urn:adv:crs:ETRS89_UTM33\" gml:id=\"I7\">";
                c += "<gml:pos>355148.209 5864206.992</gml:pos>";
                c += "</gml:Point>";
                c += "</position>";
                c += "<kartendarstellung>false</kartendarstellung>";
                c += "<koordinatenstatus>1000</koordinatenstatus>";
                c += "<hinweise> </hinweise>";
                c += "<qualitaetsangaben>";
                c += "<AX_DQPunktort>";
                c += "<herkunft>";
                c += "<gmd:LI_Lineage>";
                c += "<gmd:processStep>";
                c += "<gmd:LI_ProcessStep>";
                c += "<gmd:description>";
                c += "<AX_LI_ProcessStep_Punktort_Description>Erhebung</AX_LI_ProcessStep_Punktort_Description>";
                c += "</gmd:description>";
                c += "<gmd:processor>";
                c += "<gmd:CI_ResponsibleParty>";
                c += "<gmd:organisationName>";
                c += "<gco:CharacterString>Musterbehoerde</gco:CharacterString>";
                c += "</gmd:organisationName>";
                c += "<gmd:role>";
                c += "<gmd:CI_RoleCode codeList=\"http://www.isotc211.org/2005/resources/CodeList/gmxCodelists.xml#CI_RoleCode\" codeListValue=\"http://www.isotc211.org/2005/resources/CodeList/gmxCodelists.xml#CI_RoleCode_processor\">resourceProvider</gmd:CI_RoleCode>";
                c += "</gmd:role>";
                c += "</gmd:CI_ResponsibleParty>";
                c += "</gmd:processor>";
                c += "<gmd:source>";
                c += "<gmd:LI_Source>";
                c += "<gmd:description>";
                c += "<AX_Datenerhebung_Punktort>1040</AX_Datenerhebung_Punktort>";
                c += "</gmd:description>";
                c += "</gmd:LI_Source>";
                c += "</gmd:source>";
                c += "</gmd:LI_ProcessStep>";
                c += "</gmd:processStep>";
                c += "<gmd:processStep>";
                c += "<gmd:LI_ProcessStep>";
                c += "<gmd:description>";
                c += "<AX_LI_ProcessStep_Punktort_Description>Berechnung</AX_LI_ProcessStep_Punktort_Description>";
                c += "</gmd:description>";
                c += "<gmd:dateTime>";
                c += "<gco:DateTime>2006-10-17T22:00:00Z</gco:DateTime>";
                c += "</gmd:dateTime>";
                c += "</gmd:LI_ProcessStep>";
                c += "</gmd:processStep>";
                c += "</gmd:LI_Lineage>";
                c += "</herkunft>";
                c += "<genauigkeitsstufe>2300</genauigkeitsstufe>";
                c += "<vertrauenswuerdigkeit>1100</vertrauenswuerdigkeit>";
                c += "<lagezuverlaessigkeit>true</lagezuverlaessigkeit>";
                c += "</AX_DQPunktort>";
                c += "</qualitaetsangaben>";
                c += "</AX_PunktortAU>";
                return c;
            }

            /// <summary>
            /// Expected body in NAS_ERH_NRW mode for the same input. Compared with GetEingabe, it
            /// leaves out lebenszeitintervall, anlass, zeigtAufExternes, hinweise, the processor of
            /// the first process step, the whole second process step, vertrauenswuerdigkeit and
            /// lagezuverlaessigkeit. Everything else stays in the same order and indentation.
            /// </summary>
            private string GetAusgabeNasErhNrw()
            {
                string c = "	<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL680003HZG6</gml:identifier>\r\n";
                c += "	<modellart>\r\n";
                c += "		<AA_Modellart>\r\n";
                c += "			<advStandardModell>DLKM</advStandardModell>\r\n";
                c += "		</AA_Modellart>\r\n";
                c += "	</modellart>\r\n";
                c += "	<istTeilVon xlink:href=\"urn:adv:oid:DEBBAL680003HZUj\" />\r\n";
                c += "	<position>\r\n";
                c += "		<gml:Point gml:id=\"I7\" srsName=\"urn:adv:crs:ETRS89_UTM33\">\r\n";
                c += "			<gml:pos>355148.209 5864206.992</gml:pos>\r\n";
                c += "		</gml:Point>\r\n";
                c += "	</position>\r\n";
                c += "	<kartendarstellung>false</kartendarstellung>\r\n";
                c += "	<koordinatenstatus>1000</koordinatenstatus>\r\n";
                c += "	<qualitaetsangaben>\r\n";
                c += "		<AX_DQPunktort>\r\n";
                c += "			<herkunft>\r\n";
                c += "				<gmd:LI_Lineage>\r\n";
                c += "					<gmd:processStep>\r\n";
                c += "						<gmd:LI_ProcessStep>\r\n";
                c += "							<gmd:description>\r\n";
                c += "								<AX_LI_ProcessStep_Punktort_Description>Erhebung</AX_LI_ProcessStep_Punktort_Description>\r\n";
                c += "							</gmd:description>\r\n";
                c += "							<gmd:source>\r\n";
                c += "								<gmd:LI_Source>\r\n";
                c += "									<gmd:description>\r\n";
                c += "										<AX_Datenerhebung_Punktort>1040</AX_Datenerhebung_Punktort>\r\n";
                c += "									</gmd:description>\r\n";
                c += "								</gmd:LI_Source>\r\n";
                c += "							</gmd:source>\r\n";
                c += "						</gmd:LI_ProcessStep>\r\n";
                c += "					</gmd:processStep>\r\n";
                c += "				</gmd:LI_Lineage>\r\n";
                c += "			</herkunft>\r\n";
                c += "			<genauigkeitsstufe>2300</genauigkeitsstufe>\r\n";
                c += "		</AX_DQPunktort>\r\n";
                c += "	</qualitaetsangaben>\r\n";
                c += "</AX_PunktortAU>\r\n";
                return c;
            }

            /// <summary>
            /// Round trip from the indented input: parse, write with no base indentation, and
            /// expect the output line followed by the unchanged body.
            /// </summary>
            [NUnit.Framework.Test()]
            public void Reader_WriteXml()
            {
                InitReader();
                AX_PunktortAU1.Write_XML(xml_out, "");
                Expect(xml_out.ToString(), NUnit.Framework.Is.EqualTo(Zeile1_Output + Eingabe));
            }

            [NUnit.Framework.Test()]
            public void ReaderXml_WriteXml()
            {
                InitReaderXml();
                AX_PunktortAU1.Write_XML(xml_out, "");
                // Prints the produced text to the test output only, so a mismatch can be
                // inspected; the comparison alone decides the result.
                Console.WriteLine(xml_out.ToString());
                Expect(xml_out.ToString(), NUnit.Framework.Is.EqualTo(Zeile1_Output + Eingabe));
            }

            [NUnit.Framework.Test()]
            public void WriteXmlNasErhNrw()
            {
                InitReader();
                // AusgabeArt is static, so this changes the output mode for every object that is
                // written until it is set back.
                FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.NAS_ERH_NRW;
                AX_PunktortAU1.Write_XML(xml_out, "");
                // The mode is reset before the assertion, so a failed comparison does not carry
                // NAS_ERH_NRW over into tests that run later.
                FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.NORMAL;
                Expect(xml_out.ToString(), NUnit.Framework.Is.EqualTo(Zeile1_Output + GetAusgabeNasErhNrw()));
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
#endregion
