using System.IO;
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
            Bestand = new AX_Bestandsdatenauszug();
            string Datei = Path.Combine(TestContext.CurrentContext.TestDirectory, "Daten", "Bestand.xml");
            using (XmlReader Reader = XmlReader.Create(Datei))
            {
                // MoveToContent skips the declaration and whitespace, so LeseBestand starts on the
                // root element.
                Reader.MoveToContent();
                Bestand.LeseBestand(Reader);
            }
            // Runs after reading, as in the program, so Write_XML is tested only on a finished
            // stock.
            Bestand.AbschlussAktion();
        }

        [Test]
        public void Write_XML_SchreibtDieGelesenenObjekte()
        {
            string Xml = Bestand.Write_XML();

            foreach (string Objekt in new[] { "AX_Grenzpunkt", "AX_PunktortTA", "AX_Gebaeude", "AX_Person", "AX_Anschrift" })
                Assert.That(Xml, Does.Contain("<" + Objekt + " gml:id=\"DENW36AL100012"), Objekt);
            Assert.That(Xml, Does.Contain("<punktkennung>324655669001802</punktkennung>"));
            // Coordinates keep three decimals in the output: 349677.340, not 349677.34.
            Assert.That(Xml, Does.Contain("<gml:pos>349677.340 5530670.355</gml:pos>"));
            Assert.That(Xml, Does.Contain("<adv:crs xlink:href=\"urn:adv:crs:ETRS89_UTM32\"></adv:crs>"));
        }
    }
}
