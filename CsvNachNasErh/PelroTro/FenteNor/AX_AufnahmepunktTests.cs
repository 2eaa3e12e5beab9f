/*
 * NUnit tests that parse a fixed sample into an AX_Aufnahmepunkt and compare its Write_XML text
 * with expected strings. One test uses the default output mode, and the other sets the static mode
 * to NasErhNrw.
 */
namespace PelroTro.FenteNor
{
	using System;
	using System.Text;
	using System.Xml;
	using System.IO;
	using NUnit.Framework;

	[TestFixture]
	public sealed class AX_AufnahmepunktTests : AssertionHelper
	{
		private AX_Aufnahmepunkt AX_Aufnahmepunkt1;
		private String Zeile1_Input, Zeile1_Output, Eingabe;
		private StringBuilder xml_out;	
		
		[SetUp]
		public void Init()
		{
			// The root tag declares the gml and xlink namespaces so the prefixed elements in
			// Eingabe parse. The written root tag leaves these declarations out, hence the
			// separate Zeile1_Output.
			Zeile1_Input = "<AX_Aufnahmepunkt xmlns:xlink=\"http://www.xlink\" xmlns:gml=\"http://www.opengis.net/gml/3.2\" gml:id=\"DENW07AL0000u4I2\">\r\n";
			Zeile1_Output = "<AX_Aufnahmepunkt gml:id=\"DENW07AL0000u4I2\">\r\n";
			Eingabe = GetEingabe();
			
			XmlDocument doc = new XmlDocument();
			doc.Load( new StringReader(Zeile1_Input + Eingabe) );
			// The text has no XML declaration, so FirstChild is the root element.
			AX_Aufnahmepunkt1 = new AX_Aufnahmepunkt(doc.FirstChild);
			
			xml_out = new StringBuilder();			
		}
		
		private string GetEingabe()
		{
			string Input = @"	<gml:identifier codeSpace=""http://www.adv-online.de/"">urn:adv:oid:DENW07AL0000u4I2</gml:identifier>
	<lebenszeitintervall>
		<AA_Lebenszeitintervall>
			<beginnt>2010-05-12T08:37:48Z</beginnt>
		</AA_Lebenszeitintervall>
	</lebenszeitintervall>
	<modellart>
		<AA_Modellart>
			<advStandardModell>DLKM</advStandardModell>
		</AA_Modellart>
	</modellart>
	<modellart>
		<AA_Modellart>
			<sonstigesModell>NWABK</sonstigesModell>
		</AA_Modellart>
	</modellart>
	<anlass>000000</anlass>
	<zeigtAufExternes>
		<AA_Fachdatenverbindung>
			<art>http://www.bezreg-koeln.nrw.de/extra/33alkis/art.htm#1020</art>
			<fachdatenobjekt>
				<AA_Fachdatenobjekt>
					<name>BP SEP1912/1225</name>
				</AA_Fachdatenobjekt>
			</fachdatenobjekt>
		</AA_Fachdatenverbindung>
	</zeigtAufExternes>
	<punktkennung>324655669001802</punktkennung>
	<zustaendigeStelle>
		<AX_Dienststelle_Schluessel>
			<land>05</land>
			<stelle>1070</stelle>
		</AX_Dienststelle_Schluessel>
	</zustaendigeStelle>
	<sonstigeEigenschaft>NW_GKA::34566571101802</sonstigeEigenschaft>
	<vermarkung_Marke>1000</vermarkung_Marke>
	<hat xlink:href=""urn:adv:oid:DENW07AL0000lMRh"" />
</AX_Aufnahmepunkt>
";
			// Collapses any CRLF to LF and then expands every LF to CRLF, so the text matches the
			// CRLF endings of the Zeile1 strings whatever line breaks the source file holds.
			return Input.Replace("\r\n", "\n").Replace("\n", "\r\n");
		}
		
		private string AusEingabeNasErhNrw()
		{
			// In NasErhNrw mode only the identifier, the modellart with advStandardModell,
			// punktkennung, vermarkung_Marke and hat remain. The lebenszeitintervall, the second
			// modellart, anlass, zeigtAufExternes, zustaendigeStelle and sonstigeEigenschaft are
			// left out.
			string Output = @"	<gml:identifier codeSpace=""http://www.adv-online.de/"">urn:adv:oid:DENW07AL0000u4I2</gml:identifier>
	<modellart>
		<AA_Modellart>
			<advStandardModell>DLKM</advStandardModell>
		</AA_Modellart>
	</modellart>
	<punktkennung>324655669001802</punktkennung>
	<vermarkung_Marke>1000</vermarkung_Marke>
	<hat xlink:href=""urn:adv:oid:DENW07AL0000lMRh"" />
</AX_Aufnahmepunkt>
";
			return Output.Replace("\r\n", "\n").Replace("\n", "\r\n");
		}
		
		[Test]
		public void WriteXml()
		{
			AX_Aufnahmepunkt1.Write_XML(xml_out, "");
			// The default mode must reproduce every input element unchanged.
			Expect( xml_out.ToString(), Is.EqualTo( Zeile1_Output + Eingabe ) );
		}
		
		[Test]
		public void WriteXmlNasErhNrw()
		{
			FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.NasErhNrw;
			AX_Aufnahmepunkt1.Write_XML(xml_out, "");
			// Resets the shared static mode before asserting, so a failed check cannot leave
			// NasErhNrw active for later tests.
			FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.Normal;
			Expect( xml_out.ToString(), Is.EqualTo( Zeile1_Output + AusEingabeNasErhNrw() ) );
		}
	}
}
