/*
 * Converts a fixed-column CSV point list into NAS XML update orders and keeps the user's settings
 * in an XML file under the roaming application data folder. The UI first checks an input file,
 * optionally reads existing inventory data, and then calls DoStart. DoStart asks for the output
 * path, reads the CSV line by line, and sorts each matching point as new, changed or unchanged
 * against the inventory. New and changed points go into a Fortführungsauftrag, and unchanged ones
 * into a separate inventory extract. Afterwards, assigned-point links are wired between the
 * resulting objects and the settings are serialized. Status text, progress values and message
 * requests pass through the Config object and the MvvmLight Messenger, and the static checking
 * methods reach the settings through the static _Config mirror.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Xml.Serialization;
using GalaSoft.MvvmLight.Messaging;
using GCR60;
using GCRNAS_Basistool_ClassFactory;
using Microsoft.Win32;
using PelroTro;
using PelroTro.FenteNor;

namespace RalviNex
{
    /// <summary>
    /// Single shared model that also serves as the callback shell for the NAS reader. Construction
    /// loads or creates Config before anything else, so every status or message call depends on
    /// Initialize having run.
    /// </summary>
    public sealed class CSVNAS_Model : IMediatorCallBacksToShell
    {
        /// <summary>
        /// Backing field for getInstance; null until the first call.
        /// </summary>
        static private CSVNAS_Model _Instance;
        /// <summary>
        /// The update order of the current run, replaced by ProduceXml with either the NRW variant
        /// or the default variant.
        /// </summary>
        PelroTro.FenteNor.AX_Fortführungsauftrag Fortführungsauftrag;
        //Config
        private string cFileConfig;
        public ConfigNASPunktausgabe Config;
        //Eingabedatei
        private bool _IsAusgabeDateiTested = false;
        /// <summary>
        /// Inventory read from NAS; starts as an empty extract so that lookups work before any data
        /// is read.
        /// </summary>
        IAX_Bestandsdatenauszug BestandVorhanden;
        /// <summary>
        /// Extract collecting the unchanged but used points; created only after inventory data has
        /// been read.
        /// </summary>
        IAX_Bestandsdatenauszug BestandAbgabe;
        public int AnzahlUnveränderterPunkte { get; set; }
        int AnzahlNeuerOderVeränderterPunkte = 0;
        /// <summary>
        /// Inventory point found by the most recent lookup, shared between PrüfeAufVorhandenenPunkt
        /// and the change checks that follow it.
        /// </summary>
        IAX_Punkte BestandsPunkt;

        private string _Lizenznehmer;
        private string _ProgrammName;
        private ILogFile _LogFile;
        /// <summary>
        /// Per-run maps keyed by point number: inventory points touched by the CSV, objects added
        /// or changed in the order, and CSV points that name an assigned point.
        /// </summary>
        Dictionary<string, IAX_Punkte> Bestandspunkte;
        Dictionary<string, IAX_Punkte> Neupunkte;
        Dictionary<string, ALKIS_Punkt> AlkisPunkte;
        /// <summary>
        /// Static reference to the instance, set at the end of the constructor.
        /// </summary>
        private static CSVNAS_Model Model;
        /// <summary>
        /// Static mirror of Config for the static status and checking methods; reassigned whenever
        /// Config is replaced.
        /// </summary>
        private static ConfigNASPunktausgabe _Config;




        /// <summary>
        /// Creates the single shared model on first call. NortaZa.XanaDu is set to false only
        /// at that point, never on later calls.
        /// </summary>
        public static CSVNAS_Model getInstance()
        {
            if (_Instance == null)
            {
                _Instance = new CSVNAS_Model();
                NortaZa.XanaDu = false;
            }
            return _Instance;
        }

        CSVNAS_Model()
        {
            Initialize();
            Model = this;
        }

        //Punktummer
        //Rechtswert	se 16-28	
        //Hochwert	se 29-40	
        //Objektart	se 41-45	
        //Art der Vermarkung aus Vermarkung se 47-50	
        //GST(Güte der Bestimmung des Koordinatensystems) se 52-55	
        //KST(Güte der Koordinatenbestimmung) se 57-61	
        //Herkunft - Güte der Bestimmung der Höhe Herkunft 63-66	
        //LST Lagestatus des Punktes LST 67-69 	
        //Fortführungszustand INS 70:73
        //ZST  Zustand des Punktes ZST 74-78
        //ZSt in welchem Sinn ZSTLand 79-81 
        //LZK lagezuverlässigkeitskennzeichen LZK 82-83	
        //BZA Bezugskennzeichen BZA 84-88	
        //ZugeordneterPunkt Punktnummer2 89-103

        private static int PNum = 1;
        /// <summary>
        /// Each constant is the 1-based column of the delimiter that opens a field, so the field's
        /// text starts at that same number used as a 0-based index. Example: Rechts = 16 puts the
        /// delimiter at index 15, and the field text starts at index 16.
        /// </summary>
        private static int Rechts = 16;
        private static int Hoch = 29;
        private static int Objektart = 41;
        private static int Vermarkung = 47;
        private static int GST = 52;
        private static int Status = 57;
        /// <summary>
        /// The delimiter before the origin field sits at index 61, so the 4-character status field
        /// read from index 57 ends just before it.
        /// </summary>
        private static int herkunft = 62;
        private static int LST = 67;
        private static int INS = 70;
        private static int ZST = 74;
        private static int ZSTLand = 79;
        private static int LZK = 82;
        private static int BZA = 84;
        private static int ZugeordneterPunkt = 89;

        /// <summary>
        /// The config path must exist before Initialize_Config reads it, and the log file is
        /// created before any settings message could be raised.
        /// </summary>
        void Initialize()
        {
            Initialize_ConfigPfad();
            _LogFile = new GCRNAS_Basistool_ClassFactory.GCRNAS_Basistool_ClassFactory().MakeLogFile();
            Initialize_Config();
            BestandVorhanden = new PelroTro.FenteNor.AX_Bestandsdatenauszug();
            MitBestand = false;
        }

        /// <summary>
        /// Only a file that passes the check is taken over. In that case the output names are
        /// derived from it at once.
        /// </summary>
        public void ÜbernehmeEingabeDatei(string FileName)
        {
            if (PrüfeEingabedatei(FileName))
            {
                Config.Eingabedatei = FileName;
                DoNamederAusgabedateiNachEingabedatei();
                SchreibeStatusZeile("CSV-Datei erfolgreich gelesen.");
            }
        }

        /// <summary>
        /// A null name throws, but an empty or whitespace name returns false with no message and
        /// leaves the button flags untouched. Only the first line is checked for the delimiter
        /// layout. For an empty file, ReadLine gives null, the delimiter test throws, and the catch
        /// reports the failure and returns false.
        /// </summary>
        public bool PrüfeEingabedatei(string CSVDatei)
        {
            if (CSVDatei == null)
            {
                throw new ArgumentNullException("CSVDatei");
            }

            bool res = false;
            try
            {
                if (!string.IsNullOrWhiteSpace(CSVDatei))
                {
                    if (File.Exists(CSVDatei))
                    {
                        StreamReader sr = new StreamReader(CSVDatei);
                        string sLine = sr.ReadLine();
                        if (TestAufDelimiter(sLine))
                        {
                            res = true;
                        }
                        else
                        {
                            ShowMessageBox("Prüfen der Eingabedatei"
                                         , "Die Datei: \r\n" + CSVDatei + "\r\n ist keine geeignete Datei!\r\n" + sLine);
                        }
                        sr.Close();
                    }
                    else
                    {
                        ShowMessageBox("Prüfen der Eingabedatei"
                                     , "Die Datei: \r\n" + CSVDatei + "\r\n existiert nicht!");
                    }
                    // Both the OK and the read-inventory buttons follow the check result,
                    // including on a missing file.
                    Config.pbOKEnabled = res;
                    Config.pbLeseBestandEnabled = res;
                }
            }
            catch (Exception e)
            {
                ShowMessageBox("Prüfen der Eingabedatei", CSVDatei + "\r\n Prüfung gescheitert.\r\n" + e.ToString());
            }
            return res;
        }

        /// <summary>
        /// Accepts a line when every delimiter is a comma, or when every delimiter is a semicolon;
        /// mixed delimiters fail both tests.
        /// </summary>
        internal static bool TestAufDelimiter(string sLine)
        {
            if (sLine == null)
            {
                throw new ArgumentNullException("sLine");
            }

            return TestAufDelimiter(sLine, ",") || TestAufDelimiter(sLine, ";");
        }

        /// <summary>
        /// Checks the delimiter positions from Rechts through LZK, the last being index 81, so a
        /// line shorter than 82 characters throws inside Substring. The empty catch turns that into
        /// false. The BZA and assigned-point delimiters are not checked.
        /// </summary>
        internal static bool TestAufDelimiter(string sLine, string Delim)
        {
            bool result = false;
            try
            {
                if (sLine.Substring((Rechts - 1), 1) == Delim)
                {
                    if (sLine.Substring((Hoch - 1), 1) == Delim)
                    {
                        if (sLine.Substring((Objektart - 1), 1) == Delim)
                        {
                            if (sLine.Substring((Vermarkung - 1), 1) == Delim)
                            {
                                if (sLine.Substring((GST - 1), 1) == Delim)
                                {
                                    if (sLine.Substring((Status - 1), 1) == Delim)
                                    {
                                        if (sLine.Substring((herkunft - 1), 1) == Delim)
                                        {
                                            if (sLine.Substring((LST - 1), 1) == Delim)
                                            {
                                                if (sLine.Substring((INS - 1), 1) == Delim)
                                                {
                                                    if (sLine.Substring((ZST - 1), 1) == Delim)
                                                    {
                                                        if (sLine.Substring((ZSTLand - 1), 1) == Delim)
                                                        {
                                                            if (sLine.Substring((LZK - 1), 1) == Delim)
                                                            {
                                                                result = true;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// In the NRW case only file names are built, for example "p.csv" becomes "p_N.xml" and
        /// "p_A.xml". Otherwise the names are FF_ and BA_ plus the application number, placed in
        /// the input's directory.
        /// </summary>
        void DoNamederAusgabedateiNachEingabedatei()
        {
            string CSVDatei = Config.Eingabedatei;
            if (Config.NRW)
            {
                Config.Ausgabedatei = Path.GetFileNameWithoutExtension(CSVDatei) + "_N.xml";
                Config.DateiNameUnverändertePunkte = Path.GetFileNameWithoutExtension(CSVDatei) + "_A.xml";
            }
            else
            {
                // Until inventory data with an application number has been read, the literal text
                // "Amtsnummer" takes its place, giving for example FF_Amtsnummer.xml.
                String Amtsnummer = "Amtsnummer";
                if (BestandAbgabe != null)
                {
                    if (BestandAbgabe.Antragsnummer != null)
                    {
                        Amtsnummer = BestandAbgabe.Antragsnummer;
                    }
                }
                string Ausgabedatei = Path.GetDirectoryName(CSVDatei) + "\\FF_" + Amtsnummer + ".xml";
                Config.Ausgabedatei = Ausgabedatei;
                string DateinameUnverändertePunkte = Path.GetDirectoryName(CSVDatei) + "\\BA_" + Amtsnummer + ".xml";
                Config.DateiNameUnverändertePunkte = DateinameUnverändertePunkte;
            }
        }

        /// <summary>
        /// The reader gets this model as its callback shell and fills BestandVorhanden. Nothing
        /// changes if DoIt returns false.
        /// </summary>
        public void DoLeseBestandsdaten()
        {
            PelroTro.FenteNor.ILeseNAS LeseNAS
                = new PelroTro.FenteNor.LeseNAS(this
                                                       , BestandVorhanden
                                                       , new PelroTro.FenteNor.DXFAusgabeOptionen());
            if (LeseNAS.DoIt())
            {
                BereiteDieBestandsdateiFürDieAusgabeVor(LeseNAS);
                SchreibeStatusZeile("Bestandsdaten-Datei erfolgreich gelesen.");
                // The built-in coordinate system choices are replaced by the standard system of
                // the inventory, followed by every system named in it.
                Config.ListeLagestaten.Clear();
                SchreibeStatusZeile("Liste LS: ");
                Config.ListeLagestaten.Add(BestandVorhanden.StandardKoordinatenSystem);
                foreach (string s in BestandVorhanden.NamenDerKoordinatensysteme)
                {
                    SchreibeStatusZeile("LS: " + s);
                    Config.ListeLagestaten.Add(s);
                }

                SchreibeStatusZeile("LS: " + BestandVorhanden.StandardKoordinatenSystem);
                Config.StandardKoordinatenSystem = BestandVorhanden.StandardKoordinatenSystem;
            }
        }

        public bool MitBestand { get; set; }

        /// <summary>
        /// Order matters here. BestandAbgabe has to exist, and take the application number, before
        /// the file names are rebuilt from that number.
        /// </summary>
        private void BereiteDieBestandsdateiFürDieAusgabeVor(PelroTro.FenteNor.ILeseNAS LeseNAS)
        {
            BestandVorhanden = LeseNAS.Bestand;
            ErzeugeBestandAbgabe();
            MitBestand = true;
            DoNamederAusgabedateiNachEingabedatei();
        }

        /// <summary>
        /// The counter is reset here because ÜbernehmeBestandspunkt increments it while ProduceXml
        /// runs. The second dialog appears only with inventory data, and the settings are saved
        /// only if the first dialog was confirmed.
        /// </summary>
        public void DoStart()
        {
            AnzahlUnveränderterPunkte = 0;
            if (DoAuswahlAusgabeDatei())
            {
                AnzahlNeuerOderVeränderterPunkte = ProduceXml();
                SchreibeStatusZeile(AnzahlNeuerOderVeränderterPunkte.ToString() + " neue oder geänderte Punkte erfolgreich geschrieben.");
                if (MitBestand)
                {
                    if (DoAuswahlAusgabeDateiBestand())
                    {
                        AusgabeAltbestand();
                        SchreibeStatusZeile("\r\n" + AnzahlUnveränderterPunkte.ToString() + " unveränderte Punkte erfolgreich geschrieben.");
                    }
                }
                SerializeConfig();
            }
        }

        #region Dateiauswahl

        /// <summary>
        /// Offers the configured name and stores the chosen path only on confirmation; cancel
        /// returns false.
        /// </summary>
        private bool DoAuswahlAusgabeDatei()
        {
            string Ausgabedatei = Config.Ausgabedatei;
            SaveFileDialog AusgabeDialog = new SaveFileDialog();
            AusgabeDialog.FileName = Ausgabedatei;
            AusgabeDialog.Title = "Datei mit den geänderten und neuen Punkten";
            AusgabeDialog.Filter = "NAS-Daten (*.xml)|*.xml";

            if ((bool)AusgabeDialog.ShowDialog())
            {
                Config.Ausgabedatei = AusgabeDialog.FileName;
                _IsAusgabeDateiTested = true;
            }
            else
            {
                _IsAusgabeDateiTested = false;
            }
            return _IsAusgabeDateiTested;
        }

        /// <summary>
        /// Same pattern as DoAuswahlAusgabeDatei, but for the extract with the unchanged points.
        /// </summary>
        private bool DoAuswahlAusgabeDateiBestand()
        {
            string Ausgabedatei = Config.DateiNameUnverändertePunkte;
            SaveFileDialog AusgabeDialog = new SaveFileDialog();
            AusgabeDialog.FileName = Ausgabedatei;
            AusgabeDialog.Title = "Datei mit den unveränderten, aber benutzten Punkten";
            AusgabeDialog.Filter = "NAS-Daten (*.xml)|*.xml";

            if ((bool)AusgabeDialog.ShowDialog())
            {
                Config.DateiNameUnverändertePunkte = AusgabeDialog.FileName;
                _IsAusgabeDateiTested = true;
            }
            else
            {
                _IsAusgabeDateiTested = false;
            }
            return _IsAusgabeDateiTested;
        }
        #endregion


        /// <summary>
        /// Starts a fresh extract that takes the status, application number and recipient from the
        /// read inventory. The licensee and program name come from this model.
        /// </summary>
        private void ErzeugeBestandAbgabe()
        {
            BestandAbgabe = new PelroTro.FenteNor.AX_Bestandsdatenauszug();
            BestandAbgabe.MainProgrammAndVersion = ProgrammName;
            BestandAbgabe.Lizenznehmer = Lizenznehmer;
            BestandAbgabe.Erläuterung = "";
            BestandAbgabe.Erfolgreich = BestandVorhanden.Erfolgreich;
            BestandAbgabe.Antragsnummer = BestandVorhanden.Antragsnummer;
            BestandAbgabe.EmpfängerDirekt = BestandVorhanden.EmpfängerDirekt;
            ErzeugeBestandAbgabe_HoleKoordinatensystem();
        }

        /// <summary>
        /// Copies each coordinate system of the inventory into the extract, together with its
        /// decimal count and standard flag.
        /// </summary>
        void ErzeugeBestandAbgabe_HoleKoordinatensystem()
        {
            for (int Index = 0; Index <= BestandVorhanden.crsCount - 1; Index++)
            {
                string crs = BestandVorhanden.getCrsByIndex(Index);
                AA_Koordinatenreferenzsystemangaben koodSystem = (AA_Koordinatenreferenzsystemangaben)BestandVorhanden.getKoordinatenSystemByCrs(crs);
                AA_Koordinatenreferenzsystemangaben zielkoodSystem = (AA_Koordinatenreferenzsystemangaben)BestandAbgabe.AddKoordinatensystem(crs);
                zielkoodSystem.anzahlDerNachkommastellen = koodSystem.anzahlDerNachkommastellen;
                zielkoodSystem.standard = koodSystem.standard;
            }
        }

        /// <summary>
        /// Writes the whole extract in one pass, overwriting any existing file at the chosen path.
        /// </summary>
        void AusgabeAltbestand()
        {
            StreamWriter sw = new StreamWriter(Config.DateiNameUnverändertePunkte);
            sw.Write(BestandAbgabe.Write_XML());
            sw.Close();
            ShowMessageBox("Ausgabe NAS-ERH BA", AnzahlUnveränderterPunkte.ToString() + " benutzte, aber unveränderte Punkte erfolgreich geschrieben.");
        }

        /// <summary>
        /// Reads the 5-character object type at index 41 and appends ";" before searching, so only
        /// whole codes match. Example: "11003" becomes "11003;" and is found, while a blank field
        /// becomes "     ;" and is not. The caller pads the line first.
        /// </summary>
        internal bool IsPunktMitObjektart(string sLine)
        {
            return "11003;13001;13002;13003;31005;51011;61009;".Contains(sLine.Substring(Objektart, 5) + ";");
        }

        internal static ALKIS_Punkt ErzeugeAlkisPunkt()
        {
            return new ALKIS_Punkt();
        }

        /// <summary>
        /// Reads a padded line by fixed positions into a new point. Any old-value fields are filled
        /// later, by the change checks.
        /// </summary>
        internal static ALKIS_Punkt ErzeugeAlkisPunktAusString(string sLine, ConfigNASPunktausgabe Config)
        {
            ALKIS_Punkt AlkisPunkt = ErzeugeAlkisPunkt();

            // The state part of the responsible office defaults to "05" and is replaced only when
            // the 2-character field at index 79 is not blank.
            AlkisPunkt.ZuständigeStelleLand = "05";

            //sicherstellen, dass der string nicht zu kurz wird.
            sLine = SicherstellendasMindestlängeErreicht(sLine);

            if (sLine.Substring(ZSTLand, 2) != "  ")
            {
                AlkisPunkt.ZuständigeStelleLand = sLine.Substring(ZSTLand, 2);
            }
            AlkisPunkt.ZuständigeStelleStelle = sLine.Substring(ZST, 4);
            AlkisPunkt.ZuständigeStelleAbmarkung = Config.Dienststellenschlüssel;

            AlkisPunkt.PKN = sLine.Substring((PNum - 1), 15);
            double d = 0;
            // The first two characters of the Rechts field are skipped, so indices 18 to 27 are
            // parsed. The point is turned into a comma before parsing with the current culture,
            // and on a parse failure TryParse sets d to 0, so Hoch never keeps the Rechts value.
            Double.TryParse(sLine.Substring(Rechts + 2, 10).Replace('.', ','), out d);
            AlkisPunkt.Rechts = d;
            Double.TryParse(sLine.Substring(Hoch, 11).Replace('.', ','), out d);
            AlkisPunkt.Hoch = d;
            AlkisPunkt.Objektart = sLine.Substring(Objektart, 5);
            AlkisPunkt.Vermarkung = sLine.Substring(Vermarkung, 4);
            AlkisPunkt.GST = sLine.Substring(GST, 4);
            AlkisPunkt.koordinatenstatus = sLine.Substring(Status, 4);
            // The position status is not read from the line; it is the standard coordinate system
            // from the settings.
            AlkisPunkt.Lagestatus = Config.StandardKoordinatenSystem;
            AlkisPunkt.herkunft = sLine.Substring(herkunft, 4);


            // Index 70 equals INS. Only the exact text "INS" marks the point as new; any other
            // text, or blanks, leaves it as not new.
            if (sLine.Substring(70, 3) == "INS")
            {  //Ins und Fort 
                AlkisPunkt.Neu = true;
            }
            else
            {  //Fsr und leer
                AlkisPunkt.Neu = false;
            }

            AlkisPunkt.LZK = sLine.Substring(LZK, 1);
            AlkisPunkt.BZA = sLine.Substring(BZA, 4);

            // The assigned point stays unset when its 15-character field at index 89 is blank.
            if (!String.IsNullOrWhiteSpace(sLine.Substring(ZugeordneterPunkt, 15)))
            {
                AlkisPunkt.ZugeordneterPunkt = sLine.Substring(ZugeordneterPunkt, 15);
            }

            AlkisPunkt.SaveOld();
            return AlkisPunkt;
        }

        /// <summary>
        /// Pads to 105 characters, which is the end of the 15-character assigned-point field at
        /// index 89 plus one. That is the same length the input loop uses.
        /// </summary>
        internal static string SicherstellendasMindestlängeErreicht(string sLine)
        {
            return sLine.PadRight(ZugeordneterPunkt + 16);
        }

        #region <<Bereich Interface>>

        /// <summary>
        /// Closing only saves the settings.
        /// </summary>
        public void Close()
        {
            SerializeConfig();
        }

        /// <summary>
        /// The setter keeps only characters whose code is 32 or above, walking the value with
        /// 1-based positions. A character whose code lookup throws is printed to the console and
        /// dropped. A null value fails when Length is read.
        /// </summary>
        public string Lizenznehmer
        {
            get { return _Lizenznehmer; }
            set
            {
                int l = value.Length;
                string li = "";
                for (int i = 1; i <= l; ++i)
                {
                    string s = PelroTro.FMString.SubStr3(value, i, 1);
                    s = PelroTro.FMString.SubStr3(value, i, 1);
                    try
                    {
                        if (PelroTro.FMString.Asc(s) >= 32)
                        {
                            li = li + s;
                        }
                    }
                    catch
                    {
                        System.Console.WriteLine("'" + s + "'");
                    }
                }
                _Lizenznehmer = li;
            }
        }

        public string ProgrammName
        {
            get { return _ProgrammName; }
            set { _ProgrammName = value; }
        }

        /// <summary>
        /// Unlike ÜbernehmeEingabeDatei, this setter rebuilds the output names even when the check
        /// fails, and it then uses the previous input file.
        /// </summary>
        public string CSV_Datei
        {
            set
            {
                if (PrüfeEingabedatei(value))
                {
                    Config.Eingabedatei = value;
                }
                DoNamederAusgabedateiNachEingabedatei();
            }
        }

        /// <summary>
        /// Interface member; it returns an empty string for any file.
        /// </summary>
        public string Ermittlepasswort(string FileName)
        {
            return "";
        }

        public void SchreibeStatusZeile1(string Message)
        {
        }

        public void SchreibeStatusZeile(string Message)
        {
            _SchreibeStatusZeile(Message);
        }

        /// <summary>
        /// Adds the newest message at the top of the status text. Because it goes through the
        /// static _Config, the model must already be constructed.
        /// </summary>
        public static void _SchreibeStatusZeile(string Message)
        {
            _Config.StatusZeile = Message + "\r\n" + _Config.StatusZeile;
        }

        public void SetUseWaitCursor(bool State)
        {
        }

        /// <summary>
        /// The third parameter is stored as the current progress value.
        /// </summary>
        public void InitProgressBar(int Startwert, int Endwert, int Schritt)
        {
            Config.ProgressbarStartwert = Startwert;
            Config.ProgressbarEndwert = Endwert;
            Config.ProgressbarWert = Schritt;
        }

        /// <summary>
        /// Uses a timeout of 1000; its unit is decided by whoever handles the message.
        /// </summary>
        public void ShowMessageBox(string Titel, string Meldung)
        {
            ShowMessageBox(Titel, Meldung, 1000);
        }

        /// <summary>
        /// Title, text and timeout are left in the properties below, and the Messenger token only
        /// signals the UI to read them. They must therefore be set before Send. The message is also
        /// copied into the status text.
        /// </summary>
        public void ShowMessageBox(string Titel, string Meldung, int Timeout)
        {
            MessageTitel = Titel;
            MessageMeldung = Meldung;
            MessageTimeout = Timeout;
            Messenger.Default.Send(SYBEVAN_CsvNachNasErhMessages.ShowMessageBox);
            SchreibeStatusZeile(Titel + ": " + Meldung);
        }

        public string MessageTitel
        { get; set; }

        public string MessageMeldung
        { get; set; }

        public int MessageTimeout
        { get; set; }

        public PelroTro.FenteNor.ILogFile LogFile
        {
            get { return _LogFile; }
        }
        #endregion

        /// <summary>
        /// Builds the update order for the whole input file and returns the number of new or
        /// changed points. The static output mode of the XML base is set for the NRW case and set
        /// back to AX_Objekt afterwards. No file is written when no point qualified.
        /// </summary>
        int ProduceXml()
        {
            Bestandspunkte = new Dictionary<string, IAX_Punkte>();
            AlkisPunkte = new Dictionary<string, ALKIS_Punkt>();
            Neupunkte = new Dictionary<string, IAX_Punkte>();
            AnzahlNeuerOderVeränderterPunkte = 0;

            if (Config.NRW)
            {
                PelroTro.FenteNor.FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.GBOFortfuehrungsauftrag;
                Fortführungsauftrag = new PelroTro.FenteNor.GB_Fortführungsauftrag();
            }
            else
            {
                PelroTro.FenteNor.FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.AX_Objekt;
                Fortführungsauftrag = new PelroTro.FenteNor.AX_Fortführungsauftrag();
            }

            Fortführungsauftrag.Lizenznehmer = Lizenznehmer;
            Fortführungsauftrag.ProgrammName = ProgrammName;
            // A static switch that chooses how point locations refer to their points; it follows
            // the setting for every later write.
            PelroTro.FenteNor.AX_Punktort.IstTeilVonÜberPunktkennung = Config.verknüpfungUeberPKZ;
            Fortführungsauftrag.antragsnummer = Config.antragsnummer;
            Fortführungsauftrag.auftragsnummer = Config.auftragsnummer;
            Fortführungsauftrag.profilkennung = Config.profilkennung;
            Fortführungsauftrag.geometriebehandlung = Config.geometriebehandlung;

            StreamReader sr = new StreamReader(Config.Eingabedatei);
            ProduceXMLSchleifeÜberEingabe(sr);
            sr.Close();
            // Links can only be resolved after all lines have been read, because an assigned point
            // may appear later in the file.
            BehandleZugeordnetePunkte();
            if (AnzahlNeuerOderVeränderterPunkte > 0)
            {
                StreamWriter sw = new StreamWriter(Config.Ausgabedatei);
                sw.Write(Fortführungsauftrag.WriteXML());
                sw.Close();
                ShowMessageBox("Ausgabe NAS-ERH FF", AnzahlNeuerOderVeränderterPunkte.ToString() + " neue oder veränderte Punkte erfolgreich geschrieben.");
            }
            else
            {
                ShowMessageBox("Ausgabe NAS-ERH FF", "Die Ausgabe war NICHT erfolgreich.\r\nEs war kein Punkt definiert. Mögliche Ursache:\r\nObjektart Grenzpunkt (11003) oder\r\nBes. Gebäudepunkt (31005) nicht vorhanden.");
            }
            PelroTro.FenteNor.FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.AX_Objekt;
            return AnzahlNeuerOderVeränderterPunkte;
        }

        /// <summary>
        /// Each line is padded to 105 characters, so the fixed-position reads do not fail on short
        /// lines. Lines whose object type is not in the list are skipped.
        /// </summary>
        void ProduceXMLSchleifeÜberEingabe(StreamReader sr)
        {
            while (!sr.EndOfStream)
            {
                string sLine = sr.ReadLine();
                sLine = sLine.PadRight(105, ' ');
                if (IsPunktMitObjektart(sLine))
                {
                    ProduceXMLLeseEinzelnenPunkt(sLine);
                }
            }
        }

        /// <summary>
        /// Without inventory data every accepted line counts as a new point. With inventory data,
        /// the helper decides, and it already handles points that exist.
        /// </summary>
        internal ALKIS_Punkt ProduceXMLLeseEinzelnenPunkt(string sLine)
        {
            ALKIS_Punkt AlkisPunkt = ErzeugeAlkisPunktAusString(sLine, Config);
            SchreibeStatusZeile("Aus CSV: " + AlkisPunkt.PKN);
            bool NeuerPunkt;
            if (MitBestand)
            {
                NeuerPunkt = ProduceXMLLeseEinzelnenPunkt_MitBestand(AlkisPunkt);
            }
            else
            {
                NeuerPunkt = true;
            }


            if (NeuerPunkt)
            {
                ProduceXMLLeseEinzelnenPunkt_NeuerPunkt(AlkisPunkt);
            }


            return AlkisPunkt;
        }

        /// <summary>
        /// Returns true only when the point is missing from the inventory. The assigned point has
        /// to be looked up before the point itself, because each lookup overwrites BestandsPunkt,
        /// and the later check must see the point's own inventory object. CSV points are registered
        /// for linking only here, so without inventory data no links are made.
        /// </summary>
        private bool ProduceXMLLeseEinzelnenPunkt_MitBestand(ALKIS_Punkt AlkisPunkt)
        {
            if (!String.IsNullOrWhiteSpace(AlkisPunkt.ZugeordneterPunkt))
            {
                SchreibeStatusZeile("ZugPkt: " + AlkisPunkt.ZugeordneterPunkt);
                AlkisPunkte[AlkisPunkt.PKN] = AlkisPunkt;
                PrüfeAufVorhandenenPunkt(AlkisPunkt.ZugeordneterPunkt);
            }

            bool NeuerPunkt = !PrüfeAufVorhandenenPunkt(AlkisPunkt);

            if (!NeuerPunkt)
            {
                SchreibeStatusZeile("Aus CSV: " + AlkisPunkt.PKN + " ist alt.");
                ProduceXMLmitBestand(AlkisPunkt);
            }
            return NeuerPunkt;
        }

        /// <summary>
        /// Stores the order's new object under the point number, so links can find it. Later lines
        /// with the same number replace the entry.
        /// </summary>
        private void ProduceXMLLeseEinzelnenPunkt_NeuerPunkt(ALKIS_Punkt AlkisPunkt)
        {
            SchreibeStatusZeile("Aus CSV: " + AlkisPunkt.PKN + " ist neu.");
            Neupunkte[AlkisPunkt.PKN] = Fortführungsauftrag.AddiereNeuenPunkt(AlkisPunkt);
            AnzahlNeuerOderVeränderterPunkte++;
            Config.ProgressbarWert = AnzahlNeuerOderVeränderterPunkte;
        }

        /// <summary>
        /// Relies on BestandsPunkt still holding this point's inventory object from the lookup just
        /// before.
        /// </summary>
        private void ProduceXMLmitBestand(ALKIS_Punkt AlkisPunkt)
        {
            if (PrüfeAufGeändertenPunkt(BestandsPunkt, AlkisPunkt))
            {
                SchreibeStatusZeile("Aus CSV: " + AlkisPunkt.PKN + " ist geändert.");
                ÜbernehmeGeändertenPunkt(AlkisPunkt);
            }
            else
            {
                SchreibeStatusZeile("Aus CSV: " + AlkisPunkt.PKN + " ist unverändert.");
                ÜbernehmeBestandspunkt(AlkisPunkt);
            }
        }

        bool PrüfeAufVorhandenenPunkt(ALKIS_Punkt AlkisPunkt)
        {
            return PrüfeAufVorhandenenPunkt(AlkisPunkt.PKN);
        }

        /// <summary>
        /// A hit also records the point in Bestandspunkte, so link resolution later prefers the
        /// inventory object. A miss leaves BestandsPunkt as it was.
        /// </summary>
        bool PrüfeAufVorhandenenPunkt(string PKN)
        {
            bool result = false;
            if (BestandVorhanden.VermessungspunktePKN.ContainsKey(PKN))
            {
                BestandsPunkt = BestandVorhanden.VermessungspunktePKN[PKN];
                Bestandspunkte[PKN] = BestandsPunkt;
                result = true;
            }
            return result;
        }

        /// <summary>
        /// The inventory object has already been updated in place by the checks, so that same
        /// object is stored for linking.
        /// </summary>
        private void ÜbernehmeGeändertenPunkt(ALKIS_Punkt AlkisPunkt)
        {
            Fortführungsauftrag.AddiereGeändertenPunkt(BestandsPunkt, AlkisPunkt); //Zu ändernder Punkt an Abgabedatei anhängen
            Neupunkte[AlkisPunkt.PKN] = BestandsPunkt;
            AnzahlNeuerOderVeränderterPunkte++;
            Config.ProgressbarWert = AnzahlNeuerOderVeränderterPunkte;
        }

        /// <summary>
        /// Adds two blank comments around two lines with the old and new values, then the point
        /// locations, then the point itself. The number is formatted with "G3" before it is
        /// incremented, so the first entry reads "0." and the twelfth reads "11.".
        /// </summary>
        private void ÜbernehmeBestandspunkt(ALKIS_Punkt AlkisPunkt)
        {
            BestandAbgabe.AddFeature(new AX_Comment(" "));
            BestandAbgabe.AddFeature(new AX_Comment(AnzahlUnveränderterPunkte.ToString("G3") + ". " + BestandsPunkt.KurzBezeichnung3Stellig + " " + AlkisPunkt.GetCommentString_Alt()));
            BestandAbgabe.AddFeature(new AX_Comment(AnzahlUnveränderterPunkte.ToString("G3") + ". " + BestandsPunkt.KurzBezeichnung3Stellig + " " + AlkisPunkt.GetCommentString()));
            BestandAbgabe.AddFeature(new AX_Comment(" "));
            foreach (IAX_Punktort o in BestandsPunkt.AllePunktorte.Values)
            {
                BestandAbgabe.AddFeature(o);
            }
            BestandAbgabe.AddFeature(BestandsPunkt);
            AnzahlUnveränderterPunkte = AnzahlUnveränderterPunkte + 1;
            Config.ProgressbarWert = AnzahlUnveränderterPunkte;
        }

        /// <summary>
        /// Compares the marking first, then one point location. The first selection call also
        /// passes the CSV coordinate status. If it returns false, a second call with only the
        /// standard system is tried, and if that fails too, only the marking counts. The checks
        /// also write the CSV values into the inventory objects.
        /// </summary>
        internal static bool PrüfeAufGeändertenPunkt(IAX_Punkte BestandsPunkt, ALKIS_Punkt AlkisPunkt)
        {
            bool GeändertVermarkung = false;
            bool GeändertPunktort = false;
            _SchreibeStatusZeile("Aus CSV: " + AlkisPunkt.PKN + " PrüfeAufGeändertenPunkt.");
            if (BestandsPunkt.HatVermarkung)
            {
                _SchreibeStatusZeile("Aus CSV: " + AlkisPunkt.PKN + " HatVermarkung.");
                GeändertVermarkung = PrüfeAufGeänderteVermarkung(BestandsPunkt, AlkisPunkt);
                if (GeändertVermarkung)
                {
                    _SchreibeStatusZeile("Aus CSV: " + AlkisPunkt.PKN + " HatVermarkung geändert.");
                }
            };

            _SchreibeStatusZeile("Aus CSV: " + AlkisPunkt.PKN + " SetzeErstenPunktort I." + AlkisPunkt.koordinatenstatus);
            if (BestandsPunkt.SetzeErstenPunktort(_Config.StandardKoordinatenSystem, AlkisPunkt.koordinatenstatus))
            {
                _SchreibeStatusZeile("Aus CSV: " + AlkisPunkt.PKN + " PrüfePunktort I");
                GeändertPunktort = PrüfeAufGeändertenPunktort(BestandsPunkt.AktuellerPunktort, AlkisPunkt);
                if (GeändertPunktort)
                {
                    _SchreibeStatusZeile("Aus CSV: " + AlkisPunkt.PKN + " PrüfePunktort I geändert.");
                }
            }
            else
            {
                _SchreibeStatusZeile("Aus CSV: " + AlkisPunkt.PKN + " SetzeErstenPunktort II.");
                if (BestandsPunkt.SetzeErstenPunktort(_Config.StandardKoordinatenSystem))
                {
                    _SchreibeStatusZeile("Aus CSV: " + AlkisPunkt.PKN + " PrüfePunktort II");
                    GeändertPunktort = PrüfeAufGeändertenPunktort(BestandsPunkt.AktuellerPunktort, AlkisPunkt);
                    if (GeändertPunktort)
                    {
                        _SchreibeStatusZeile("Aus CSV: " + AlkisPunkt.PKN + " PrüfePunktort II geändert.");
                    }
                }
            }

            bool Change = GeändertVermarkung || GeändertPunktort;
            return Change;
        }

        /// <summary>
        /// For each difference, the old value is saved on the CSV point and the inventory point
        /// takes the new value. For boundary points only the first character of BZA is compared, so
        /// "1000" against "1200" is no change. A BZA change returns at once.
        /// </summary>
        internal static bool PrüfeAufGeänderteVermarkung(IAX_Punkte BestandsPunkt, ALKIS_Punkt AlkisPunkt)
        {
            bool Change = false;
            if (BestandsPunkt.Abmarkung != AlkisPunkt.Vermarkung)
            {
                AlkisPunkt._Vermarkung_A = BestandsPunkt.Abmarkung;
                BestandsPunkt.Abmarkung = AlkisPunkt.Vermarkung;
                Change = true;
            }
            if (BestandsPunkt.Objektart == "11003")
            {
                AX_Grenzpunkt BestGrenzpunkt = (AX_Grenzpunkt)BestandsPunkt;
                if (BestGrenzpunkt.BZA.Substring(0, 1) != AlkisPunkt.BZA.Substring(0, 1))
                {
                    AlkisPunkt._BZA_A = BestGrenzpunkt.BZA;
                    BestGrenzpunkt.BZA = AlkisPunkt.BZA;
                    return true;
                }
            }
            return Change;
        }

        /// <summary>
        /// Both checks always run, so coordinates and quality are both updated even when the first
        /// one already reports a change.
        /// </summary>
        internal static bool PrüfeAufGeändertenPunktort(IAX_Punktort Punktort, ALKIS_Punkt AlkisPunkt)
        {
            bool GeändertKoordinate = PrüfeAufGeändertePunktortKoordinate(Punktort, AlkisPunkt);
            bool GeändertQualität = PrüfeAufGeändertePunktortQualität(Punktort, AlkisPunkt);

            return GeändertKoordinate || GeändertQualität;
        }

        /// <summary>
        /// Differences of 0.00001 or less are ignored. Example: 100.000004 against 100.0 differs by
        /// 0.000004 and stays unchanged.
        /// </summary>
        internal static bool PrüfeAufGeändertePunktortKoordinate(IAX_Punktort Punktort, ALKIS_Punkt AlkisPunkt)
        {
            bool result = false;
            if (Math.Abs(Punktort.Rechts - AlkisPunkt.Rechts) > 0.00001)
            {
                AlkisPunkt._Rechts_A = Punktort.Rechts;
                Punktort.Rechts = AlkisPunkt.Rechts;
                result = true;
            }
            if (Math.Abs(Punktort.Hoch - AlkisPunkt.Hoch) > 0.00001)
            {
                AlkisPunkt._Hoch_A = Punktort.Hoch;
                Punktort.Hoch = AlkisPunkt.Hoch;
                result = true;
            }
            return result;
        }

        /// <summary>
        /// A blank LZK in the CSV keeps the inventory value. The status is compared through its
        /// key, but it is saved and replaced through KST.
        /// </summary>
        internal static bool PrüfeAufGeändertePunktortQualität(IAX_Punktort Punktort, ALKIS_Punkt AlkisPunkt)
        {
            bool Change = false;

            if (Punktort.GST != AlkisPunkt.GST)
            {
                AlkisPunkt._GST_A = Punktort.GST;
                Punktort.GST = AlkisPunkt.GST;
                Change = true;
            }

            if (Punktort.herkunft != AlkisPunkt.herkunft)
            {
                AlkisPunkt._herkunft_A = Punktort.herkunft;
                Punktort.herkunft = AlkisPunkt.herkunft;
                Change = true;
            }
            if (AlkisPunkt.LZK != " ")
            {
                if (Punktort.LZK != AlkisPunkt.LZK)
                {
                    AlkisPunkt._LZK_A = Punktort.LZK;
                    Punktort.LZK = AlkisPunkt.LZK;
                    Change = true;
                }
            }

            if (Punktort.koordinatenstatus.Schlüssel != AlkisPunkt.koordinatenstatus)
            {
                AlkisPunkt._koordinatenstatus_A = Punktort.KST;
                Punktort.KST = AlkisPunkt.koordinatenstatus;
                Change = true;
            }
            return Change;
        }
        /// <summary>
        /// For each CSV point with an assigned point, both objects are looked up, with inventory
        /// entries taking priority over new ones. A boundary point linked to a boundary point gets
        /// zeigtAuf. A securing point (13002) is linked both ways to a 13001 or 13003 point. Other
        /// type pairs, and points that cannot be found, are left without links.
        /// </summary>
        void BehandleZugeordnetePunkte()
        {
            IAX_Punkte Punkt = null;
            IAX_Punkte ZugeordneterPunkt = null;
            foreach (ALKIS_Punkt ALKP in AlkisPunkte.Values)
            {
                Punkt = null;
                ZugeordneterPunkt = null;
                if (Bestandspunkte.ContainsKey(ALKP.ZugeordneterPunkt))
                {
                    ZugeordneterPunkt = Bestandspunkte[ALKP.ZugeordneterPunkt];
                }
                else
                {
                    if (Neupunkte.ContainsKey(ALKP.ZugeordneterPunkt))
                    {
                        ZugeordneterPunkt = Neupunkte[ALKP.ZugeordneterPunkt];
                    }
                }

                if (Bestandspunkte.ContainsKey(ALKP.PKN))
                {
                    Punkt = Bestandspunkte[ALKP.PKN];
                }
                else
                {
                    if (Neupunkte.ContainsKey(ALKP.PKN))
                    {
                        Punkt = Neupunkte[ALKP.PKN];
                    }
                }
                if (ZugeordneterPunkt != null && Punkt != null)
                {
                    if (Punkt.Objektart == "11003")
                    {
                        AX_Grenzpunkt Grenzpunkt = (AX_Grenzpunkt)Punkt;
                        if (ZugeordneterPunkt.Objektart == "11003")
                        {
                            Grenzpunkt.zeigtAuf = (AX_Grenzpunkt)ZugeordneterPunkt;
                        }
                    }
                    if (Punkt.Objektart == "13002")
                    {
                        AX_Sicherungspunkt Sicherungspunkt = (AX_Sicherungspunkt)Punkt;

                        if (ZugeordneterPunkt.Objektart == "13001")
                        {
                            AX_Aufnahmepunkt Aufnahmepunkt = (AX_Aufnahmepunkt)ZugeordneterPunkt;
                            Sicherungspunkt.gehoertZu = Aufnahmepunkt;
                            Aufnahmepunkt.hat = Sicherungspunkt;
                        }
                        if (ZugeordneterPunkt.Objektart == "13003")
                        {
                            AX_SonstigerVermessungspunkt Referenzpunkt = (AX_SonstigerVermessungspunkt)ZugeordneterPunkt;
                            Sicherungspunkt.beziehtSichAuf = Referenzpunkt;
                            Referenzpunkt.hat = Sicherungspunkt;
                        }
                    }
                }
            }
        }

        #region <<Bereich Config>>
        /// <summary>
        /// Creates the settings folder under the roaming application data folder if needed;
        /// CreateDirectory does nothing when the folder exists.
        /// </summary>
        void Initialize_ConfigPfad()
        {
            string sAppPfad = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\PelroTro\GCR CSV NAS";
            Directory.CreateDirectory(sAppPfad);
            cFileConfig = sAppPfad + @"\ConfigNASPunktausgabe.xml";
        }

        /// <summary>
        /// Saved settings are loaded, or fresh ones are created. The status text is then cleared,
        /// seven coordinate system names and the progress range 0 to 100 are added, and the static
        /// mirror is set.
        /// </summary>
        void Initialize_Config()
        {
            if (!DeserializeConfig())
            {
                SetNewConfig();
            }
            Config.StatusZeile = "";
            Config.ListeLagestaten.Add("ETRS89_UTM32");
            Config.ListeLagestaten.Add("ETRS89_UTM33");
            Config.ListeLagestaten.Add("ETRS89_UTM34");
            Config.ListeLagestaten.Add("DE_DHDN_3GK2_NW101");
            Config.ListeLagestaten.Add("DE_DHDN_3GK3_NW101");
            Config.ListeLagestaten.Add("DE_DHDN_3GK2_NW177");
            Config.ListeLagestaten.Add("DE_DHDN_3GK3_NW177");
            Config.ProgressbarStartwert = 0;
            Config.ProgressbarEndwert = 100;
            Config.ProgressbarWert = 0;
            _Config = Config;
        }

        /// <summary>
        /// Returns true only when the file exists and could be read. The output file name is
        /// cleared after loading, so it always comes from the current input. Errors are sent to the
        /// UI with a timeout of 0 and make the caller create new settings; the reader is closed in
        /// every case.
        /// </summary>
        private bool DeserializeConfig()
        {
            bool Ergebnis = false;
            StreamReader sw = null;
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(ConfigNASPunktausgabe));
                if (File.Exists(cFileConfig))
                {
                    sw = new StreamReader(cFileConfig);
                    Config = (ConfigNASPunktausgabe)serializer.Deserialize(sw);
                    Config.Ausgabedatei = "";
                    Ergebnis = true;
                }
                else
                {
                    Ergebnis = false;
                }
            }
            catch (Exception e)
            {
                MessageTitel = "CSVNAS_MODEL.DESERIALIZECONFIG";
                MessageMeldung = e.Message;
                MessageTimeout = 0;
                Messenger.Default.Send(SYBEVAN_CsvNachNasErhMessages.ShowMessageBox);
            }
            finally
            {
                if (sw != null)
                {
                    sw.Close();
                }
                sw = null;
            }
            return Ergebnis;
        }

        /// <summary>
        /// Public, so the UI can reset the settings. This replaces the Config object and
        /// _Config.
        /// </summary>
        public void SetNewConfig()
        {
            Config = new ConfigNASPunktausgabe();
            Config.Initialize();
            _Config = Config;
        }

        /// <summary>
        /// Overwrites the settings file with the current Config. Errors are shown as a message and
        /// are not passed on.
        /// </summary>
        private void SerializeConfig()
        {
            StreamWriter tw = null;
            XmlSerializer serializer = null;
            try
            {
                serializer = new XmlSerializer(typeof(ConfigNASPunktausgabe));
                tw = new StreamWriter(cFileConfig);
                serializer.Serialize(tw, Config);
            }
            catch (Exception e)
            {
                ShowMessageBox("Schreibe Config-Datei", e.ToString());
            }
            finally
            {
                if (tw != null)
                {
                    tw.Close();
                }
                tw = null;
                serializer = null;
            }
        }
        #endregion


    }
}
