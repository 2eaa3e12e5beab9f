/*
 * Reads the NAS files the user picks into one Bestandsdatenauszug and passes the outcome on to the
 * options. DoIt gets the file list from WähleDateien, and Lese then drives the read. Lese first
 * points the static message delegates of FM_NAS_AttributBase and gml_ at the mediator's log file
 * and subscribes to the progress and status events of the Bestand. It then feeds one XmlReader per
 * stream from StreamProvider into the same Bestand and finishes with AbschlussAktion. Its finally
 * block undoes all of this wiring whether the read succeeds or fails.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Liest Bestandsdaten (NAS als xml/nas, auch in zip-Archiven oder gz-gepackt), die der
    /// Anwender auswählt, in einen Bestandsdatenauszug und meldet Fortschritt, Status und Fehler
    /// an den Mediator. Die Meldungen der NAS-Klassen gehen in dessen Logdatei.
    /// </summary>
    public class LeseNAS : ILeseNAS
    {
        /// <summary>
        /// Supplies the log file and passwords, and receives message boxes, progress, status lines
        /// and the wait cursor.
        /// </summary>
        private readonly IMediatorCallBacksToShell Mediator;
        private readonly IDXFAusgabeOptionen Config;
        /// <summary>
        /// Replaced by a new, empty Bestand in Lese unless Config.Hinzu is set and a Bestand
        /// exists; the Bestand property returns whatever this holds after the last read.
        /// </summary>
        private IAX_Bestandsdatenauszug _Bestand;

        public LeseNAS(IMediatorCallBacksToShell Mediator, IAX_Bestandsdatenauszug Bestand, IDXFAusgabeOptionen Config)
        {
            this.Mediator = Mediator;
            this.Config = Config;
            _Bestand = Bestand;
        }

        /// <summary>
        /// Same as the other constructor with Config and Bestand swapped; both orders give the same
        /// state.
        /// </summary>
        public LeseNAS(IMediatorCallBacksToShell Mediator, IDXFAusgabeOptionen Config, IAX_Bestandsdatenauszug Bestand)
            : this(Mediator, Bestand, Config)
        {
        }

        public IAX_Bestandsdatenauszug Bestand
        {
            get { return _Bestand; }
        }

        /// <summary>
        /// Fragt nach den Dateien und liest sie; false, wenn der Anwender abbricht oder eine Datei
        /// nicht gelesen werden kann.
        /// </summary>
        public bool DoIt()
        {
            // WähleDateien is protected virtual, so a subclass can supply the list without showing
            // the dialog.
            string[] Dateien = WähleDateien();
            // Both cancel (null) and an empty list return false before the Bestand, the log or any
            // event is touched.
            if (Dateien == null || Dateien.Length == 0)
                return false;
            return Lese(Dateien);
        }

        /// <summary>
        /// Der Dialog zur Auswahl der Bestandsdateien; null bei Abbruch.
        /// </summary>
        protected virtual string[] WähleDateien()
        {
            // Because Multiselect is true, FileNames holds every selected file; the using block
            // disposes the dialog.
            using (OpenFileDialog Dialog = new OpenFileDialog())
            {
                Dialog.Title = "Bestandsdaten lesen";
                Dialog.Filter = "NAS-Bestandsdaten (*.xml;*.nas;*.zip;*.gz)|*.xml;*.nas;*.zip;*.gz|Alle Dateien (*.*)|*.*";
                Dialog.Multiselect = true;
                return Dialog.ShowDialog() == DialogResult.OK ? Dialog.FileNames : null;
            }
        }

        private bool Lese(string[] Dateien)
        {
            // With Hinzu set, the new files are added to the existing Bestand; otherwise each call
            // starts over with a fresh one.
            if (!Config.Hinzu || _Bestand == null)
                _Bestand = new AX_Bestandsdatenauszug();
            ILogFile LogFile = Mediator.LogFile;
            // The log lies beside the first file, with its extension swapped; for example,
            // Daten\a.xml gives Daten\a.log.
            LogFile.DateiName = Path.ChangeExtension(Dateien[0], ".log");
            // These delegates are static, so messages from the NAS classes reach this log only
            // while Lese runs; the finally block sets them back to null.
            FM_NAS_AttributBase.Delegate_SchreibeMeldung = LogFile.SchreibeMeldung;
            gml_.Delegate_SchreibeMeldung = LogFile.SchreibeMeldung;
            // Subscribing on each call and unsubscribing in finally keeps repeated reads into the
            // same Bestand from stacking handlers.
            _Bestand.LeseXmlStartend += ZeigeFortschritt;
            _Bestand.LeseXmlFortschreitend += ZeigeFortschritt;
            _Bestand.Statusmeldend += ZeigeStatus;
            Mediator.SetUseWaitCursor(true);
            // Starts at the first file, so an error raised before the first stream is opened still
            // names a file.
            string Datei = Dateien[0];
            try
            {
                StreamProvider Streams = new StreamProvider(Dateien);
                // Bridges the provider's events to the mediator: the mediator supplies a password
                // for each file name, and the provider's error messages go to a message box.
                Streams.Passwort += (Sender, e) => e.Passwort = Mediator.Ermittlepasswort(e.FileName);
                Streams.Errormessage += (Sender, e) => Mediator.ShowMessageBox("Bestandsdaten lesen", e.Message);
                foreach (StreamDescription Stream in Streams)
                {
                    // Tracks the stream being read, so the catch block names the file that failed.
                    Datei = Stream.FileName;
                    using (XmlReader Reader = XmlReader.Create(Stream.Stream))
                    {
                        // Skips the declaration, comments and whitespace, so LeseBestand starts on
                        // the root element.
                        Reader.MoveToContent();
                        _Bestand.LeseBestand(Reader);
                    }
                }
                // Runs once, after all streams. The status line counts the selected files, not the
                // streams; for example, "1234 Objekte aus 2 Datei(en) gelesen."
                int Anzahl = _Bestand.AbschlussAktion();
                // The options are taken over only after a successful read; after an exception
                // Config keeps its previous values.
                ÜbernehmeOptionen(Dateien[0]);
                Mediator.SchreibeStatusZeile(Anzahl + " Objekte aus " + Dateien.Length + " Datei(en) gelesen.");
                return true;
            }
            catch (Exception Fehler)
            {
                // Any exception ends the whole read at the failing stream. Objects already read
                // stay in _Bestand, and the method returns false.
                Mediator.ShowMessageBox("Bestandsdaten lesen", Datei + " kann nicht gelesen werden: " + Fehler.Message);
                return false;
            }
            finally
            {
                // Runs on both success and failure: it resets the cursor, removes the handlers,
                // closes the log and clears the static delegates.
                Mediator.SetUseWaitCursor(false);
                _Bestand.LeseXmlStartend -= ZeigeFortschritt;
                _Bestand.LeseXmlFortschreitend -= ZeigeFortschritt;
                _Bestand.Statusmeldend -= ZeigeStatus;
                LogFile.SchließeLog();
                FM_NAS_AttributBase.Delegate_SchreibeMeldung = null;
                gml_.Delegate_SchreibeMeldung = null;
            }
        }

        /// <summary>
        /// Was die Ausgaben aus dem gelesenen Bestand brauchen; die Ausgabedateien heißen wie die
        /// erste Bestandsdatei.
        /// </summary>
        private void ÜbernehmeOptionen(string Datei)
        {
            Config.HatBestandsdaten = true;
            Config.Koordinatensysteme = _Bestand.NamenDerKoordinatensysteme;
            Config.StandardKoordinatenSystem = _Bestand.StandardKoordinatenSystem;
            Config.Modelle = _Bestand.NamenDerModelle;
            // Directory plus the name without extension; for example, Daten\a.xml gives Daten\a.
            Config.DateiNameOhneEndung = Path.Combine(Path.GetDirectoryName(Datei), Path.GetFileNameWithoutExtension(Datei));
        }

        private void ZeigeFortschritt(object Sender, LeseXmlInitProgressBarEventArgs e)
        {
            // The start event and the progress event share this handler.
            Mediator.InitProgressBar(e.StartValue, e.EndValue, e.CurrentValue);
        }

        private void ZeigeStatus(object Sender, StatusmeldungEventArgs e)
        {
            Mediator.SchreibeStatusZeile1(e.Meldung);
        }
    }
}
