/*
 * Runs the factory end to end from the console. KonsolenShell implements IShellMediator by writing
 * messages and status lines to the console and doing nothing for the UI calls. Main has the
 * factory build a reader with this shell and a set of options, and stops if the read fails. It
 * then hands the read Bestand to the shell, fills in the output options and calls each factory
 * maker in turn, all with the same shell, options and Bestand. Finally it writes a short log
 * through the factory's log file.
 */
using System;
using System.Collections.Specialized;
using PelroTro.FenteNor;

namespace FabrikBeispiel
{
    /// <summary>
    /// Der Teil des Aufrufers: eine schlichte Shell, die alles, was ihr mitgeteilt wird, auf die
    /// Konsole schreibt.
    /// </summary>
    internal sealed class KonsolenShell : IShellMediator
    {
        /// <summary>
        /// Created once, so every get returns the same log file.
        /// </summary>
        public ILogFile LogFile { get; } = new LogFile();
        public string ProduktName { get { return "FabrikBeispiel"; } }
        public IGCRNASApplication GCRNASApplication { get; set; }
        public IAX_Bestandsdatenauszug Bestand { get; set; }
        /// <summary>
        /// Every get returns a new collection.
        /// </summary>
        public StringCollection MaßstabListe { get { return new StringCollection { "250", "500", "1000" }; } }
        // Wie in der Liste der Shell angehakt: das erste System des Bestands neben seinem Standardsystem.
        public string NameDesErstenGechecktenKoordinatensystems { get { return Bestand.NamenDerKoordinatensysteme.Find(Name => Name != Bestand.StandardKoordinatenSystem); } }

        /// <summary>
        /// Every file gets an empty password.
        /// </summary>
        public string Ermittlepasswort(string FileName) { return ""; }
        public void SchreibeStatusZeile1(string Message) { }
        public void SchreibeStatusZeile(string Message) { Console.WriteLine(Message); }
        public void SetUseWaitCursor(bool State) { }
        public void InitProgressBar(int Startwert, int Endwert, int Schritt) { }
        /// <summary>
        /// CRLF is replaced with a space to keep a message on one console line; a bare "\n" stays.
        /// </summary>
        public void ShowMessageBox(string Titel, string Meldung) { Console.WriteLine(Titel + ": " + Meldung.Replace("\r\n", " ")); }
        /// <summary>
        /// The timeout is ignored; the message is written at once.
        /// </summary>
        public void ShowMessageBox(string Titel, string Meldung, int TimeOut) { ShowMessageBox(Titel, Meldung); }
        public void Close() { }
        public void CloseShell() { Console.WriteLine("Shell geschlossen."); }
        public void DoAuswahlBestandsdaten() { }
        public void DoRechneTransformationsparameter() { }
        public void DoShowAboutGCRALKISBasisTool() { }
        public void DoSchreibeRaus() { }
    }

    internal static class Program
    {
        /// <summary>
        /// Liest die im Dialog gewählte NAS-Datei und ruft jeden Macher der Fabrik auf; die
        /// Ausgaben liegen neben der NAS-Datei.
        /// </summary>
        [STAThread]
        private static int Main()
        {
            var Fabrik = new GCRNAS_Basistool_ClassFactory.GCRNAS_Basistool_ClassFactory();
            KonsolenShell Shell = new KonsolenShell();
            IDXFAusgabeOptionen Optionen = new DXFAusgabeOptionen();
            // Initialize runs before the options reach the reader or any maker.
            Optionen.Initialize();
            ILeseNAS Leser = Fabrik.MakeLeseNAS(Shell, Optionen);
            // DoIt gives false on cancel or on a failed read; the program then ends with exit code
            // 1.
            if (!Leser.DoIt())
            {
                Console.WriteLine("Kein Bestand gelesen.");
                return 1;
            }
            // Must come before NameDesErstenGechecktenKoordinatensystems, which reads
            // Shell.Bestand and fails while it is null.
            Shell.Bestand = Leser.Bestand;
            Console.WriteLine("Bestand gelesen: " + Optionen.DateiNameOhneEndung);
            Optionen.VorgabeDateinamen = true;
            // 1 when the Bestand has a coordinate system other than its standard one; otherwise
            // Find returns null and the count is 0.
            Optionen.CheckedKoordinatensysteme = Shell.NameDesErstenGechecktenKoordinatensystems == null ? 0 : 1;
            Optionen.Eigentümerangaben = true;
            Optionen.PunktDateitypen.AddRange(new[] { "nrwtxt", "nrwcsv", "GSI16", "Einfach", "LiPuLi", "ALKIS" });
            Optionen.EigentümerDateitypen.AddRange(new[] { "Html", "HtmlMiniGis", "Text", "Tabelle", "Hausnummern" });

            // The makers run one after another in this order, each finishing its DoIt before the
            // next starts.
            Fabrik.MakePunktealsTextdateiSchreiber(Shell, Optionen, Shell.Bestand).DoIt();
            Fabrik.MakeEigentümerVerzeichnisSchreiber(Shell, Optionen, Shell.Bestand).DoIt();
            Fabrik.MakeTransformationsparameterRechner(Shell, Optionen, Shell.Bestand).DoIt();
            Fabrik.MakeGrundrissSchreiber(Shell, Optionen, Shell.Bestand).DoIt();
            Fabrik.MakeAlleSignaturenErzeuger(Shell, Optionen, Shell.Bestand).DoIt();
            Fabrik.MakeAboutGCRALKISBasisToolShower(Shell, Optionen, Shell.Bestand).DoIt();
            // ShowDialog blocks until the dialog is closed.
            Fabrik.MakeDXF_Ausgabe_Beendet().ShowDialog();
            ILogFile Protokoll = Fabrik.MakeLogFile();
            // Named after the options' base file name; for example, "Daten\a" gives
            // "Daten\a.Beispiel.log".
            Protokoll.DateiName = Optionen.DateiNameOhneEndung + ".Beispiel.log";
            Protokoll.SchreibeMeldung("Alle Macher aufgerufen.");
            // Closed after the last message, and only then is its name written to the console.
            Protokoll.SchließeLog();
            Console.WriteLine("Protokoll: " + Protokoll.DateiName);
            return 0;
        }
    }
}
