using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using NUnit.Framework;
using PelroTro.FenteNor;

namespace CsvNachNasErh.Tests
{
    /// <summary>
    /// Reading the stock through LeseNAS and the mediator, below the file dialog.
    /// </summary>
    [TestFixture]
    public sealed class LeseNASTests
    {
        /// <summary>
        /// LeseNAS with the files a user would have chosen.
        /// </summary>
        private sealed class LeseNASMitDateien : LeseNAS
        {
            private readonly string[] Dateien;

            public LeseNASMitDateien(IMediatorCallBacksToShell Mediator, IDXFAusgabeOptionen Config, params string[] Dateien)
                : base(Mediator, Config, null)
            {
                this.Dateien = Dateien;
            }

            protected override string[] WähleDateien()
            {
                return Dateien;
            }
        }

        /// <summary>
        /// Records what LeseNAS tells the shell.
        /// </summary>
        private sealed class Mediator : IMediatorCallBacksToShell
        {
            public readonly List<string> Meldungen = new List<string>();
            public int Fortschritte;

            public ILogFile LogFile { get; } = new LogFile();
            public string Ermittlepasswort(string FileName) { return ""; }
            public void SchreibeStatusZeile1(string Message) { }
            public void SchreibeStatusZeile(string Message) { }
            public void SetUseWaitCursor(bool State) { }
            public void InitProgressBar(int Startwert, int Endwert, int Schritt) { Fortschritte++; }
            public void ShowMessageBox(string Titel, string Meldung) { Meldungen.Add(Meldung); }
            public void ShowMessageBox(string Titel, string Meldung, int TimeOut) { Meldungen.Add(Meldung); }
        }

        private string Verzeichnis;
        private string Bestand;
        private Mediator Shell;
        private DXFAusgabeOptionen Optionen;

        [SetUp]
        public void Init()
        {
            NortaZa.XanaDu = false;
            Verzeichnis = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Verzeichnis);
            Bestand = Path.Combine(Verzeichnis, "Bestand.xml");
            File.Copy(Path.Combine(TestContext.CurrentContext.TestDirectory, "Daten", "Bestand.xml"), Bestand);
            Shell = new Mediator();
            Optionen = new DXFAusgabeOptionen();
        }

        [TearDown]
        public void Down()
        {
            Directory.Delete(Verzeichnis, true);
        }

        [Test]
        public void DoIt_LiestDenBestandAuchAusDemZipUndProtokolliert()
        {
            string Zip = Path.Combine(Verzeichnis, "Bestand.zip");
            using (ZipArchive Archiv = ZipFile.Open(Zip, ZipArchiveMode.Create))
                Archiv.CreateEntryFromFile(Bestand, "Bestand.xml");

            foreach (string Datei in new[] { Bestand, Zip })
            {
                var Leser = new LeseNASMitDateien(Shell, Optionen, Datei);

                Assert.That(Leser.DoIt(), Is.True, Datei);
                IAX_Punkte Punkt = Leser.Bestand.VermessungspunktePKN["324655669001802"];
                Assert.That(Punkt.AllePunktorte.Count, Is.EqualTo(1), Datei);
            }
            Assert.That(Shell.Meldungen, Is.Empty);
            Assert.That(Shell.Fortschritte, Is.GreaterThan(0));
            Assert.That(Optionen.HatBestandsdaten, Is.True);
            Assert.That(Optionen.StandardKoordinatenSystem, Is.EqualTo("ETRS89_UTM32"));
            Assert.That(Optionen.DateiNameOhneEndung, Is.EqualTo(Path.Combine(Verzeichnis, "Bestand")));
            Assert.That(File.ReadAllText(Path.Combine(Verzeichnis, "Bestand.log")), Does.Contain("Abschlussaktion"));
        }

        [Test]
        public void DoIt_KaputteDatei_GibtMeldungUndFalse()
        {
            File.WriteAllText(Bestand, "<AX_Bestandsdatenauszug><enthaelt>");

            Assert.That(new LeseNASMitDateien(Shell, Optionen, Bestand).DoIt(), Is.False);
            Assert.That(Shell.Meldungen, Has.Exactly(1).Contains("Bestand.xml"));
        }
    }
}
