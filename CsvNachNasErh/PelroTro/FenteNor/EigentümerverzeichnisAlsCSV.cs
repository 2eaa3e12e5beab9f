/*
 * Tests, in NUnit, the CSV owner-register writer against a small NAS (ALKIS) input built in
 * memory. The test helpers join XML strings in a fixed order: an XML declaration and an unclosed
 * root start tag, then the namespace header and metadata from ErzeugeKopf, then one feature block
 * that also closes the feature collection, and finally the root end tag. InitNurEinFlurstück
 * parses that text into an IAX_Bestandsdatenauszug held in a field. Each test then builds a fresh
 * EigentümerverzeichnisAlsCSV over it and compares the text in its SB builder with a fixed
 * expected line.
 */
#region Using-Direktiven
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using PelroTro.FenteNor;
using PelroTro.FM_NAS_HelperClasses;
using NUnit.Framework;
using System.Text;
#endregion
namespace PelroTro.FenteNor
{
	/// <summary>
	/// CSV writer for the owner register. Everything it does comes from
	/// EigentümerverzeichnisAlsCSVBase, and it adds only a constructor and the nested test fixture,
	/// which can reach the members the tests drive: SB, i, FlurstückBeschrieb, FlurstücksListe and
	/// the Schreibe/Bilde methods.
	/// </summary>
	public class EigentümerverzeichnisAlsCSV : EigentümerverzeichnisAlsCSVBase
	{
		/// <summary>
		/// Hands the file name and the parsed data set straight to the base constructor and adds no
		/// state of its own.
		/// </summary>
		public EigentümerverzeichnisAlsCSV(string DateiName, IAX_Bestandsdatenauszug Bestand) : base(DateiName, Bestand)
		{
		}
        /// <summary>
        /// Deriving from AssertionHelper gives the tests the Expect(actual, constraint) form. There
        /// is no [SetUp] method, so each test calls InitNurEinFlurstück itself and gets a fresh
        /// parse.
        /// </summary>
        [TestFixture]
        public sealed class EigentümerverzeichnisAlsCSVTests : AssertionHelper
        {
            /// <summary>
            /// Parsed input shared by the tests. It is set only by InitNurEinFlurstück, so a test
            /// that reads it before calling that method gets null.
            /// </summary>
            private IAX_Bestandsdatenauszug AX_Bestandsdatenauszug1;
            /// <summary>
            /// Keeps the exact XML text from the last InitNurEinFlurstück call. The local of the
            /// same name in GetEingabeReaderNurFlurstück hides this field.
            /// </summary>
            private string Eingabe;
            /// <summary>
            /// Builds a complete document that holds exactly one feature, a parcel. The root start
            /// tag is written without its closing "&gt;" on purpose, because ErzeugeKopf appends
            /// the namespace attributes and then closes it. Strings are immutable, so each helper
            /// returns a new string that must be assigned back.
            /// </summary>
            private string GetEingabeReaderNurFlurstück()
            {
                string Eingabe;
                Eingabe = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\r\n";
                Eingabe += "<AX_Bestandsdatenauszug\r\n";
                // Must come straight after the unclosed root tag. Swapping this call with
                // AddFlurstück would put the feature before the attributes and the collection it
                // belongs in.
                Eingabe = this.ErzeugeKopf(Eingabe);
                // AddFlurstück also closes the feature collection and the enthaelt element, so it
                // has to be the last feature added before the root end tag.
                Eingabe = this.AddFlurstück(Eingabe);
                Eingabe += "</AX_Bestandsdatenauszug>\r\n";
                return Eingabe;
            }
            /// <summary>
            /// Runs the whole input path: set the flag, build the XML, wrap it in a StringReader
            /// and an XmlReader, parse, then call AbschlussAktion. It overwrites both fields, so
            /// calling it again starts from a new parse.
            /// </summary>
            public void InitNurEinFlurstück()
            {
                // Set to false before the parse is built, so that the constructor below runs with
                // this value.
                NortaZa.XanaDu = false;
                this.Eingabe = GetEingabeReaderNurFlurstück();
                StringReader Reader = new StringReader(this.Eingabe);
                XmlReader reader = XmlReader.Create(Reader);
                // The AX_Bestandsdatenauszug constructor reads the whole document from the reader.
                // AbschlussAktion is called only after that, and before the object reaches any CSV
                // writer.
                this.AX_Bestandsdatenauszug1 = new AX_Bestandsdatenauszug(reader);
                this.AX_Bestandsdatenauszug1.AbschlussAktion();
            }
            /// <summary>
            /// Appends the root's namespace declarations and schema location, closes the root start
            /// tag, and writes the header elements: explanation, success flag, request number,
            /// general details with the recipient, and the coordinate reference system with 2
            /// decimal places. It then opens enthaelt and the wfs:FeatureCollection and writes its
            /// boundedBy envelope. Both elements stay open for a feature method to fill and close.
            /// </summary>
            private string ErzeugeKopf(string Eingabe)
            {
                // The default namespace and the adv prefix are bound to the same URI. Unprefixed
                // elements such as erlaeuterung therefore share a namespace with adv: elements.
                Eingabe += "\txmlns=\"http://www.adv-online.de/namespaces/adv/gid/6.0\"\r\n";
                Eingabe += "\txmlns:adv=\"http://www.adv-online.de/namespaces/adv/gid/6.0\"\r\n";
                Eingabe += "\txmlns:gco=\"http://www.isotc211.org/2005/gco\"\r\n";
                Eingabe += "\txmlns:gmd=\"http://www.isotc211.org/2005/gmd\"\r\n";
                Eingabe += "\txmlns:gml=\"http://www.opengis.net/gml/3.2\"\r\n";
                Eingabe += "\txmlns:ows=\"http://www.opengis.net/ows\"\r\n";
                Eingabe += "\txmlns:wfs=\"http://www.adv-online.de/namespaces/adv/gid/wfs\"\r\n";
                Eingabe += "\txmlns:wfsext=\"http://www.adv-online.de/namespaces/adv/gid/wfsext\"\r\n";
                Eingabe += "\txmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"\r\n";
                Eingabe += "\txmlns:xlink=\"http://www.w3.org/1999/xlink\"\r\n";
                Eingabe += "\txmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"\r\n";
                Eingabe += "\txmlns:ogc=\"http://www.adv-online.de/namespaces/adv/gid/ogc\"\r\n";
                Eingabe += "\txsi:schemaLocation=\"http://www.adv-online.de/namespaces/adv/gid/6.0 NAS-Operationen.xsd\"\r\n";
                Eingabe += "\t>\r\n";
                // These comments only sketch the layout (header, features, footer). The parser
                // skips XML comments, so they have no effect on the result.
                Eingabe += "<!-- Aufbau der Datei -->\r\n";
                Eingabe += "<!-- ######################### Kopfdaten ######################### -->\r\n";
                Eingabe += "<!-- ######################### Features ######################### -->\r\n";
                Eingabe += "<!-- ######################### Fussdaten ######################### -->\r\n";
                Eingabe += "\r\n";
                Eingabe += "<!-- ######################### Kopfdaten ######################### -->\r\n";
                Eingabe += "\t<erlaeuterung>Mit Erläuterung</erlaeuterung>\r\n";
                Eingabe += "\t<erfolgreich>true</erfolgreich>\r\n";
                Eingabe += "\t<antragsnummer>Antragsnummer</antragsnummer>\r\n";
                Eingabe += "\t<allgemeineAngaben>\r\n";
                Eingabe += "\t\t<AX_K_Benutzungsergebnis>\r\n";
                Eingabe += "\t\t\t<adv:empfaenger>\r\n";
                Eingabe += "\t\t\t\t<adv:AA_Empfaenger>\r\n";
                Eingabe += "\t\t\t\t\t<adv:direkt>false</adv:direkt>\r\n";
                Eingabe += "\t\t\t\t</adv:AA_Empfaenger>\r\n";
                Eingabe += "\t\t\t</adv:empfaenger>\r\n";
                Eingabe += "\t\t</AX_K_Benutzungsergebnis>\r\n";
                Eingabe += "\t</allgemeineAngaben>\r\n";
                Eingabe += "\t<adv:koordinatenangaben>\r\n";
                Eingabe += "\t\t<adv:AA_Koordinatenreferenzsystemangaben>\r\n";
                Eingabe += "\t\t\t<adv:crs xlink:href=\"urn:adv:crs:Hallo\"></adv:crs>\r\n";
                Eingabe += "\t\t\t<adv:anzahlDerNachkommastellen>2</adv:anzahlDerNachkommastellen>\r\n";
                Eingabe += "\t\t\t<adv:standard>true</adv:standard>\r\n";
                Eingabe += "\t\t</adv:AA_Koordinatenreferenzsystemangaben>\r\n";
                Eingabe += "\t</adv:koordinatenangaben>\r\n";
                Eingabe += "\r\n";
                Eingabe += "\r\n";
                // enthaelt and FeatureCollection are opened here and not closed. The feature
                // method that follows has to write the matching end tags.
                Eingabe += "\t<enthaelt>\r\n";
                Eingabe += "\t\t<wfs:FeatureCollection gml:id=\"DE00NUSE00000000\">\r\n";
                Eingabe += "\t\t\t<gml:boundedBy>\r\n";
                // The two gml:pos values are the envelope's two corners as "x y" pairs.
                Eingabe += "\t\t\t\t<gml:Envelope>\r\n";
                Eingabe += "\t\t\t\t\t<gml:pos srsName=\"urn:adv:crs:ETRS89_UTM33\">1.230 2.230</gml:pos>\r\n";
                Eingabe += "\t\t\t\t\t<gml:pos srsName=\"urn:adv:crs:ETRS89_UTM33\">4.230 6.230</gml:pos>\r\n";
                Eingabe += "\t\t\t\t</gml:Envelope>\r\n";
                Eingabe += "\t\t\t</gml:boundedBy>\r\n";
                return Eingabe;
            }
            /// <summary>
            /// Appends one gml:featureMember holding an AX_Flurstueck: its ids, lifetime start,
            /// model type, a link to external data, a polygon outline, district and parcel number,
            /// parcel key, official area, land-register flags, origin date, municipality key and
            /// two xlink references. It then closes the FeatureCollection and enthaelt elements
            /// that ErzeugeKopf left open.
            /// </summary>
            private string AddFlurstück(string Eingabe)
            {
                Eingabe += "\t\t\t<gml:featureMember>\r\n";
                // The gml:id here becomes the first CSV field in NurEinFlurstück_KopfFürFlurstück.
                Eingabe += "\t\t\t\t<AX_Flurstueck gml:id=\"DEBBAL680003HZG6\">\r\n";
                Eingabe += "\t\t\t\t\t<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL680003HZG6</gml:identifier>\r\n";
                Eingabe += "\t\t\t\t\t<lebenszeitintervall>\r\n";
                Eingabe += "\t\t\t\t\t\t<AA_Lebenszeitintervall>\r\n";
                // This value is the second CSV field that the second test expects.
                Eingabe += "\t\t\t\t\t\t\t<beginnt>2013-01-31T04:33:53Z</beginnt>\r\n";
                Eingabe += "\t\t\t\t\t\t</AA_Lebenszeitintervall>\r\n";
                Eingabe += "\t\t\t\t\t</lebenszeitintervall>\r\n";
                Eingabe += "\t\t\t\t\t<modellart>\r\n";
                Eingabe += "\t\t\t\t\t\t<AA_Modellart>\r\n";
                Eingabe += "\t\t\t\t\t\t\t<advStandardModell>DLKM</advStandardModell>\r\n";
                Eingabe += "\t\t\t\t\t\t</AA_Modellart>\r\n";
                Eingabe += "\t\t\t\t\t</modellart>\r\n";
                Eingabe += "\t\t\t\t\t<anlass>000000</anlass>\r\n";
                Eingabe += "\t\t\t\t\t<zeigtAufExternes>\r\n";
                Eingabe += "\t\t\t\t\t\t<AA_Fachdatenverbindung>\r\n";
                Eingabe += "\t\t\t\t\t\t\t<art>urn:rp:fdv:1040</art>\r\n";
                Eingabe += "\t\t\t\t\t\t\t<fachdatenobjekt>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t<AA_Fachdatenobjekt>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t<name>018940200</name>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t</AA_Fachdatenobjekt>\r\n";
                Eingabe += "\t\t\t\t\t\t\t</fachdatenobjekt>\r\n";
                Eingabe += "\t\t\t\t\t\t</AA_Fachdatenverbindung>\r\n";
                Eingabe += "\t\t\t\t\t</zeigtAufExternes>\r\n";
                // The outline is one exterior ring made of five curves, each a two-point posList.
                // Each curve starts where the one before ends, and the last one ends at the first
                // curve's start point (349600.455 5530779.993), so the ring closes.
                Eingabe += "\t\t\t\t\t<position>\r\n";
                Eingabe += "\t\t\t\t\t\t<gml:Surface srsName=\"urn:adv:crs:ETRS89_UTM32\" gml:id=\"T9P\">\r\n";
                Eingabe += "\t\t\t\t\t\t\t<gml:patches>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t<gml:PolygonPatch>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t<gml:exterior>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t\t<gml:Ring>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t\t\t<gml:curveMember>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t<gml:Curve gml:id=\"T9Q\">\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t\t<gml:segments>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t<gml:posList>349600.455 5530779.993 349677.340 5530670.355</gml:posList>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t\t</gml:segments>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t</gml:Curve>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t\t\t</gml:curveMember>\r\n";
                // The indentation drops from here on, but the tags still nest in order. Only the
                // element structure matters to the XML reader.
                Eingabe += "\t\t\t\t\t\t\t\t\t\t\t<gml:curveMember>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t<gml:Curve gml:id=\"T9R\">\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t<gml:segments>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t\t\t<gml:posList>349677.340 5530670.355 349694.413 5530688.623</gml:posList>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t</gml:segments>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t</gml:Curve>\r\n";
                Eingabe += "\t\t\t\t\t\t\t</gml:curveMember>\r\n";
                Eingabe += "\t\t\t\t\t\t\t<gml:curveMember>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t<gml:Curve gml:id=\"T9S\">\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t<gml:segments>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t\t\t<gml:posList>349694.413 5530688.623 349740.348 5530684.259</gml:posList>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t</gml:segments>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t</gml:Curve>\r\n";
                Eingabe += "\t\t\t\t\t\t\t</gml:curveMember>\r\n";
                Eingabe += "\t\t\t\t\t\t\t<gml:curveMember>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t<gml:Curve gml:id=\"T9T\">\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t<gml:segments>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t\t\t<gml:posList>349740.348 5530684.259 349632.160 5530796.853</gml:posList>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t</gml:segments>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t</gml:Curve>\r\n";
                Eingabe += "\t\t\t\t\t\t\t</gml:curveMember>\r\n";
                Eingabe += "\t\t\t\t\t\t\t<gml:curveMember>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t<gml:Curve gml:id=\"T9U\">\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t<gml:segments>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t\t\t<gml:posList>349632.160 5530796.853 349600.455 5530779.993</gml:posList>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t</gml:segments>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t</gml:Curve>\r\n";
                Eingabe += "\t\t\t\t\t\t\t</gml:curveMember>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t\t</gml:Ring>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t</gml:exterior>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t</gml:PolygonPatch>\r\n";
                Eingabe += "\t\t\t\t\t\t\t</gml:patches>\r\n";
                Eingabe += "\t\t\t\t\t\t</gml:Surface>\r\n";
                Eingabe += "\t\t\t\t\t</position>\r\n";
                Eingabe += "\t\t\t\t\t<gemarkung>\r\n";
                Eingabe += "\t\t\t\t\t\t<AX_Gemarkung_Schluessel>\r\n";
                Eingabe += "\t\t\t\t\t\t\t<land>07</land>\r\n";
                Eingabe += "\t\t\t\t\t\t\t<gemarkungsnummer>2566</gemarkungsnummer>\r\n";
                Eingabe += "\t\t\t\t\t\t</AX_Gemarkung_Schluessel>\r\n";
                Eingabe += "\t\t\t\t\t</gemarkung>\r\n";
                Eingabe += "\t\t\t\t\t<flurstuecksnummer>\r\n";
                Eingabe += "\t\t\t\t\t\t<AX_Flurstuecksnummer>\r\n";
                Eingabe += "\t\t\t\t\t\t\t<zaehler>7</zaehler>\r\n";
                Eingabe += "\t\t\t\t\t\t</AX_Flurstuecksnummer>\r\n";
                Eingabe += "\t\t\t\t\t</flurstuecksnummer>\r\n";
                // The key begins with land 07 and gemarkungsnummer 2566 from the elements above,
                // and the zaehler 7 comes just before the underscore padding. The second test
                // expects this exact string as its third field.
                Eingabe += "\t\t\t\t\t<flurstueckskennzeichen>07256600000007______</flurstueckskennzeichen>\r\n";
                // The area carries its unit as a uom attribute. The number itself is written with
                // two decimals.
                Eingabe += "\t\t\t\t\t<amtlicheFlaeche uom=\"urn:adv:uom:m2\">6229.00</amtlicheFlaeche>\r\n";
                Eingabe += "\t\t\t\t\t<flurnummer>0</flurnummer>\r\n";
                Eingabe += "\t\t\t\t\t<rechtsbehelfsverfahren>FALSE</rechtsbehelfsverfahren>\r\n";
                Eingabe += "\t\t\t\t\t<zeitpunktDerEntstehung>2008-01-01</zeitpunktDerEntstehung>\r\n";
                Eingabe += "\t\t\t\t\t<gemeindezugehoerigkeit>\r\n";
                Eingabe += "\t\t\t\t\t\t<AX_Gemeindekennzeichen>\r\n";
                Eingabe += "\t\t\t\t\t\t\t<land>07</land>\r\n";
                Eingabe += "\t\t\t\t\t\t\t<regierungsbezirk>2</regierungsbezirk>\r\n";
                Eingabe += "\t\t\t\t\t\t\t<kreis>31</kreis>\r\n";
                Eingabe += "\t\t\t\t\t\t\t<gemeinde>103</gemeinde>\r\n";
                Eingabe += "\t\t\t\t\t\t</AX_Gemeindekennzeichen>\r\n";
                Eingabe += "\t\t\t\t\t</gemeindezugehoerigkeit>\r\n";
                // Both references point by oid to objects that are not in this input, so the
                // parsed data has a parcel with no booking or address objects for the writer to
                // resolve.
                Eingabe += "\t\t\t\t\t<istGebucht xlink:href=\"urn:adv:oid:DERP123400000c89\"/>\r\n";
                Eingabe += "\t\t\t\t\t<zeigtAuf xlink:href=\"urn:adv:oid:DERP123400000a37\"/>\r\n";
                Eingabe += "\t\t\t\t</AX_Flurstueck>\r\n";
                Eingabe += "\t\t\t</gml:featureMember>\r\n";
                Eingabe += "\t\t</wfs:FeatureCollection>\r\n";
                Eingabe += "\t</enthaelt>\r\n";
                return Eingabe;
            }
        /// <summary>
        /// Builds a featureMember with an AX_Anschrift: lifetime, model type, place, postal code,
        /// country, street and house number, plus a quality block whose lineage names a processing
        /// party and its role. Unlike AddFlurstück, it closes neither the FeatureCollection nor
        /// enthaelt, so it would have to be appended before a feature method that does.
        /// </summary>
        private string AddAnschrift(string Eingabe)
        {
            Eingabe += "\t\t\t<gml:featureMember>\r\n";
            Eingabe += "\t\t\t\t<AX_Anschrift gml:id=\"DEBBAL680003HZG6\">\r\n";
            Eingabe += "\t\t\t\t\t<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL680003HZG6</gml:identifier>\r\n";
            Eingabe += "\t\t\t\t\t<lebenszeitintervall>\r\n";
            Eingabe += "\t\t\t\t\t\t<AA_Lebenszeitintervall>\r\n";
            Eingabe += "\t\t\t\t\t\t\t<beginnt>2012-02-10T11:13:00Z</beginnt>\r\n";
            Eingabe += "\t\t\t\t\t\t</AA_Lebenszeitintervall>\r\n";
            Eingabe += "\t\t\t\t\t</lebenszeitintervall>\r\n";
            Eingabe += "\t\t\t\t\t<modellart>\r\n";
            Eingabe += "\t\t\t\t\t\t<AA_Modellart>\r\n";
            Eingabe += "\t\t\t\t\t\t\t<advStandardModell>DLKM</advStandardModell>\r\n";
            Eingabe += "\t\t\t\t\t\t</AA_Modellart>\r\n";
            Eingabe += "\t\t\t\t\t</modellart>\r\n";
            Eingabe += "\t\t\t\t\t<anlass>000000</anlass>\r\n";
            Eingabe += "\t\t\t\t\t<ort_Post>Musterstadt</ort_Post>\r\n";
            Eingabe += "\t\t\t\t\t<postleitzahlPostzustellung>12345</postleitzahlPostzustellung>\r\n";
            Eingabe += "\t\t\t\t\t<bestimmungsland>DEUTSCHLAND</bestimmungsland>\r\n";
            Eingabe += "\t\t\t\t\t<strasse>Musterweg</strasse>\r\n";
            Eingabe += "\t\t\t\t\t<hausnummer>1</hausnummer>\r\n";
            // The quality data nests ISO 19115 lineage elements (gmd/gco prefixes) under the
            // ALKIS-specific AX_DQOhneDatenerhebung wrapper.
            Eingabe += "\t\t\t\t\t<qualitaetsangaben>\r\n";
            Eingabe += "\t\t\t\t\t\t<AX_DQOhneDatenerhebung>\r\n";
            Eingabe += "\t\t\t\t\t\t\t<herkunft>\r\n";
            Eingabe += "\t\t\t\t\t\t\t\t<gmd:LI_Lineage>\r\n";
            Eingabe += "\t\t\t\t\t\t\t\t\t<gmd:processStep>\r\n";
            Eingabe += "\t\t\t\t\t\t\t\t\t\t<gmd:LI_ProcessStep>\r\n";
            Eingabe += "\t\t\t\t\t\t\t\t\t\t\t<gmd:description>\r\n";
            Eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t<AX_LI_ProcessStep_OhneDatenerhebung_Description>Erhebung</AX_LI_ProcessStep_OhneDatenerhebung_Description>\r\n";
            Eingabe += "\t\t\t\t\t\t\t\t\t\t\t</gmd:description>\r\n";
            Eingabe += "\t\t\t\t\t\t\t\t\t\t\t<gmd:processor>\r\n";
            Eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t<gmd:CI_ResponsibleParty>\r\n";
            Eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t\t<gmd:organisationName>\r\n";
            Eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t\t\t<gco:CharacterString>Grundbuchamt</gco:CharacterString>\r\n";
            Eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t\t</gmd:organisationName>\r\n";
            Eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t\t<gmd:role>\r\n";
            Eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t\t\t<gmd:CI_RoleCode codeList=\"http://www.isotc211.org/2005/gmd#CI_RoleCode\" codeListValue=\"processor\">processor</gmd:CI_RoleCode>\r\n";
            Eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t\t</gmd:role>\r\n";
            Eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t</gmd:CI_ResponsibleParty>\r\n";
            Eingabe += "\t\t\t\t\t\t\t\t\t\t\t</gmd:processor>\r\n";
            Eingabe += "\t\t\t\t\t\t\t\t\t\t</gmd:LI_ProcessStep>\r\n";
            Eingabe += "\t\t\t\t\t\t\t\t\t</gmd:processStep>\r\n";
            Eingabe += "\t\t\t\t\t\t\t\t</gmd:LI_Lineage>\r\n";
            Eingabe += "\t\t\t\t\t\t\t</herkunft>\r\n";
            Eingabe += "\t\t\t\t\t\t</AX_DQOhneDatenerhebung>\r\n";
            Eingabe += "\t\t\t\t\t</qualitaetsangaben>\r\n";
            Eingabe += "\t\t\t\t</AX_Anschrift>\r\n";
            Eingabe += "\t\t\t</gml:featureMember>\r\n";
            return Eingabe;
        }

		   /// <summary>
		   /// Checks only the header row. SchreibeGesamtKopf writes every column name into SB,
		   /// separated by semicolons and ended by CRLF, whatever parcels the input holds.
		   /// </summary>
		   [Test]
		    public void NurEinFlurstück_GesamtKopf()
		    {
                InitNurEinFlurstück();
		        // The file name "Bla" is only passed to the base class. The test reads the result
		        // from SB, not from any file.
		        var EinFlurstückscsv = new EigentümerverzeichnisAlsCSV("Bla", AX_Bestandsdatenauszug1);
		        EinFlurstückscsv.SchreibeGesamtKopf();
		        StringBuilder SB = EinFlurstückscsv.SB;
		        // The owner columns (Namensnummer, AnteilEig, ArtDerRechtsgemeinschaft, EigName,
		        // EigAdresse) appear three times, with the suffixes " 2" and " 3" on the second
		        // and third sets. Any change to the column set or its order in the base class must
		        // be made here as well.
		        Expect(SB.ToString(), Is.EqualTo("id;LebenszeitBeginnt;Flurstückskennzeichen;BundeslandNummer;BundeslandName;RegierungsbezirkNummer;RegierungsbezirkName;KatasteramtNummer;KatasteramtName;FinanzamtNummer;FinanzamtName;GemarkungNummer;GemarkungName;GemeindeNummer;GemeindeName;KreisNummer;KreisName;ZuständigeStelleNummer;ZuständigeStelleName;FlurNummer;Flurstücksnummer;Zähler;Nenner;Entstehung;Rechts;Hoch;Lage;Fläche;Abweichender Rechtszustand;Zweifelhafter Flurstuecksnachweis;Rechtsbehelfsverfahren anhängig;Sonstige Eigenschaft;GehoertZuNummer;GehoertZuName;GrundbuchbezirkNummer;GrundbuchbezirkName;BuchungsBlattNummer;BuchungLfdNummer;Buchungart;Blattart;Anteil;Sondereigentums;Namensnummer;AnteilEig;ArtDerRechtsgemeinschaft;EigName;EigAdresse;Namensnummer 2;AnteilEig 2;ArtDerRechtsgemeinschaft 2;EigName 2;EigAdresse 2;Namensnummer 3;AnteilEig 3;ArtDerRechtsgemeinschaft 3;EigName 3;EigAdresse 3;Tatsächliche Nutzungen\r\n"));
            }

            /// <summary>
            /// Checks the first fields of a parcel row. BildeFlurstücksliste has to run first so
            /// that FlurstücksListe is filled. The loop then copies by hand the state that
            /// SchreibeKopfFürFlurstück reads: the current description, the running counter i and
            /// the output builder.
            /// </summary>
            [Test]
            public void NurEinFlurstück_KopfFürFlurstück()
            {
                InitNurEinFlurstück();
                 var EinFlurstückscsv = new EigentümerverzeichnisAlsCSV("Bla", AX_Bestandsdatenauszug1);
                 // One builder is given to the writer on every pass, so the rows of all parcels
                 // would build up in it. With this input the list holds a single parcel.
                 StringBuilder SB = new StringBuilder();
                EinFlurstückscsv.BildeFlurstücksliste();
                foreach (FlurstücksBeschreibung fb in EinFlurstückscsv.FlurstücksListe.Values)
		        {
		            EinFlurstückscsv.FlurstückBeschrieb = fb;
                    // i is raised before the call, so the first parcel is written with 1 when the
                    // counter starts at 0.
                    EinFlurstückscsv.i++;
                    EinFlurstückscsv.SB = SB;
		            EinFlurstückscsv.SchreibeKopfFürFlurstück(EinFlurstückscsv.i);
		        }
		        // Reads back the writer's SB. It is the same builder assigned in the loop, or
		        // still the writer's own builder if the list were empty.
		        SB = EinFlurstückscsv.SB;
                // Expected: gml:id, lifetime start and parcel key, joined by semicolons. There is
                // no trailing separator or line break, so this pins that SchreibeKopfFürFlurstück
                // leaves the row open for later columns.
                Expect(SB.ToString(), Is.EqualTo("DEBBAL680003HZG6;2013-01-31T04:33:53Z;07256600000007______"));
            }
		}
	}
}
