/*
 * Builds survey points in memory and checks how they take and choose their Punktorte. It also
 * checks how a new Punktort writes its istTeilVon link: by object id, or by Punktkennung when the
 * static switch is on. The teardown resets that switch so it cannot carry over into other tests.
 */
using System.Text;
using NUnit.Framework;
using PelroTro.FenteNor;

namespace CsvNachNasErh.Tests
{
    /// <summary>
    /// Survey points and their Punktorte, as the stock reader and the order writer join them.
    /// </summary>
    [TestFixture]
    public sealed class PunkteTests
    {
        private const string Utm32 = "urn:adv:crs:ETRS89_UTM32";

        [TearDown]
        public void Down()
        {
            AX_Punktort.IstTeilVonÜberPunktkennung = false;
        }

        [Test]
        public void PunktortUeberDieSchnittstelle_WirdAktuellNachCrsUndStatus()
        {
            var Grenzpunkt = new AX_Grenzpunkt();
            var TA = new AX_PunktortTA();
            TA.Point.crs = Utm32;
            TA.KST = "1000";

            ((IAX_Punkte)Grenzpunkt).SetPunktOrt(TA);

            Assert.That(Grenzpunkt.PoTA, Is.SameAs(TA));
            Assert.That(Grenzpunkt.AllePunktorte.Values, Has.Member(TA));
            // SetzeErstenPunktort returns false when either the crs or the status differs from the
            // Punktort's; it returns true only for UTM32 with 1000.
            Assert.That(Grenzpunkt.SetzeErstenPunktort(Utm32, "2000"), Is.False);
            Assert.That(Grenzpunkt.SetzeErstenPunktort("urn:adv:crs:DE_DHDN_3GK2"), Is.False);
            Assert.That(Grenzpunkt.SetzeErstenPunktort(Utm32, "1000"), Is.True);
            Assert.That(Grenzpunkt.AktuellerPunktort, Is.SameAs(TA));
        }

        [Test]
        public void NeuerPunktort_VerweistAufDenPunkt()
        {
            var Punkt = new AX_Aufnahmepunkt();
            Punkt.PKN = "324655669001802";
            var Ort = new StringBuilder();
            Punkt.AddAU(Utm32).Write_XML(Ort, "");

            AX_Punktort.IstTeilVonÜberPunktkennung = true;
            var OrtUeberPKN = new StringBuilder();
            Punkt.AddAU(Utm32).Write_XML(OrtUeberPKN, "");

            // With the switch off, the link uses the point's generated id.
            Assert.That(Ort.ToString(), Does.Contain("<istTeilVon xlink:href=\"urn:adv:oid:" + Punkt.id + "\" />"));
            Assert.That(OrtUeberPKN.ToString(), Does.Contain("<istTeilVon xlink:href=\"urn:adv:oid:324655669001802\" />"));
        }
    }
}
