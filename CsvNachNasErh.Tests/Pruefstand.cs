using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using NUnit.Framework;
using PelroTro.FenteNor;

namespace CsvNachNasErh.Tests
{
    /// <summary>
    /// The shell as the program that loads the factory hands it in: it records what it is told.
    /// </summary>
    internal sealed class Shell : IShellMediator
    {
        public readonly List<string> Meldungen = new List<string>();
        public int Fortschritte;
        public int Geschlossen;

        public ILogFile LogFile { get; } = new LogFile();
        public string Ermittlepasswort(string FileName) { return ""; }
        public void SchreibeStatusZeile1(string Message) { }
        public void SchreibeStatusZeile(string Message) { }
        public void SetUseWaitCursor(bool State) { }
        public void InitProgressBar(int Startwert, int Endwert, int Schritt) { Fortschritte++; }
        public void ShowMessageBox(string Titel, string Meldung) { Meldungen.Add(Meldung); }
        public void ShowMessageBox(string Titel, string Meldung, int TimeOut) { Meldungen.Add(Meldung); }

        public string ProduktName { get { return ""; } }
        public IGCRNASApplication GCRNASApplication { get; set; }
        public IAX_Bestandsdatenauszug Bestand { get; set; }
        public StringCollection MaßstabListe { get { return new StringCollection(); } }
        public string NameDesErstenGechecktenKoordinatensystems { get; set; }
        public void Close() { }
        public void CloseShell() { Geschlossen++; }
        public void DoAuswahlBestandsdaten() { }
        public void DoRechneTransformationsparameter() { }
        public void DoShowAboutGCRALKISBasisTool() { }
        public void DoSchreibeRaus() { }
    }

    /// <summary>
    /// LeseNAS with the files a user would have chosen.
    /// </summary>
    internal sealed class LeseNASMitDateien : LeseNAS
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

        /// <summary>
        /// Copies Daten/Bestand.xml into Verzeichnis and reads it as the shell would.
        /// </summary>
        public static IAX_Bestandsdatenauszug LeseBeispiel(Shell Shell, IDXFAusgabeOptionen Config, string Verzeichnis)
        {
            string Datei = Path.Combine(Verzeichnis, "Bestand.xml");
            File.Copy(Path.Combine(TestContext.CurrentContext.TestDirectory, "Daten", "Bestand.xml"), Datei);
            LeseNASMitDateien Leser = new LeseNASMitDateien(Shell, Config, Datei);
            Assert.That(Leser.DoIt(), Is.True);
            return Leser.Bestand;
        }
    }

    /// <summary>
    /// Tests on the sample stock, read through LeseNAS into a directory of their own, with the
    /// options initialised as the shell does and file names preset. They begin behind the demo
    /// switch, whatever an earlier test left: the factory's tool never turns it off.
    /// </summary>
    public abstract class MitBeispielbestand
    {
        protected string Verzeichnis;
        internal Shell Shell;
        protected DXFAusgabeOptionen Optionen;
        protected IAX_Bestandsdatenauszug Bestand;

        [SetUp]
        public void LeseBestand()
        {
            Verzeichnis = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Verzeichnis);
            NortaZa.XanaDu = true;
            Shell = new Shell();
            Optionen = new DXFAusgabeOptionen();
            ((IDXFAusgabeOptionen)Optionen).Initialize();
            Bestand = LeseNASMitDateien.LeseBeispiel(Shell, Optionen, Verzeichnis);
            Optionen.VorgabeDateinamen = true;
        }

        [TearDown]
        public void LöscheVerzeichnis()
        {
            Directory.Delete(Verzeichnis, true);
        }
    }
}
