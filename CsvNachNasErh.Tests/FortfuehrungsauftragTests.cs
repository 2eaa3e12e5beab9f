using System.IO;
using System.Xml;
using NUnit.Framework;
using PelroTro.FenteNor;

namespace CsvNachNasErh.Tests
{
    /// <summary>
    /// An update order built as CSVNAS_Model.ProduceXml builds it: a new Grenzpunkt from the CSV
    /// and a point of the stock whose position the CSV changes.
    /// </summary>
    [TestFixture]
    public sealed class FortfuehrungsauftragTests
    {
        [TearDown]
        public void Aufräumen()
        {
            FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.AX_Objekt;
        }

        private static string SchreibeAuftrag(AX_Fortführungsauftrag Auftrag)
        {
            NortaZa.XanaDu = false;
            AX_Bestandsdatenauszug Bestand = new AX_Bestandsdatenauszug();
            using (XmlReader Reader = XmlReader.Create(Path.Combine(TestContext.CurrentContext.TestDirectory, "Daten", "Bestand.xml")))
            {
                Reader.MoveToContent();
                Bestand.LeseBestand(Reader);
            }
            Bestand.AbschlussAktion();

            ALKIS_Punkt NeuerPunkt = new ALKIS_Punkt { PKN = "32465566900999", Rechts = 349700.125, Hoch = 5530700.5, Vermarkung = "1200", GST = "2100", herkunft = "1000", koordinatenstatus = "1000" };
            Auftrag.AddiereNeuenPunkt(NeuerPunkt);

            // What PrüfeAufGeändertenPunkt does with a changed position: the old value is kept in
            // the ALKIS_Punkt and the stock's Punktort takes the new one.
            IAX_Punkte BestandsPunkt = Bestand.VermessungspunktePKN["324655669001802"];
            ALKIS_Punkt GeänderterPunkt = new ALKIS_Punkt { PKN = "324655669001802", Rechts = 349677.35, Hoch = 5530670.355 };
            GeänderterPunkt.SaveOld();
            Assert.That(BestandsPunkt.SetzeErstenPunktort("ETRS89_UTM32"), Is.True);
            GeänderterPunkt._Rechts_A = BestandsPunkt.AktuellerPunktort.Rechts;
            BestandsPunkt.AktuellerPunktort.Rechts = GeänderterPunkt.Rechts;
            Auftrag.AddiereGeändertenPunkt(BestandsPunkt, GeänderterPunkt);
            return Auftrag.WriteXML();
        }

        /// <summary>
        /// The text of the first element below Knoten with this local name, or of its attribute.
        /// </summary>
        private static string Wert(XmlNode Knoten, string Pfad)
        {
            string[] Teile = Pfad.Split('/');
            XmlNode Element = Knoten.SelectSingleNode(".//*[local-name()='" + Teile[0] + "']");
            return Teile.Length == 1 ? Element.InnerText : ((XmlElement)Element).GetAttribute(Teile[1].Substring(1));
        }

        /// <summary>
        /// What both variants write: the changed Punktort and point as replaces whose filters carry
        /// id and begin of life, the new point and its Punktort as inserts joined by istTeilVon,
        /// and the comments with old and new values.
        /// </summary>
        private static XmlDocument PrüfeEinfügenUndErsetzen(string Xml)
        {
            XmlDocument Dokument = new XmlDocument();
            Dokument.LoadXml(Xml);
            XmlNodeList Ersetzt = Dokument.SelectNodes("//*[local-name()='Replace']");
            Assert.That(Ersetzt.Count, Is.EqualTo(2));
            Assert.That(Ersetzt[0].FirstChild.LocalName, Is.EqualTo("AX_PunktortTA"));
            Assert.That(Wert(Ersetzt[0], "pos"), Is.EqualTo("349677.350 5530670.355"));
            Assert.That(Wert(Ersetzt[0], "FeatureId/@fid"), Is.EqualTo("DENW36AL100012Pt20120111T070349Z"));
            Assert.That(Wert(Ersetzt[1], "FeatureId/@fid"), Is.EqualTo("DENW36AL100012Gp20120111T070349Z"));

            XmlNodeList Eingefügt = Dokument.SelectNodes("//*[local-name()='Insert']/*");
            Assert.That(Eingefügt.Count, Is.EqualTo(2));
            XmlElement Punktort = (XmlElement)Eingefügt[0], Punkt = (XmlElement)Eingefügt[1];
            Assert.That(Punktort.LocalName + " " + Punkt.LocalName, Is.EqualTo("AX_PunktortTA AX_Grenzpunkt"));
            Assert.That(Wert(Punktort, "pos"), Is.EqualTo("349700.125 5530700.500"));
            Assert.That(Wert(Punktort, "istTeilVon/@xlink:href"), Is.EqualTo("urn:adv:oid:" + Punkt.GetAttribute("gml:id")));
            Assert.That(Wert(Punkt, "punktkennung"), Is.EqualTo("32465566900999"));
            Assert.That(Wert(Punkt, "abmarkung_Marke"), Is.EqualTo("1200"));

            Assert.That(Xml, Does.Contain("<!--1. GP : Alt: 324655669 001802 R 349677,340 H 5530670,355"));
            Assert.That(Xml, Does.Contain("<!--1. GP : Neu: 324655669 001802 R 349677,350 H 5530670,355"));
            Assert.That(Xml, Does.Contain("<!--1. GP  Neu: 324655669 00999 R 349700,125 H 5530700,500 GST: 2100"));
            return Dokument;
        }

        [Test]
        public void AX_Fortführungsauftrag_SchreibtNeuenPunktAlsInsertUndGeändertenAlsReplace()
        {
            string Xml = SchreibeAuftrag(new AX_Fortführungsauftrag());
            XmlDocument Dokument = PrüfeEinfügenUndErsetzen(Xml);
            Assert.That(Dokument.DocumentElement.LocalName, Is.EqualTo("AX_Fortfuehrungsauftrag"));
            Assert.That(Dokument.SelectNodes("//*[local-name()='Insert']/*/*[local-name()='anlass']").Count, Is.EqualTo(2));
            Assert.That(Dokument.SelectNodes("//*[local-name()='lebenszeitintervall']").Count, Is.EqualTo(4));
        }

        [Test]
        public void GB_Fortführungsauftrag_SchreibtDieReduzierteForm()
        {
            // As ProduceXml switches the output for NRW.
            FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.GBOFortfuehrungsauftrag;
            string Xml = SchreibeAuftrag(new GB_Fortführungsauftrag());
            XmlDocument Dokument = PrüfeEinfügenUndErsetzen(Xml);
            Assert.That(Dokument.DocumentElement.LocalName, Is.EqualTo("GB_Fortfuehrungsauftrag"));
            Assert.That(Xml, Does.Not.Contain("<anlass>"));
            Assert.That(Xml, Does.Not.Contain("<lebenszeitintervall>"));
            Assert.That(Xml, Does.Not.Contain("<zustaendigeStelle>"));
        }
    }
}
