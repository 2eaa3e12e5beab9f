using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using NUnit.Framework;
using PelroTro.FenteNor;

namespace CsvNachNasErh.Tests
{
    /// <summary>
    /// Helmert parameters from control points whose true transformation the test knows, and the
    /// coordinate treatment the point files get; behind the demo switch, as the factory's tool runs.
    /// </summary>
    [TestFixture]
    public sealed class TransformationTests
    {
        // The known transformation: scale 1.0004, rotation 0.01 rad, then the shift.
        private const double Maßstab = 1.0004, Drehung = 0.01, VerschiebungRechts = 2150000.0, VerschiebungHoch = -1200.0;

        private static readonly double[][] Passpunkte =
        {
            new[] { 349600.455, 5530779.993 }, new[] { 349677.340, 5530670.355 }, new[] { 349740.348, 5530684.259 },
            new[] { 349812.100, 5530805.700 }, new[] { 349700.000, 5530900.000 },
        };

        private static double[] Ziel(double Rechts, double Hoch)
        {
            double a = Maßstab * Math.Cos(Drehung), b = Maßstab * Math.Sin(Drehung);
            return new[] { VerschiebungRechts + a * Rechts + b * Hoch, VerschiebungHoch + a * Hoch - b * Rechts };
        }

        private string Verzeichnis;
        private Shell Shell;
        private DXFAusgabeOptionen Optionen;
        private IAX_Bestandsdatenauszug Bestand;

        /// <summary>
        /// A stock whose points have a Punktort in ETRS89_UTM32 (standard) and one in the target
        /// system DE_DHDN_3GK2, whose id sorts first, read through LeseNAS.
        /// </summary>
        private void LeseBestandInZweiSystemen()
        {
            Verzeichnis = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Verzeichnis);
            StringBuilder Xml = new StringBuilder();
            Xml.Append("<AX_Bestandsdatenauszug xmlns=\"http://www.adv-online.de/namespaces/adv/gid/6.0\" xmlns:gml=\"http://www.opengis.net/gml/3.2\" xmlns:wfs=\"http://www.adv-online.de/namespaces/adv/gid/wfs\" xmlns:xlink=\"http://www.w3.org/1999/xlink\">");
            Xml.Append("<koordinatenangaben><AA_Koordinatenreferenzsystemangaben><crs xlink:href=\"urn:adv:crs:ETRS89_UTM32\"/><anzahlDerNachkommastellen>3</anzahlDerNachkommastellen><standard>true</standard></AA_Koordinatenreferenzsystemangaben></koordinatenangaben>");
            Xml.Append("<enthaelt><wfs:FeatureCollection gml:id=\"DE00NUSE00000000\"><gml:boundedBy><gml:Envelope><gml:pos>349600.000 5530600.000</gml:pos><gml:pos>349900.000 5530900.000</gml:pos></gml:Envelope></gml:boundedBy>");
            for (int i = 0; i < Passpunkte.Length; i++)
            {
                string Id = "DENWTRAFO0000" + i;
                Xml.Append("<gml:featureMember><AX_Grenzpunkt gml:id=\"" + Id + "Gp\"><punktkennung>32465566900180" + i + "</punktkennung></AX_Grenzpunkt></gml:featureMember>");
                double[] Z = Ziel(Passpunkte[i][0], Passpunkte[i][1]);
                foreach (var Ort in new[] { new { Art = "Pt", Crs = "ETRS89_UTM32", P = Passpunkte[i] }, new { Art = "Pa", Crs = "DE_DHDN_3GK2", P = Z } })
                    Xml.Append(string.Format(CultureInfo.InvariantCulture,
                        "<gml:featureMember><AX_PunktortTA gml:id=\"{0}{1}\"><istTeilVon xlink:href=\"urn:adv:oid:{0}Gp\"/><position><gml:Point gml:id=\"P{0}{1}\" srsName=\"urn:adv:crs:{2}\"><gml:pos>{3:F3} {4:F3}</gml:pos></gml:Point></position></AX_PunktortTA></gml:featureMember>",
                        Id, Ort.Art, Ort.Crs, Ort.P[0], Ort.P[1]));
            }
            Xml.Append("</wfs:FeatureCollection></enthaelt></AX_Bestandsdatenauszug>");
            string Datei = Path.Combine(Verzeichnis, "Zwei.xml");
            // One element a line, as NAS files come; the reader expects the line breaks.
            File.WriteAllText(Datei, Xml.ToString().Replace("><", ">\n<"));
            Shell = new Shell { NameDesErstenGechecktenKoordinatensystems = "DE_DHDN_3GK2" };
            Optionen = new DXFAusgabeOptionen { CheckedKoordinatensysteme = 1, KoordinatenTransformation = true, AnderesSystem = "DE_DHDN_3GK2" };
            NortaZa.XanaDu = true;
            LeseNASMitDateien Leser = new LeseNASMitDateien(Shell, Optionen, Datei);
            Assert.That(Leser.DoIt(), Is.True);
            Bestand = Leser.Bestand;
        }

        [TearDown]
        public void Down()
        {
            if (Verzeichnis != null)
                Directory.Delete(Verzeichnis, true);
        }

        /// <summary>
        /// Runs the job with Zielsystem as the first checked system; what its dialog shows,
        /// answered with Cancel.
        /// </summary>
        private Dictionary<string, string> RechneTransformationsparameter(string Zielsystem)
        {
            Shell.NameDesErstenGechecktenKoordinatensystems = Zielsystem;
            Dictionary<string, string> Angezeigt = null;
            Timer Uhr = new Timer { Interval = 50 };
            Uhr.Tick += delegate
            {
                AnzeigeDerTransformationsparameter Anzeige = Application.OpenForms.OfType<AnzeigeDerTransformationsparameter>().FirstOrDefault();
                if (Anzeige != null)
                {
                    Uhr.Stop();
                    Angezeigt = new[] { "tbAnzahlDerPasspunkte", "tbMassstab", "tbMaxRestklaffeRechts" }.ToDictionary(n => n, n => Anzeige.Controls.Find(n, true)[0].Text);
                    Anzeige.btnCancelClick(null, EventArgs.Empty);
                }
            };
            Uhr.Start();
            new TransformationsparameterRechner(Shell, Optionen, Bestand).DoIt();
            return Angezeigt;
        }

        [Test]
        public void TransformationsparameterRechner_ZeigtDieParameterDerPasspunkte()
        {
            LeseBestandInZweiSystemen();
            Optionen.AufAnderesSystem = true;

            // The demo switch rounds the control points to even metres.
            var Angezeigt = RechneTransformationsparameter("DE_DHDN_3GK2");
            Assert.That(Angezeigt["tbAnzahlDerPasspunkte"], Is.EqualTo("5"));
            Assert.That(double.Parse(Angezeigt["tbMassstab"]), Is.EqualTo(Maßstab).Within(0.005));
            Assert.That(double.Parse(Angezeigt["tbMaxRestklaffeRechts"]), Is.LessThan(2));
            Assert.That(Optionen.AufAnderesSystem, Is.False);

            // A system no point has: no control point, the dialog still comes.
            Assert.That(RechneTransformationsparameter("DE_DHDN_3GK4")["tbAnzahlDerPasspunkte"], Is.EqualTo("0"));
        }

        [Test, Timeout(60000)]
        public void Punktdatei_MitZweitsystem_EineZeileJePunkt()
        {
            LeseBestandInZweiSystemen();
            Optionen.VorgabeDateinamen = true;
            Optionen.PunktDateitypen.Add("nrwtxt");
            Optionen.Koordinatensysteme.Add("DE_DHDN_3GK2");

            new PunktealsTextdateiSchreiber(Shell, Optionen, Bestand).DoIt();

            string[] Zeilen = File.ReadAllLines(Path.Combine(Verzeichnis, "nrwtxt.Zwei.txt"));
            Assert.That(Zeilen, Has.Length.EqualTo(Passpunkte.Length).And.All.EndsWith(";GK2;DE_DHDN_3GK2"));
            Assert.That(Zeilen[0], Does.StartWith("324655669001800;  349600,455;5530779,993;"));
        }

        /// <summary>
        /// The easting and northing of the first point in the simple point list.
        /// </summary>
        private double[] ErsterPunktDerListe()
        {
            new PunktealsTextdateiSchreiber(Shell, Optionen, Bestand).DoIt();
            string[] Werte = File.ReadAllLines(Path.Combine(Verzeichnis, "Einfach.Zwei.txt"))[0].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            return new[] { double.Parse(Werte[1], CultureInfo.InvariantCulture), double.Parse(Werte[2], CultureInfo.InvariantCulture) };
        }

        [Test]
        public void Punktdatei_VerschiebtAufNullOderTransformiertAufDasAndereSystem()
        {
            LeseBestandInZweiSystemen();
            Optionen.VorgabeDateinamen = true;
            Optionen.PunktDateitypen.Add("Einfach");

            // The lower left corner of boundedBy becomes the origin.
            Optionen.VerschiebenAufNull = true;
            Assert.That(ErsterPunktDerListe(), Is.EqualTo(new[] { 0.455, 179.993 }).Within(1e-6));

            // The standard Punktort gets the target system's coordinates; the simple list drops
            // the first two digits of the easting. The fit sees the control points as the demo
            // switch rounds them, to even metres.
            Optionen.AufAnderesSystem = true;
            double[] Soll = Ziel(Passpunkte[0][0], Passpunkte[0][1]);
            Assert.That(ErsterPunktDerListe(), Is.EqualTo(new[] { Soll[0] - 2000000, Soll[1] }).Within(1.0));
        }
    }
}
