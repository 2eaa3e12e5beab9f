/*
 * Tests the stock extract the way the program loads it: an XmlReader over a file or an inline
 * string is moved to its root element, passed to LeseBestand and closed, and then AbschlussAktion
 * runs once over what was read. Init loads Daten/Bestand.xml before each test, while the other
 * tests build small extracts from object strings through LiesObjekte. The asserts check the
 * written XML, the grouping by object type and a symbol lookup.
 */
using System.IO;
using System.Text;
using System.Xml;
using NUnit.Framework;
using PelroTro.FenteNor;

namespace CsvNachNasErh.Tests
{
    /// <summary>
    /// A stock extract read as the program reads it: LeseBestand, then AbschlussAktion.
    /// </summary>
    [TestFixture]
    public sealed class BestandTests
    {
        private AX_Bestandsdatenauszug Bestand;

        [SetUp]
        public void Init()
        {
            // As the program's model sets it when it starts.
            NortaZa.XanaDu = false;
            // A fresh extract is read for each test, so a test that changes Bestand does not
            // affect the next one.
            Bestand = Lies(XmlReader.Create(Path.Combine(TestContext.CurrentContext.TestDirectory, "Daten", "Bestand.xml")));
        }

        private static AX_Bestandsdatenauszug Lies(XmlReader Reader)
        {
            AX_Bestandsdatenauszug Gelesen = new AX_Bestandsdatenauszug();
            using (Reader)
            {
                // MoveToContent skips the XML declaration and any leading whitespace, so
                // LeseBestand starts on the root element.
                Reader.MoveToContent();
                Gelesen.LeseBestand(Reader);
            }
            // AbschlussAktion runs after the using block has disposed the reader, once all objects
            // have been read.
            Gelesen.AbschlussAktion();
            return Gelesen;
        }

        /// <summary>
        /// A stock of these objects, each in its featureMember.
        /// </summary>
        private static AX_Bestandsdatenauszug LiesObjekte(params string[] Objekte)
        {
            // The namespace declarations let the gml and wfs prefixes in the object strings
            // resolve, and the unprefixed objects fall into the default namespace. Joining with a
            // closing and an opening featureMember wraps each string in its own element, so two
            // objects give
            // <gml:featureMember>A</gml:featureMember><gml:featureMember>B</gml:featureMember>.
            // With no objects, one empty featureMember remains.
            return Lies(XmlReader.Create(new StringReader("<AX_Bestandsdatenauszug xmlns=\"http://www.adv-online.de/namespaces/adv/gid/6.0\""
                + " xmlns:gml=\"http://www.opengis.net/gml/3.2\" xmlns:wfs=\"http://www.adv-online.de/namespaces/adv/gid/wfs\"><enthaelt><wfs:FeatureCollection gml:id=\"DE00NUSE00000000\">"
                + "<gml:featureMember>" + string.Join("</gml:featureMember><gml:featureMember>", Objekte) + "</gml:featureMember>"
                + "</wfs:FeatureCollection></enthaelt></AX_Bestandsdatenauszug>")));
        }

        [Test]
        public void Write_XML_SchreibtDieGelesenenObjekte()
        {
            string Xml = Bestand.Write_XML();

            foreach (string Objekt in new[] { "AX_Grenzpunkt", "AX_PunktortTA", "AX_Gebaeude", "AX_Person", "AX_Anschrift" })
                Assert.That(Xml, Does.Contain("<" + Objekt + " gml:id=\"DENW36AL100012"), Objekt);
            Assert.That(Xml, Does.Contain("<punktkennung>324655669001802</punktkennung>"));
            Assert.That(Xml, Does.Contain("<gml:pos>349677.340 5530670.355</gml:pos>"));
            Assert.That(Xml, Does.Contain("<adv:crs xlink:href=\"urn:adv:crs:ETRS89_UTM32\"></adv:crs>"));
        }

        [Test]
        public void Write_XML_EinesObjekts_SchreibtSeineGelesenenAttribute()
        {
            AX_Bestandsdatenauszug Gelesen = LiesObjekte(
                "<AX_Flurstueck gml:id=\"DENW36AL100013Fl\"><flurnummer>1</flurnummer><objektkoordinaten>"
                + "<gml:Point gml:id=\"P1\"><gml:pos>349677.340 5530670.355</gml:pos></gml:Point></objektkoordinaten></AX_Flurstueck>",
                "<AX_Meer gml:id=\"DENW36AL100013Me\"><funktion>8710</funktion><name>Nordsee</name>"
                + "<bezeichnung>Jade &amp; Weser</bezeichnung><tidemerkmal>1000</tidemerkmal></AX_Meer>");
            StringBuilder Flurstück = new StringBuilder();
            StringBuilder Meer = new StringBuilder();

            Gelesen.getHat("DENW36AL100013Fl").Write_XML(Flurstück);
            Gelesen.getHat("DENW36AL100013Me").Write_XML(Meer);

            // The point read from objektkoordinaten is written back inside that element, with
            // three decimals.
            Assert.That(Flurstück.ToString(), Does.Contain("<objektkoordinaten>").And.Contain("<gml:pos>349677.340 5530670.355</gml:pos>"));
            // The ampersand read as &amp; must come out escaped again, and bezeichnung is written
            // with the adv prefix.
            foreach (string Attribut in new[] { ">8710<", ">Nordsee<", "<adv:bezeichnung>Jade &amp; Weser</adv:bezeichnung>", ">1000<" })
                Assert.That(Meer.ToString(), Does.Contain(Attribut));
        }

        [Test]
        public void AbschlussAktion_OrdnetJedesObjektUnterSeinerObjektart()
        {
            AX_Bestandsdatenauszug Gelesen = LiesObjekte(
                "<AX_Reservierung gml:id=\"DENW36AL100013Rs\"><art>1300</art><nummer>4711</nummer></AX_Reservierung>",
                "<AX_KommunalesGebiet gml:id=\"DENW36AL100013Kg\"></AX_KommunalesGebiet>");

            // EquivalentTo ignores order, so the test requires exactly these two keys, one for
            // each object, and no others.
            Assert.That(Gelesen.MemberNachObjektarten.Keys, Is.EquivalentTo(new[] { "16001", "75003" }));
        }

        [Test]
        public void GetPpoSignatur_BahnhofNachBahnkategorie()
        {
            AX_Bestandsdatenauszug Gelesen = LiesObjekte("<AX_Bahnverkehrsanlage gml:id=\"DENW36AL100013Bv\">"
                + "<bahnhofskategorie>1010</bahnhofskategorie><bahnkategorie>1202</bahnkategorie></AX_Bahnverkehrsanlage>");

            // A station takes the same symbol for a railway category as a stop does.
            Assert.That(Gelesen.getHat("DENW36AL100013Bv").GetPpoSignatur("BFK").Signatur, Is.EqualTo("3328"));
        }
    }
}
