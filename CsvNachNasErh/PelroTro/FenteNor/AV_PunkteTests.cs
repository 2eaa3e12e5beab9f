/*
 * Unit tests check that three point classes, each built from a parsed XML element, write that
 * element back out as text. Each fixture's SetUp parses a fixed sample, passes its root element to
 * the class constructor and gives every test an empty StringBuilder. One test per fixture expects
 * the child elements back unchanged, with only the namespace declarations dropped from the opening
 * tag. The other test switches the static FM_AA_XmlBase.AusgabeArt to NasErhaltendNRW and expects
 * a shortened element, then sets the shared mode back to Normal before asserting.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using NUnit.Framework;

namespace PelroTro.FenteNor
{
	#region BST_AX_Sicherungspunkt
	/// <summary>
	/// Klassen Testfixture (Sicherungspunkt)
	/// </summary> 
	[TestFixture]
	public sealed class AX_SicherungspunktTests
	{
		/// <summary>
		/// Object under test, rebuilt from freshly parsed XML before every test because NUnit runs
		/// the [SetUp] method before each [Test].
		/// </summary>
		AX_Sicherungspunkt		AX_Sicherungspunkt1;
		/// <summary>
		/// Element body without its opening tag. It is both part of the input and the expected
		/// output of the normal write, so the writer must reproduce its tabs and \r\n line ends
		/// exactly, since the assertion compares whole strings.
		/// </summary>
		string				    Eingabe;
		private StringBuilder	xml_out;
		/// <summary>
		/// Opening tag as parsed; it carries the gml and xlink namespace declarations that the
		/// parser needs to accept the prefixed names in the body.
		/// </summary>
		string					Zeile1_Input;
		/// <summary>
		/// Opening tag the writer is expected to produce: gml:id stays, the xmlns attributes are
		/// not written.
		/// </summary>
		string					Zeile1_Output;

		[SetUp]
		public void Init()
		{
			Zeile1_Input =  "<AX_Sicherungspunkt xmlns:gml=\"http://www.opengis.net/gml/3.2\" xmlns:xlink=\"http://www.opengis.net/gml/3.0\" gml:id=\"DENW07AL0000u4I2\">\r\n";
			Zeile1_Output = "<AX_Sicherungspunkt gml:id=\"DENW07AL0000u4I2\">\r\n";
			// Eingabe ends with the closing tag, so Zeile1_Input + Eingabe forms one complete,
			// well-formed document.
			Eingabe = GetEingabe();
			XmlDocument Doc = new XmlDocument();
			Doc.Load(new StringReader(Zeile1_Input + Eingabe)); // Load XML
            // The sample has no XML declaration or leading comment, so FirstChild is the root
            // element; prefixing a declaration would make FirstChild an XmlDeclaration instead.
            AX_Sicherungspunkt1 = new AX_Sicherungspunkt(Doc.FirstChild);
			// A new builder per test keeps output from one test from piling up into the next.
			xml_out = new StringBuilder(); // String Output
		}

		/// <summary>
		/// Sample body with two modellart entries, one advStandardModell and one sonstigesModell,
		/// plus properties and two xlink:href references, so the reduced mode has both kept and
		/// dropped children to sort out.
		/// </summary>
		private string GetEingabe()
		{
			string ret = "	<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DENW07AL0000u4I2</gml:identifier>\r\n";
			ret +=		 "	<lebenszeitintervall>\r\n";
			ret +=		 "		<AA_Lebenszeitintervall>\r\n";
			ret +=		 "			<beginnt>2010-05-12T08:37:48Z</beginnt>\r\n";
			ret +=		 "		</AA_Lebenszeitintervall>\r\n";
			ret +=		 "	</lebenszeitintervall>\r\n";
			ret +=		 "	<modellart>\r\n";
			ret +=		 "		<AA_Modellart>\r\n";
			ret +=		 "			<advStandardModell>DLKM</advStandardModell>\r\n";
			ret +=		 "		</AA_Modellart>\r\n";
			ret +=		 "	</modellart>\r\n";
			ret +=		 "	<modellart>\r\n";
			ret +=		 "		<AA_Modellart>\r\n";
			ret +=		 "			<sonstigesModell>NWABK</sonstigesModell>\r\n";
			ret +=		 "		</AA_Modellart>\r\n";
			ret +=		 "	</modellart>\r\n";
			ret +=		 "	<anlass>000000</anlass>\r\n";
			ret +=		 "	<zeigtAufExternes>\r\n";
			ret +=		 "		<AA_Fachdatenverbindung>\r\n";
			ret +=		 "			<art>http://www.bezreg-koeln.nrw.de/extra/33alkis/art.htm#1020</art>\r\n";
			ret +=		 "			<fachdatenobjekt>\r\n";
			ret +=		 "				<AA_Fachdatenobjekt>\r\n";
			ret +=		 "					<name>BP SEP1912/1225</name>\r\n";
			ret +=		 "				</AA_Fachdatenobjekt>\r\n";
			ret +=		 "			</fachdatenobjekt>\r\n";
			ret +=		 "		</AA_Fachdatenverbindung>\r\n";
			ret +=		 "	</zeigtAufExternes>\r\n";
			ret +=		 "	<punktkennung>324655669001802</punktkennung>\r\n";
			ret +=		 "	<zustaendigeStelle>\r\n";
			ret +=		 "		<AX_Dienststelle_Schluessel>\r\n";
			ret +=		 "			<land>05</land>\r\n";
			ret +=		 "			<stelle>1070</stelle>\r\n";
			ret +=		 "		</AX_Dienststelle_Schluessel>\r\n";
			ret +=		 "	</zustaendigeStelle>\r\n";
			ret +=		 "	<sonstigeEigenschaft>NW_GKA::34566571101802</sonstigeEigenschaft>\r\n";
			ret +=		 "	<relativeHoehe uom=\"urn:adv:uom:m\">0.200</relativeHoehe>\r\n";
			ret +=		 "	<vermarkung_Marke>1000</vermarkung_Marke>\r\n";
			ret +=		 "	<gehoertZu xlink:href=\"urn:adv:oid:DENW07AL0000tQGW\" />\r\n";
			ret +=		 "	<beziehtSichAuf xlink:href=\"urn:adv:oid:DENW07AL0000tQGW\" />\r\n";
			ret +=		 "</AX_Sicherungspunkt>\r\n";
			return ret;
		}

		/// <summary>
		/// Expected body in NasErhaltendNRW mode: compared with GetEingabe, lebenszeitintervall,
		/// the sonstigesModell modellart, anlass, zeigtAufExternes, zustaendigeStelle,
		/// sonstigeEigenschaft and relativeHoehe are absent, while the remaining elements keep
		/// their input order.
		/// </summary>
		private string GetAusgabeNasErhNrw()
		{
			string ret = "	<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DENW07AL0000u4I2</gml:identifier>\r\n";
			ret +=		 "	<modellart>\r\n";
			ret +=		 "		<AA_Modellart>\r\n";
			ret +=		 "			<advStandardModell>DLKM</advStandardModell>\r\n";
			ret +=		 "		</AA_Modellart>\r\n";
			ret +=		 "	</modellart>\r\n";
			ret +=		 "	<punktkennung>324655669001802</punktkennung>\r\n";
			ret +=		 "	<vermarkung_Marke>1000</vermarkung_Marke>\r\n";
			ret +=		 "	<gehoertZu xlink:href=\"urn:adv:oid:DENW07AL0000tQGW\" />\r\n";
			ret +=		 "	<beziehtSichAuf xlink:href=\"urn:adv:oid:DENW07AL0000tQGW\" />\r\n";
			ret +=		 "</AX_Sicherungspunkt>\r\n";
			return ret;
		}

		/// <summary>
		/// Does not set the mode itself and relies on AusgabeArt being Normal; the NasErhaltendNRW
		/// tests restore it, so the outcome does not depend on test order as long as that restore
		/// runs.
		/// </summary>
		[Test]
		public void WriteXml()
		{
			// act
			AX_Sicherungspunkt1.Write_XML(xml_out, "");

			// assert
			Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
		}

		/// <summary>
		/// Sets the static mode, writes, and restores Normal before the assertion, so a failed
		/// comparison still leaves the mode reset for later tests in every fixture.
		/// </summary>
		[Test]
		public void WriteXmlNasErhNrw()
		{
			// arrange
			FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.NasErhaltendNRW;

			// act
			AX_Sicherungspunkt1.Write_XML(xml_out, "");

			// arrange
			FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.Normal;

			// assert
			Assert.AreEqual(Zeile1_Output + GetAusgabeNasErhNrw(), xml_out.ToString());
		}
	} // end class with test methods
	#endregion BST_AX_Sicherungspunkt

	#region BST_AX_SonstigerVermessungspunkt
	/// <summary>
	/// Klassen Testfixture (SonstigerVermessungspunkt)
	/// </summary> 
	[TestFixture]
	public sealed class AX_SonstigerVermessungspunktTests	: AssertionHelper
	{
		/// <summary>
		/// Same layout as the Sicherungspunkt fixture; only the element name and the trailing
		/// children of the sample differ.
		/// </summary>
		AX_SonstigerVermessungspunkt	AX_SonstigerVermessungspunkt1;
		string						    Eingabe;
		private StringBuilder			xml_out;
		string							Zeile1_Input;
		string							Zeile1_Output;

		[SetUp]
		public void Init()
		{
			Zeile1_Input =  "<AX_SonstigerVermessungspunkt xmlns:gml=\"http://www.opengis.net/gml/3.2\" xmlns:xlink=\"http://www.opengis.net/gml/3.0\" gml:id=\"DENW07AL0000u4I2\">\r\n";
			Zeile1_Output = "<AX_SonstigerVermessungspunkt gml:id=\"DENW07AL0000u4I2\">\r\n";
			Eingabe = GetEingabe();
			XmlDocument Doc = new XmlDocument();
			Doc.Load(new StringReader(Zeile1_Input + Eingabe)); // Load XML
			AX_SonstigerVermessungspunkt1 = new AX_SonstigerVermessungspunkt(Doc.FirstChild);
			xml_out = new StringBuilder(); // String Output
		}

		/// <summary>
		/// Identical to the Sicherungspunkt sample up to vermarkung_Marke, then a top-level art
		/// element and a single hat reference instead of gehoertZu and beziehtSichAuf.
		/// </summary>
		private string GetEingabe()
		{
			string ret = "	<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DENW07AL0000u4I2</gml:identifier>\r\n";
			ret +=		 "	<lebenszeitintervall>\r\n";
			ret +=		 "		<AA_Lebenszeitintervall>\r\n";
			ret +=		 "			<beginnt>2010-05-12T08:37:48Z</beginnt>\r\n";
			ret +=		 "		</AA_Lebenszeitintervall>\r\n";
			ret +=		 "	</lebenszeitintervall>\r\n";
			ret +=		 "	<modellart>\r\n";
			ret +=		 "		<AA_Modellart>\r\n";
			ret +=		 "			<advStandardModell>DLKM</advStandardModell>\r\n";
			ret +=		 "		</AA_Modellart>\r\n";
			ret +=		 "	</modellart>\r\n";
			ret +=		 "	<modellart>\r\n";
			ret +=		 "		<AA_Modellart>\r\n";
			ret +=		 "			<sonstigesModell>NWABK</sonstigesModell>\r\n";
			ret +=		 "		</AA_Modellart>\r\n";
			ret +=		 "	</modellart>\r\n";
			ret +=		 "	<anlass>000000</anlass>\r\n";
			ret +=		 "	<zeigtAufExternes>\r\n";
			ret +=		 "		<AA_Fachdatenverbindung>\r\n";
			ret +=		 "			<art>http://www.bezreg-koeln.nrw.de/extra/33alkis/art.htm#1020</art>\r\n";
			ret +=		 "			<fachdatenobjekt>\r\n";
			ret +=		 "				<AA_Fachdatenobjekt>\r\n";
			ret +=		 "					<name>BP SEP1912/1225</name>\r\n";
			ret +=		 "				</AA_Fachdatenobjekt>\r\n";
			ret +=		 "			</fachdatenobjekt>\r\n";
			ret +=		 "		</AA_Fachdatenverbindung>\r\n";
			ret +=		 "	</zeigtAufExternes>\r\n";
			ret +=		 "	<punktkennung>324655669001802</punktkennung>\r\n";
			ret +=		 "	<zustaendigeStelle>\r\n";
			ret +=		 "		<AX_Dienststelle_Schluessel>\r\n";
			ret +=		 "			<land>05</land>\r\n";
			ret +=		 "			<stelle>1070</stelle>\r\n";
			ret +=		 "		</AX_Dienststelle_Schluessel>\r\n";
			ret +=		 "	</zustaendigeStelle>\r\n";
			ret +=		 "	<sonstigeEigenschaft>NW_GKA::34566571101802</sonstigeEigenschaft>\r\n";
			ret +=		 "	<relativeHoehe uom=\"urn:adv:uom:m\">0.200</relativeHoehe>\r\n";
			ret +=		 "	<vermarkung_Marke>1000</vermarkung_Marke>\r\n";
			ret +=		 "	<art>TP</art>\r\n";
			ret +=		 "	<hat xlink:href=\"urn:adv:oid:DENW07AL0000tQGW\" />\r\n";
			ret +=		 "</AX_SonstigerVermessungspunkt>\r\n";
			return ret;
		}

		/// <summary>
		/// The top-level art element with TP stays, while the art nested inside zeigtAufExternes
		/// disappears with its parent, so the expected output tells two elements of the same name
		/// apart by where they sit.
		/// </summary>
		private string GetAusgabeNasErhNrw()
		{
			string ret = "	<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DENW07AL0000u4I2</gml:identifier>\r\n";
			ret +=		 "	<modellart>\r\n";
			ret +=		 "		<AA_Modellart>\r\n";
			ret +=		 "			<advStandardModell>DLKM</advStandardModell>\r\n";
			ret +=		 "		</AA_Modellart>\r\n";
			ret +=		 "	</modellart>\r\n";
			ret +=		 "	<punktkennung>324655669001802</punktkennung>\r\n";
			ret +=		 "	<vermarkung_Marke>1000</vermarkung_Marke>\r\n";
			ret +=		 "	<art>TP</art>\r\n";
			ret +=		 "	<hat xlink:href=\"urn:adv:oid:DENW07AL0000tQGW\" />\r\n";
			ret +=		 "</AX_SonstigerVermessungspunkt>\r\n";
			return ret;
		}

		/// <summary>
		/// Checks that the extra art and hat children are written back unchanged in the normal
		/// mode.
		/// </summary>
		[Test]
		public void WriteXml()
		{
			// act
			AX_SonstigerVermessungspunkt1.Write_XML(xml_out, "");

			// assert
			Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
		}

		/// <summary>
		/// Same set, write and restore sequence as in the first fixture, with the mode restored
		/// before the assertion.
		/// </summary>
		[Test]
		public void WriteXmlNasErhXml()
		{
			// set
			FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.NasErhaltendNRW;

			// act
			AX_SonstigerVermessungspunkt1.Write_XML(xml_out, "");

			// set
			FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.Normal;

			// assert
			Assert.AreEqual(Zeile1_Output + GetAusgabeNasErhNrw(), xml_out.ToString());
		}
	} // end class with test methods
	#endregion BST_AX_SonstigerVermessungspunkt

	#region BST_AX_BesondererTopographischerPunkt
	/// <summary>
	/// Klassen Testfixture (BesondererTopographischerPunkt)
	/// </summary> 
	[TestFixture]
	public sealed class AX_BesondererTopographischerPunktTests
	{
		/// <summary>
		/// Fixture for the class whose sample has the fewest children of the three.
		/// </summary>
		AX_BesondererTopographischerPunkt AX_BesondererTopographischerPunkt1;
		string						      Eingabe;
		private StringBuilder			  xml_out;
		string							  Zeile1_Input;
		string							  Zeile1_Output;

		[SetUp]
		public void Init()
		{
			Zeile1_Input =  "<AX_BesondererTopographischerPunkt xmlns:gml=\"http://www.opengis.net/gml/3.2\" xmlns:xlink=\"http://www.opengis.net/gml/3.0\" gml:id=\"DENW07AL0000u4I2\">\r\n";
			Zeile1_Output = "<AX_BesondererTopographischerPunkt gml:id=\"DENW07AL0000u4I2\">\r\n";
			Eingabe = GetEingabe();
			XmlDocument Doc = new XmlDocument();
			Doc.Load(new StringReader(Zeile1_Input + Eingabe)); // Load XML
			AX_BesondererTopographischerPunkt1 = new AX_BesondererTopographischerPunkt(Doc.FirstChild);
			xml_out = new StringBuilder(); // String Output
		}

		/// <summary>
		/// The sample ends after sonstigeEigenschaft: it has no relativeHoehe, vermarkung_Marke or
		/// xlink:href references.
		/// </summary>
		private string GetEingabe()
		{
			string ret = "	<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DENW07AL0000u4I2</gml:identifier>\r\n";
			ret +=		 "	<lebenszeitintervall>\r\n";
			ret +=		 "		<AA_Lebenszeitintervall>\r\n";
			ret +=		 "			<beginnt>2010-05-12T08:37:48Z</beginnt>\r\n";
			ret +=		 "		</AA_Lebenszeitintervall>\r\n";
			ret +=		 "	</lebenszeitintervall>\r\n";
			ret +=		 "	<modellart>\r\n";
			ret +=		 "		<AA_Modellart>\r\n";
			ret +=		 "			<advStandardModell>DLKM</advStandardModell>\r\n";
			ret +=		 "		</AA_Modellart>\r\n";
			ret +=		 "	</modellart>\r\n";
			ret +=		 "	<modellart>\r\n";
			ret +=		 "		<AA_Modellart>\r\n";
			ret +=		 "			<sonstigesModell>NWABK</sonstigesModell>\r\n";
			ret +=		 "		</AA_Modellart>\r\n";
			ret +=		 "	</modellart>\r\n";
			ret +=		 "	<anlass>000000</anlass>\r\n";
			ret +=		 "	<zeigtAufExternes>\r\n";
			ret +=		 "		<AA_Fachdatenverbindung>\r\n";
			ret +=		 "			<art>http://www.bezreg-koeln.nrw.de/extra/33alkis/art.htm#1020</art>\r\n";
			ret +=		 "			<fachdatenobjekt>\r\n";
			ret +=		 "				<AA_Fachdatenobjekt>\r\n";
			ret +=		 "					<name>BP SEP1912/1225</name>\r\n";
			ret +=		 "				</AA_Fachdatenobjekt>\r\n";
			ret +=		 "			</fachdatenobjekt>\r\n";
			ret +=		 "		</AA_Fachdatenverbindung>\r\n";
			ret +=		 "	</zeigtAufExternes>\r\n";
			ret +=		 "	<punktkennung>324655669001802</punktkennung>\r\n";
			ret +=		 "	<zustaendigeStelle>\r\n";
			ret +=		 "		<AX_Dienststelle_Schluessel>\r\n";
			ret +=		 "			<land>05</land>\r\n";
			ret +=		 "			<stelle>1070</stelle>\r\n";
			ret +=		 "		</AX_Dienststelle_Schluessel>\r\n";
			ret +=		 "	</zustaendigeStelle>\r\n";
			ret +=		 "	<sonstigeEigenschaft>NW_GKA::34566571101802</sonstigeEigenschaft>\r\n";
			ret +=		 "</AX_BesondererTopographischerPunkt>\r\n";
			return ret;
		}

		/// <summary>
		/// In NasErhaltendNRW mode only the identifier and punktkennung remain; even the
		/// advStandardModell modellart, kept by the other two fixtures, is not expected here.
		/// </summary>
		private string GetAusgabeNasErhNrw()
		{
			string ret = "	<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DENW07AL0000u4I2</gml:identifier>\r\n";
			ret +=		 "	<punktkennung>324655669001802</punktkennung>\r\n";
			ret +=		 "</AX_BesondererTopographischerPunkt>\r\n";
			return ret;
		}

		/// <summary>
		/// The whole body, including the elements the reduced mode drops, must come back in input
		/// order.
		/// </summary>
		[Test]
		public void WriteXml()
		{
			// act
			AX_BesondererTopographischerPunkt1.Write_XML(xml_out, "");

			// assert
			Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
		}

		/// <summary>
		/// Same set, write and restore sequence; the expected text is the opening tag followed by
		/// just two children and the closing tag.
		/// </summary>
		[Test]
		public void WriteXmlNasErhNrw()
		{
			// arrange
			FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.NasErhaltendNRW;

			// act
			AX_BesondererTopographischerPunkt1.Write_XML(xml_out, "");

			// arrange
			FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.Normal;

			// assert
			Assert.AreEqual(Zeile1_Output + GetAusgabeNasErhNrw(), xml_out.ToString());
		}
	} // end class with test methods
	#endregion BST_AX_BesondererTopographischerPunkt
} // end namespace
