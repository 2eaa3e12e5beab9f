/*
 * Tests the attribute base layer in two ways. One test reads a quality element past an unknown
 * child and collects the message sent through the static Delegate_SchreibeMeldung. The other
 * writes a position that gets its first point through AddPoint.
 */
using System.Collections.Generic;
using System.Text;
using NUnit.Framework;
using PelroTro.FenteNor;

namespace CsvNachNasErh.Tests
{
    /// <summary>
    /// The base layer that every NAS object reads and writes through.
    /// </summary>
    [TestFixture]
    public sealed class NasBasisTests
    {
        /// <summary>
        /// The delegate is static, so it is reset after each test; otherwise later tests would keep
        /// adding to a finished test's list.
        /// </summary>
        [TearDown]
        public void Down()
        {
            FM_NAS_AttributBase.Delegate_SchreibeMeldung = null;
        }

        [Test]
        public void UnbekanntesElement_WirdGemeldetUndDieFolgendenWerdenGelesen()
        {
            var Meldungen = new List<string>();
            FM_NAS_AttributBase.Delegate_SchreibeMeldung = Meldungen.Add;
            string Xml = "<qualitaetsangaben><AX_DQPunktort>"
                + "<unbekannt><genauigkeitsstufe>1000</genauigkeitsstufe></unbekannt>"
                + "<genauigkeitsstufe>2100</genauigkeitsstufe>"
                + "<vertrauenswuerdigkeit>1100</vertrauenswuerdigkeit>"
                + "</AX_DQPunktort></qualitaetsangaben>";

            // The unknown element wraps its own genauigkeitsstufe of 1000. Since GST must be 2100,
            // the nested value is not taken, and the siblings after the unknown element are still
            // read.
            var Qualitaet = new AX_DQPunktort(FM_AA_XmlBase.CreateReader(Xml), "QAG");

            Assert.That(Qualitaet.GST, Is.EqualTo("2100"));
            Assert.That(Qualitaet.VWL, Is.EqualTo("1100"));
            Assert.That(Meldungen, Has.Exactly(1).Contains("unbekannt"));
        }

        [Test]
        public void AddPoint_AnEinerPositionOhnePunkt_WirdGeschrieben()
        {
            adv_Position Position = new adv_Position(gml_PositionType.Surface);
            StringBuilder Xml = new StringBuilder();

            Position.AddPoint(349677.34, 5530670.355);
            Position.Write_XML(Xml);

            Assert.That(Xml.ToString(), Does.Contain("<gml:pos>349677.340 5530670.355</gml:pos>"));
            // With a single point, the lower left corner of the bounding box lies on that point.
            Assert.That(Position.BoundingBox.LowerLeftCorner.Rechts, Is.EqualTo(349677.34));
        }
    }
}
