/*
 * Round-trip tests for AX_BesondererGebaeudepunkt. Before each test, Init parses a fixed XML
 * element into a fresh object, and each test writes it back and compares the text character for
 * character. One test uses the default output mode and expects the input echoed unchanged. The
 * other switches the static output mode and expects a reduced element.
 */
using System.Text;
using System.IO;
using System.Xml;

using NUnit.Framework;

namespace PelroTro.FenteNor
{
	[TestFixture]
	public class AX_BesondererGebaeudepunktTests : AssertionHelper
	{
		
		AX_BesondererGebaeudepunkt AX_BesondererGebaeudepunkt1;
		string Eingabe;
		StringBuilder xml_out;
		string Zeile1_Input;
		string Zeile1_Output;
		
		[SetUp]
		public void Init() {
		    // The namespace declaration appears only in the input so that XmlDocument can resolve
		    // the gml prefix; the expected output line omits it.
		    Zeile1_Input = "<AX_BesondererGebaeudepunkt xmlns:gml=\"http://www.opengis.net/gml/3.2\" gml:id=\"DEBBAL680003HZG6\">\r\n";
		    Zeile1_Output = "<AX_BesondererGebaeudepunkt gml:id=\"DEBBAL680003HZG6\">\r\n";
		    Eingabe = GetEingabe();
			System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
			xmlDoc.Load(new StringReader(Zeile1_Input + Eingabe));
			// FirstChild is the feature element itself, because the text has no XML declaration in
			// front of it.
			AX_BesondererGebaeudepunkt1 = new AX_BesondererGebaeudepunkt(xmlDoc.FirstChild);
			xml_out = new StringBuilder();
		}
		
		private string GetEingabe()
		{
			string s = "	<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL680003HZG6</gml:identifier>\r\n";
			s = s + "	<lebenszeitintervall>\r\n";
			s = s + "		<AA_Lebenszeitintervall>\r\n";
			s = s + "			<beginnt>2013-01-31T04:33:53Z</beginnt>\r\n";
			s = s + "		</AA_Lebenszeitintervall>\r\n";
			s = s + "	</lebenszeitintervall>\r\n";
			s = s + "	<modellart>\r\n";
			s = s + "		<AA_Modellart>\r\n";
			s = s + "			<advStandardModell>DLKM</advStandardModell>\r\n";
			s = s + "		</AA_Modellart>\r\n";
			s = s + "	</modellart>\r\n";	
			s = s + "	<modellart>\r\n";
			s = s + "		<AA_Modellart>\r\n";
			s = s + "			<sonstigesModell>NWABK</sonstigesModell>\r\n";
			s = s + "		</AA_Modellart>\r\n";
			s = s + "	</modellart>\r\n";			
			s = s + "	<anlass>000000</anlass>\r\n";
			s = s + "	<punktkennung>333555864355034</punktkennung>\r\n";
			s = s + "	<zustaendigeStelle>\r\n";
			s = s + "		<AX_Dienststelle_Schluessel>\r\n";
			s = s + "			<land>12</land>\r\n";
			s = s + "			<stelle>0068</stelle>\r\n";
			s = s + "		</AX_Dienststelle_Schluessel>\r\n";
			s = s + "	</zustaendigeStelle>\r\n";
			// The trailing spaces belong to the value and must survive the round trip, because
			// Eingabe also serves as the expected output.
			s = s + "	<sonstigeEigenschaft>ENT:C0188/94       </sonstigeEigenschaft>\r\n";
			s = s + "	<sonstigeEigenschaft>BEM:20030411          </sonstigeEigenschaft>\r\n";
            s = s + "</AX_BesondererGebaeudepunkt>\r\n";
            return s;
		}

		/// <summary>
		/// Expected text for the reduced mode: only the identifier, the advStandardModell entry and
		/// punktkennung remain. The lifetime interval, the other modellart, anlass,
		/// zustaendigeStelle and both sonstigeEigenschaft lines are dropped.
		/// </summary>
		private string GetAusgabeNasErhNrw()
		{
			string s = "	<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL680003HZG6</gml:identifier>\r\n";
			s = s + "	<modellart>\r\n";
			s = s + "		<AA_Modellart>\r\n";
			s = s + "			<advStandardModell>DLKM</advStandardModell>\r\n";
			s = s + "		</AA_Modellart>\r\n";
			s = s + "	</modellart>\r\n";			
			s = s + "	<punktkennung>333555864355034</punktkennung>\r\n";
            s = s + "</AX_BesondererGebaeudepunkt>\r\n";
            return s;
		}
		
		[Test]
		public void WriteXml()
		{
			AX_BesondererGebaeudepunkt1.Write_XML(xml_out, "");
			Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
		}

		[Test]
		public void WriteXmlNasErhNrw()
		{
			FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.ErhobenesNasOhneKataloge;
			AX_BesondererGebaeudepunkt1.Write_XML(xml_out, "");
			// AusgabeArt is static and shared by all tests, so it is set back before the
			// assertion; otherwise a failing assert would leave the reduced mode active for later
			// tests.
			FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.AdvStandardModell;
			Assert.AreEqual(Zeile1_Output + GetAusgabeNasErhNrw(), xml_out.ToString());
		}
	}
}
