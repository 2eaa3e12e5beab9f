/*
 * Drives CSVNAS_Model the way its controller does. Each test builds a fresh model, writes a CSV
 * file into a random temp directory and calls the private steps by reflection. Messages reach the
 * test through the MvvmLight default messenger: on the ShowMessageBox notice, the handler reads
 * the model's title and text and stores them. The settings location is pointed under the temp
 * directory through XDG_CONFIG_HOME, so the closing test can start a second model that loads what
 * the first one saved. The teardown unregisters the handler and deletes the directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using GalaSoft.MvvmLight.Messaging;
using NUnit.Framework;
using PelroTro.FenteNor;
using RalviNex;
using RenraVio;

namespace CsvNachNasErh.Tests
{
    /// <summary>
    /// The program's jobs through CSVNAS_Model, as the controller drives it. Where a job starts
    /// with a dialog (WPF save dialogs, the stock file dialog), the test starts right after it.
    /// </summary>
    [TestFixture]
    public sealed class ModellTests
    {
        private string Verzeichnis;
        /// <summary>
        /// Holds "title: message" entries. Init clears it because the list is a field of the
        /// fixture instance and lives across tests.
        /// </summary>
        private readonly List<string> Meldungen = new List<string>();
        private CSVNAS_Model Modell;

        [SetUp]
        public void Init()
        {
            Verzeichnis = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Verzeichnis);
            // The model keeps its settings in the user's application data.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Verzeichnis, "Einstellungen"));
            // This static switch is reset here because other fixtures leave it on.
            NortaZa.XanaDu = false;
            Meldungen.Clear();
            // The controller's recipient: it shows the model's message when it is told to.
            Messenger.Default.Register<string>(this, Nachricht =>
            {
                // Other string messages are ignored; title and text are read from the model at the
                // moment the notice arrives.
                if (Nachricht == SYBEVAN_CsvNachNasErhMessages.ShowMessageBox)
                    Meldungen.Add(Modell.MessageTitel + ": " + Modell.MessageMeldung);
            });
            Modell = NeuesModell();
            // With NRW off, output names are built in the CSV's directory; the NRW cases switch it
            // on themselves.
            Modell.Config.NRW = false;
        }

        [TearDown]
        public void Down()
        {
            Messenger.Default.Unregister(this);
            Directory.Delete(Verzeichnis, true);
        }

        /// <summary>
        /// A model as a new start of the program makes it (the instance is private to it).
        /// </summary>
        private static CSVNAS_Model NeuesModell()
        {
            // The true argument lets Activator use the non-public parameterless constructor, so
            // each call yields an independent model.
            return (CSVNAS_Model)Activator.CreateInstance(typeof(CSVNAS_Model), true);
        }

        private object Rufe(string Methode, params object[] Argumente)
        {
            // Finds a non-public instance method by name and invokes it on the current model;
            // exceptions arrive wrapped in TargetInvocationException.
            return typeof(CSVNAS_Model).GetMethod(Methode, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Modell, Argumente);
        }

        /// <summary>
        /// A line of the fixed-column CSV file: the fields at their columns, ';' between them.
        /// </summary>
        private static string Zeile(string PKN, string Rechts, string Hoch, string Objektart = "11003", string Vermarkung = "1100",
            string GST = "2100", string Zugeordnet = "")
        {
            // Joins fifteen fields with ';' and prefixes '32' to the east value, so "349677.340"
            // is written as "32349677.340".
            return string.Join(";", PKN, "32" + Rechts, Hoch, Objektart, Vermarkung, GST, "1000", "1000", "  ", "INS", "0100", "05", " ", "    ", Zugeordnet);
        }

        private string CsvDatei(params string[] Zeilen)
        {
            string Datei = Path.Combine(Verzeichnis, "Punkte.csv");
            // Every call overwrites the same Punkte.csv.
            File.WriteAllLines(Datei, Zeilen);
            return Datei;
        }

        private string Lies(string Datei)
        {
            // Turns the '\' separators the model puts into its paths into '/' so the written files
            // can be opened.
            return File.ReadAllText(Datei.Replace('\\', '/'));
        }

        [Test]
        public void AuswahlCsvDatei_GültigeDateiGibtDieKnöpfeFreiUndBenenntDieAusgaben()
        {
            Modell.ÜbernehmeEingabeDatei(CsvDatei(Zeile("324655669001802", "349677.340", "5530670.355")));

            Assert.That(Modell.Config.pbOKEnabled && Modell.Config.pbLeseBestandEnabled, Is.True);
            // The model joins the CSV's directory and a fixed name with a backslash.
            Assert.That(Modell.Config.Ausgabedatei, Is.EqualTo(Verzeichnis + "\\FF_Amtsnummer.xml"));
            Assert.That(Modell.Config.DateiNameUnverändertePunkte, Is.EqualTo(Verzeichnis + "\\BA_Amtsnummer.xml"));
            Assert.That(Meldungen, Is.Empty);

            // NRW names the files after the CSV file.
            Modell.Config.NRW = true;
            // Taking the same file again with NRW on recomputes both names, now bare names formed
            // from the CSV's base name plus _N and _A.
            Modell.ÜbernehmeEingabeDatei(Modell.Config.Eingabedatei);
            Assert.That(Modell.Config.Ausgabedatei, Is.EqualTo("Punkte_N.xml"));
            Assert.That(Modell.Config.DateiNameUnverändertePunkte, Is.EqualTo("Punkte_A.xml"));
        }

        [Test]
        public void AuswahlCsvDatei_OhneTrennzeichenAnDenSpalten_MeldetUndGibtNichtsFrei()
        {
            // The fields are separated by spaces instead of ';'.
            string Datei = CsvDatei("324655669001802 32349677.340 5530670.355 11003 1100");

            Modell.ÜbernehmeEingabeDatei(Datei);

            Assert.That(Modell.Config.pbOKEnabled || Modell.Config.pbLeseBestandEnabled, Is.False);
            // The rejected file is not kept as the input.
            Assert.That(Modell.Config.Eingabedatei, Is.Not.EqualTo(Datei));
            Assert.That(Meldungen, Has.Exactly(1).StartsWith("Prüfen der Eingabedatei: Die Datei: \r\n" + Datei));
        }

        /// <summary>
        /// LeseNAS below its dialog, then what the model does with what it read. Kopf goes into
        /// the stock's header, right before its koordinatenangaben.
        /// </summary>
        private void LeseBestand(string Kopf = "")
        {
            string Datei = Path.Combine(Verzeichnis, "Punkte.xml");
            File.WriteAllText(Datei, File.ReadAllText(Path.Combine(TestContext.CurrentContext.TestDirectory, "Daten", "Punkte.xml"))
                .Replace("<koordinatenangaben>", Kopf + "<koordinatenangaben>"));
            // The model is passed in as mediator, so the reader reports through the model.
            LeseNASMitDateien Leser = new LeseNASMitDateien(Modell, new DXFAusgabeOptionen(), Datei);
            Assert.That(Leser.DoIt(), Is.True);
            // Private step that takes the reader after a successful DoIt; the tests below show it
            // sets MitBestand and fills the private BestandAbgabe.
            Rufe("BereiteDieBestandsdateiFürDieAusgabeVor", Leser);
        }

        [Test]
        public void LeseBestandsdaten_BereitetDenBestandFürDieUnverändertenPunkteVor()
        {
            Modell.ÜbernehmeEingabeDatei(CsvDatei(Zeile("324655669001802", "349677.340", "5530670.355")));

            LeseBestand();

            Assert.That(Modell.MitBestand, Is.True);
            // BestandAbgabe is a private field read by reflection; it must carry the one
            // coordinate system found in the stock.
            var Abgabe = (IAX_Bestandsdatenauszug)typeof(CSVNAS_Model).GetField("BestandAbgabe", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Modell);
            Assert.That(Abgabe.crsCount, Is.EqualTo(1));
            Assert.That(Abgabe.getCrsByIndex(0), Is.EqualTo("ETRS89_UTM32"));
            Assert.That(File.Exists(Path.Combine(Verzeichnis, "Punkte.log")), Is.True);
        }

        [Test]
        public void LeseBestandsdaten_KopfOhneZeilenumbrücheUndOhneEmpfänger()
        {
            Modell.ÜbernehmeEingabeDatei(CsvDatei(Zeile("324655669001802", "349677.340", "5530670.355")));

            // The extra header elements follow one another with no line breaks between them, and
            // the header holds no recipient element.
            LeseBestand("<allgemeineAngaben><AX_K_Benutzungsergebnis><benutzungsparameter>07.12.2015</benutzungsparameter>"
                + "</AX_K_Benutzungsergebnis></allgemeineAngaben><erfolgreich>true</erfolgreich><antragsnummer>A-1</antragsnummer>");

            var Abgabe = (IAX_Bestandsdatenauszug)typeof(CSVNAS_Model).GetField("BestandAbgabe", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Modell);
            Assert.That(Abgabe.Erfolgreich, Is.True);
            Assert.That(Abgabe.Antragsnummer, Is.EqualTo("A-1"));
        }

        [Test]
        public void NASAusgabe_OhneBestand_JedePunktzeileWirdNeuerPunkt()
        {
            Modell.ÜbernehmeEingabeDatei(CsvDatei(
                Zeile("324655669001810", "349600.000", "5530700.000"),
                Zeile("324655669001811", "349610.000", "5530700.000", Objektart: "31001"),
                Zeile("324655669001812", "349620.000", "5530700.000")));

            // Three lines give two points: the line with Objektart 31001 is left out, as the
            // assertions below confirm.
            Assert.That(Rufe("ProduceXml"), Is.EqualTo(2));

            string Auftrag = Lies(Modell.Config.Ausgabedatei);
            Assert.That(Auftrag, Does.Contain("<punktkennung>324655669001810</punktkennung>"));
            Assert.That(Auftrag, Does.Contain("<gml:pos>349620.000 5530700.000</gml:pos>"));
            Assert.That(Auftrag, Does.Not.Contain("324655669001811"));
            // Five pieces after the split mean four wfs:Insert elements.
            Assert.That(Auftrag.Split(new[] { "<wfs:Insert>" }, StringSplitOptions.None), Has.Length.EqualTo(5));
        }

        [Test]
        public void NASAusgabe_MitBestand_GeändertErsetztUnverändertImBestandZugeordnetVerknüpft()
        {
            Modell.ÜbernehmeEingabeDatei(CsvDatei(
                Zeile("324655669001802", "349677.350", "5530670.355"),
                Zeile("324655669001803", "349700.000", "5530700.000"),
                Zeile("324655669001804", "349705.000", "5530700.000", Zugeordnet: "324655669001803")));
            LeseBestand();

            // Expected: 001802 differs from the stock and becomes a wfsext:Replace; 001803 stays
            // out of the order and goes to the unchanged-points file; 001804 is inserted with
            // zeigtAuf pointing at 001803's stock object.
            Assert.That(Rufe("ProduceXml"), Is.EqualTo(2));
            // Writes the file named in DateiNameUnverändertePunkte.
            Rufe("AusgabeAltbestand");

            string Auftrag = Lies(Modell.Config.Ausgabedatei);
            // The Replace block is taken as the text between the first Replace and the first
            // Insert, which relies on the Replace coming first.
            int Ersetzt = Auftrag.IndexOf("<wfsext:Replace"), Eingefügt = Auftrag.IndexOf("<wfs:Insert>");
            Assert.That(Auftrag.Substring(Ersetzt, Eingefügt - Ersetzt), Does.Contain("<gml:pos>349677.350 5530670.355</gml:pos>")
                .And.Contain("<ogc:FeatureId fid=\"DENW36AL100002Gp"));
            Assert.That(Auftrag.Substring(Eingefügt), Does.Contain("<punktkennung>324655669001804</punktkennung>")
                .And.Contain("<zeigtAuf xlink:href=\"urn:adv:oid:DENW36AL100003Gp\" />").And.Not.Contain("324655669001803"));
            string Bestand = Lies(Modell.Config.DateiNameUnverändertePunkte);
            Assert.That(Bestand, Does.Contain("<AX_Grenzpunkt gml:id=\"DENW36AL100003Gp\">").And.Contain("<gml:pos>349700.000 5530700.000</gml:pos>")
                .And.Contain("<!--0. GP  Neu: 324655669 001803 R 349700,000").And.Not.Contain("324655669001802"));
        }

        [Test]
        public void NASAusgabe_NRW_SchreibtDenReduziertenGBAuftrag()
        {
            Modell.ÜbernehmeEingabeDatei(CsvDatei(
                Zeile("324655669001802", "349677.350", "5530670.355"),
                Zeile("324655669001810", "349600.000", "5530700.000")));
            LeseBestand();
            // Switched on after the file names are given, so the order lands in the test's directory.
            Modell.Config.NRW = true;

            Assert.That(Rufe("ProduceXml"), Is.EqualTo(2));

            string Auftrag = Lies(Modell.Config.Ausgabedatei);
            // The changed 001802 appears with its new position and the new 001810 with its
            // Punktkennung, both inside the GB_Fortfuehrungsauftrag.
            Assert.That(Auftrag, Does.Contain("<GB_Fortfuehrungsauftrag").And.Contain("<gml:pos>349677.350 5530670.355</gml:pos>")
                .And.Contain("<punktkennung>324655669001810</punktkennung>"));
            Assert.That(Auftrag, Does.Not.Contain("<anlass>").And.Not.Contain("<lebenszeitintervall>").And.Not.Contain("<zustaendigeStelle>"));
            Assert.That(FM_AA_XmlBase.AusgabeArt, Is.EqualTo(AA_ObjektAusgabeArt.AX_Objekt));
        }

        [Test]
        public void AusgabeAbbrechen_SchreibtDieEinstellungenFürDenNächstenStart()
        {
            Modell.Config.antragsnummer = "A-77";
            Modell.Config.Ausgabedatei = "alt.xml";

            // Close saves the settings; the second model loads them from the settings directory
            // set up in Init.
            Modell.Close();

            CSVNAS_Model Nächstes = NeuesModell();
            Assert.That(Nächstes.Config.antragsnummer, Is.EqualTo("A-77"));
            // The order number survives, but the output file name comes back empty.
            Assert.That(Nächstes.Config.Ausgabedatei, Is.Empty);
        }

        [Test]
        public void Übersetzen_GibtEnglischeUndDeutscheBeschriftungen()
        {
            CsvNachNasErh_ViewLabelData Beschriftungen = new CsvNachNasErh_ViewLabelData();

            // Initialize switches the same instance between languages, so the second call must
            // overwrite the English labels.
            Beschriftungen.Initialize("EN");
            Assert.That(new[] { Beschriftungen.LeseCSVDateiLabel, Beschriftungen.AbbrechenLabel }, Is.EqualTo(new[] { "Read CSV-File", "Abort" }));
            Beschriftungen.Initialize("DE");
            Assert.That(new[] { Beschriftungen.LeseCSVDateiLabel, Beschriftungen.AbbrechenLabel }, Is.EqualTo(new[] { "Lese CSV-Datei", "Abbrechen" }));
        }
    }
}
