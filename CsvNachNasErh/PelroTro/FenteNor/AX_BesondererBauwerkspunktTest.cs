/*
 * NUnit tests that check whether an AX_BesondererBauwerkspunkt survives a read-then-write round
 * trip, both in normal output mode and in NAS_ERH_NRW mode. SetUp parses a fixed element into a
 * fresh instance before each test, so every test starts from the same object and an empty
 * StringBuilder.
 */
using System.Text;
using System.Xml;
using NUnit.Framework;

namespace PelroTro.FenteNor
{
    [TestFixture]
    public sealed class AX_BesondererBauwerkspunktTests
    {
		AX_BesondererBauwerkspunkt AX_BesondererBauwerkspunkt1;
		string Eingabe;
		StringBuilder xml_out;
		string Zeile1_Input;
		string Zeile1_Output;

        [SetUp]
        public void Init()
        {
			// The input root declares the gml namespace so the gml: prefixes parse; the expected
			// output carries only gml:id, because Write_XML writes no namespace declaration.
			Zeile1_Input = "<AX_BesondererBauwerkspunkt xmlns:gml=\"http://www.opengis.net/gml/3.2\" gml:id=\"DENW07AL0000u4I2\">\r\n";
			Zeile1_Output =  "<AX_BesondererBauwerkspunkt gml:id=\"DENW07AL0000u4I2\">\r\n";

			Eingabe = GetEingabe();

			XmlDocument doc = new XmlDocument();
		    doc.Load(new System.IO.StringReader(Zeile1_Input + Eingabe));
			// With no XML declaration in the string, FirstChild is the root element itself.
			AX_BesondererBauwerkspunkt1 = new AX_BesondererBauwerkspunkt(doc.FirstChild);

			xml_out = new StringBuilder();
        }

		private string GetEingabe()
		{
			string eingabe = "\t<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DENW07AL0000u4I2</gml:identifier>\r\n";
			eingabe += "\t<lebenszeitintervall>\r\n";
			eingabe += "\t\t<AA_Lebenszeitintervall>\r\n";
			eingabe += "\t\t\t<beginnt>2010-05-12T08:37:48Z</beginnt>\r\n";
			eingabe += "\t\t</AA_Lebenszeitintervall>\r\n";
			eingabe += "\t</lebenszeitintervall>\r\n";
			eingabe += "\t<modellart>\r\n";
			eingabe += "\t\t<AA_Modellart>\r\n";
			eingabe += "\t\t\t<advStandardModell>DLKM</advStandardModell>\r\n";
			eingabe += "\t\t</AA_Modellart>\r\n";
			eingabe += "\t</modellart>\r\n";
			eingabe += "\t<modellart>\r\n";
			eingabe += "\t\t<AA_Modellart>\r\n";
			eingabe += "\t\t\t<sonstigesModell>NWABK</sonstigesModell>\r\n";
			eingabe += "\t\t</AA_Modellart>\r\n";
			eingabe += "\t</modellart>\r\n";
			eingabe += "\t<anlass>000000</anlass>\r\n";
			eingabe += "\t<zeigtAufExternes>\r\n";
			eingabe += "\t\t<AA_Fachdatenverbindung>\r\n";
			eingabe += "\t\t\t<art>http://www.bezreg-koeln.nrw.de/extra/33alkis/art.htm#1020</art>\r\n";
			eingabe += "\t\t\t<fachdatenobjekt>\r\n";
			eingabe += "\t\t\t\t<AA_Fachdatenobjekt>\r\n";
			eingabe += "\t\t\t\t\t<name>BP SEP1912/1225</name>\r\n";
			eingabe += "\t\t\t\t</AA_Fachdatenobjekt>\r\n";
			eingabe += "\t\t\t</fachdatenobjekt>\r\n";
			eingabe += "\t\t</AA_Fachdatenverbindung>\r\n";
			eingabe += "\t</zeigtAufExternes>\r\n";
			eingabe += "\t<punktkennung>324655669001802</punktkennung>\r\n";
			eingabe += "\t<zustaendigeStelle>\r\n";
			eingabe += "\t\t<AX_Dienststelle_Schluessel>\r\n";
			eingabe += "\t\t\t<land>05</land>\r\n";
			eingabe += "\t\t\t<stelle>1070</stelle>\r\n";
			eingabe += "\t\t</AX_Dienststelle_Schluessel>\r\n";
			eingabe += "\t</zustaendigeStelle>\r\n";
			eingabe += "\t<sonstigeEigenschaft>NW_GKA::34566571101802</sonstigeEigenschaft>\r\n";
			eingabe += "</AX_BesondererBauwerkspunkt>\r\n";
			return eingabe;
		}

		/// <summary>
		/// Expected body for NAS_ERH_NRW mode: only the identifier, the DLKM modellart and
		/// punktkennung remain, and the other elements, including sonstigeEigenschaft, are not
		/// written.
		/// </summary>
		private string GetEingabeNASERHNRW()
		{
			string eingabe = "\t<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DENW07AL0000u4I2</gml:identifier>\r\n";

			eingabe += "\t<modellart>\r\n";
			eingabe += "\t\t<AA_Modellart>\r\n";
			eingabe += "\t\t\t<advStandardModell>DLKM</advStandardModell>\r\n";
			eingabe += "\t\t</AA_Modellart>\r\n";
			eingabe += "\t</modellart>\r\n";

			eingabe += "\t<punktkennung>324655669001802</punktkennung>\r\n";
			eingabe += "</AX_BesondererBauwerkspunkt>\r\n";
			return eingabe;
		}

		[Test]
		public void WriteXml()
		{
			AX_BesondererBauwerkspunkt1.Write_XML(xml_out, "");
			// The expected text is exactly the parsed input, so any change to element order, tab
			// indentation or line breaks in Write_XML fails this test; the literals use \r\n,
			// which matches what AppendLine writes only where Environment.NewLine is \r\n.
			Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
		}

		[Test]
		public void WriteXmlNASERH()
		{
			FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.NAS_ERH_NRW;
			AX_BesondererBauwerkspunkt1.Write_XML(xml_out, "");

			// The mode is static and shared by all instances, so it is reset before the assertion;
			// a failing Assert then cannot leave later tests running in NAS_ERH_NRW mode.
			FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.Normal;
			Assert.AreEqual(Zeile1_Output + GetEingabeNASERHNRW(), xml_out.ToString());
		}

    }
}
