/*
 * Exports the catalogs and objects of an IAX_Bestandsdatenauszug as a set of semicolon-separated
 * text tables, each in its own file whose name is the constructor's path plus a table suffix and
 * ".txt". SchreibeGesamtKopf drives the whole export. Catalog lists are collected in the inherited
 * SB buffer and finished with SchreibeFuß once _DateiName names the target file, while parcel,
 * booking, name-number, address and person objects are streamed straight to StreamWriters. Main
 * writers are opened on the first object of their class. Relation side tables are opened lazily
 * through flag and writer fields and closed in the finally block of the loop method that owns
 * them. Side-table rows pair an owner id with a target id, so they can be joined back to the main
 * tables on the id column.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using PelroTro.FenteNor;
using PelroTro.FM_NAS_HelperClasses;

// ReSharper disable once CheckNamespace
namespace PelroTro.FenteNor
{ 
    /// <summary>
    /// Klasse zum Schreiben des Eigentümerverzeichnisses als strukturierte Textdateien
    /// </summary>
    public sealed class EigentümerverzeichnisStrukturiert : EigentümerverzeichnisAlsTextBase
    {
        #region Variablen für Nebentabellen
            /// <summary>
            /// Path prefix passed to the constructor; every output name is this prefix, a dot, a
            /// table suffix and ".txt", e.g. prefix "out\bestand" gives
            /// "out\bestand.AX_Person.txt". It is kept apart from _DateiName because the catalog
            /// methods overwrite _DateiName for each table they write.
            /// </summary>
            private string _BasisDateiname;
            /// <summary>
            /// Each relation side table has a bool and a writer. The bool turns true once the
            /// writer exists, so later calls only append rows. The finally blocks of
            /// SchreibePersonenDaten and SchreibeFlurstueck close exactly the writers whose bool is
            /// set. The fields in this group belong to Buchungsstelle, Buchungsblatt, Namensnummer,
            /// Anschrift and Person relations.
            /// </summary>
            private bool IsBuchungsstelleVerweistAuf;
            private StreamWriter swBuchungsstelleVerweistAuf;
            private bool IsBuchungsstelleBeziehtSichAuf;
            private StreamWriter swBuchungsstelleBeziehtSichAuf;
            private bool IsBuchungsstelleZu;
            private StreamWriter swBuchungsstelleZu;
            private bool IsBuchungsstelleAn;
            private StreamWriter swBuchungsstelleAn;
            private bool IsBuchungsstelleDurch;
            private StreamWriter swBuchungsstelleDurch;
            private bool IsBuchungsstelleHatVorgaenger;
            private StreamWriter swBuchungsstelleHatVorgaenger;
            private bool IsBuchungsstelleGrundstueckBestehtAus;
            private StreamWriter swBuchungsstelleGrundstueckBestehtAus;
            private bool IsBuchungsblattbestehtAus;
            private StreamWriter swBuchungsblattbestehtAus;
            private bool IsNamensnummerhatVorgaenger;
            private StreamWriter swNamensnummerhatVorgaenger;
            private bool IsAnschriftgehoertZu;
            private StreamWriter swAnschriftgehoertZu;
            private bool IsAnschriftbeziehtSichAuf;
            private StreamWriter swAnschriftbeziehtSichAuf;
            private bool IsPersongehoertZu;
            private StreamWriter swPersongehoertZu;
            private bool IsPersonhat;
            private StreamWriter swPersonhat;
            private bool IsPersonwirdVertretenVon;
            private StreamWriter swPersonwirdVertretenVon;
            private bool IsPersonzeigtAuf;
            private StreamWriter swPersonzeigtAuf;
            private bool IsPersonbenennt;
            private StreamWriter swPersonbenennt;
            private bool IsPersonuebtAus;
            private StreamWriter swPersonuebtAus;
            private bool IsPersonweistAuf;
            private StreamWriter swPersonweistAuf;
            private bool IsPersonbesitzt;
            private StreamWriter swPersonbesitzt;

            /// <summary>
            /// Side tables for parcel relations; they are opened from the per-parcel row method and
            /// closed in the finally block of SchreibeFlurstueck().
            /// </summary>
            private bool IsFlurstueckzeigtAuf;
            private StreamWriter swFlurstueckzeigtAuf;
            private bool IsFlurstueckweistAuf;
            private StreamWriter swFlurstueckweistAuf;
            private bool IsFlurstueckgehoertAnteiligZu;
            private StreamWriter swFlurstueckgehoertAnteiligZu;
            private bool IsFlurstueckbeziehtSichAufFlurstueck;
            private StreamWriter swFlurstueckbeziehtSichAufFlurstueck;

        #endregion Variablen für Nebentabellen
        /// <summary>
        /// Hands both arguments to the base class and keeps the file name as the prefix from which
        /// every table name below is built.
        /// </summary>
        public EigentümerverzeichnisStrukturiert(string DateiName,
                                 IAX_Bestandsdatenauszug Bestand)
            : base(DateiName, Bestand)
        {
            _BasisDateiname = DateiName;
        }

        /// <summary>
        /// Writes all tables in a fixed order: six catalog lists and Flur, then the person and
        /// booking objects, then parcels, then both address lists. The catalog steps share SB and
        /// _DateiName, so each must finish its footer before the next one starts; they are only
        /// ever called here, one after another.
        /// </summary>
        public override void SchreibeGesamtKopf()
            {
                SchreibeBundesland();
                SchreibeRegierungsbezirk();
                SchreibeKreisRegion();
                SchreibeDienststelle();
                SchreibeGemeinde();
                SchreibeGemarkung();
                SchreibeFlur();
                // Runs before SchreibeFlurstueck. The two steps use separate writer fields and
                // separate files, so their order only decides which files are produced first.
                SchreibePersonenDaten();
                SchreibeFlurstueck();
                SchreibeLagebezeichnungMitHausnummer();
                SchreibeLagebezeichnungOhneHausnummer();

            }

        /// <summary>
        /// Writes the state catalog: a header row "Bundesland";"Schlüssel", then one row per entry
        /// through SchreibeKatalogeintrag, which also finishes the file.
        /// </summary>
        private void SchreibeBundesland()
        {
            // Every catalog method starts with the base header routine and only then sets
            // _DateiName. The rows are gathered in SB, and SchreibeFuß is called while _DateiName
            // names this table's file.
            base.SchreibeGesamtKopf();
            _DateiName = _BasisDateiname + ".Bundesland.txt";
            SchreibeZweiSpalten("Bundesland", "Schlüssel");
            // SchreibeZweiSpalten writes no line break, so this AppendLine ends the header row.
            SB.AppendLine();
            SchreibeKatalogeintrag(AX_Bundesland.KatalogEintrag, "Bundesland");
        }

        

        /// <summary>
        /// Appends one quoted name;key row per catalog entry to SB. Lines for administrative
        /// functions go to a separate local buffer. The footer is called once for the main file. If
        /// any entry had a function, _DateiName is switched to
        /// &lt;prefix&gt;.&lt;Dateiname&gt;_AdministrativeFunktion.txt, SB is swapped for the side
        /// buffer, and the footer is called a second time.
        /// </summary>
        private void SchreibeKatalogeintrag(SortedList<string, IAX_Katalogeintrag> Katalogeintrag, string Dateiname)
        {
            // Turns true on the first entry that has at least one administrative function; it
            // alone decides whether the side file is produced.
            bool AdministrativeFunktion = false;
            // Kept apart from SB so that function lines never mix into the catalog rows while the
            // loop is still running.
            var sb = new StringBuilder();
            foreach (var item in Katalogeintrag.Values)
            {
                // The parameter is a SortedList keyed by string, so Values come in key order and
                // the rows are sorted the same way.
                SchreibeZweiSpalten(item.Name, item.GesamtSchlüssel);
                if (item.AdministrativeFunktion.Values.Count > 0)
                {
                    AdministrativeFunktion = true;
                    // Example: an entry with key K and two functions adds the lines
                    // K;f1-key;f1-description;f1-text and K;f2-key;f2-description;f2-text to sb.
                    SchreibeAdministrativeFunktionVonKatalogeintrag(item.GesamtSchlüssel, sb, item);
                }
                // Ends the catalog row, because SchreibeZweiSpalten writes no line break. The row
                // is ended whether or not functions were found.
                SB.AppendLine();
            }
            // Footer for the main catalog file, called while _DateiName still names it.
            base.SchreibeFuß();
            if (AdministrativeFunktion)
            {
                _DateiName = _BasisDateiname + "." + Dateiname + "_AdministrativeFunktion.txt";
                // From here on SB is the side buffer, so the second footer call works on the
                // collected function lines. SB still refers to this buffer when the method
                // returns.
                SB = sb;
                 base.SchreibeFuß();
            }
        }

        /// <summary>
        /// Writes one line per administrative function of one entry, with the entry's key first so
        /// each line can be matched to its catalog row. These fields are joined with ";" but not
        /// wrapped in quotes, unlike the catalog rows.
        /// </summary>
        private void SchreibeAdministrativeFunktionVonKatalogeintrag(string Schlüssel, StringBuilder sb, IAX_Katalogeintrag KatalogEintrag)
        {
            
            foreach (var Administrative_Funktion in KatalogEintrag.AdministrativeFunktion.Values)
            {
                // Four fields per line: entry key, function key, description and text.
                sb.AppendLine(Schlüssel + ";" + Administrative_Funktion.Schlüssel + ";" + Administrative_Funktion.Beschreibung + ";" + Administrative_Funktion.Text);
            }
        }


        /// <summary>
        /// Same pattern as SchreibeBundesland, for the KreisRegion catalog.
        /// </summary>
        private void SchreibeKreisRegion()
        {
            base.SchreibeGesamtKopf();
            // The main file suffix is written as "Kreisregion", while the function side file takes
            // its name from the "KreisRegion" argument below; readers must use each spelling
            // exactly.
            _DateiName = _BasisDateiname +".Kreisregion.txt";
            SchreibeZweiSpalten("KreisRegion", "Schlüssel");
            SB.AppendLine();
            SchreibeKatalogeintrag(AX_KreisRegion.KatalogEintrag, "KreisRegion");
        }

        /// <summary>
        /// Same pattern as SchreibeBundesland, for the Regierungsbezirk catalog.
        /// </summary>
        private void SchreibeRegierungsbezirk()
        {
            base.SchreibeGesamtKopf();
            _DateiName = _BasisDateiname + ".Regierungsbezirk.txt";
            SchreibeZweiSpalten("Regierungsbezirk", "Schlüssel");
            SB.AppendLine();
            SchreibeKatalogeintrag(AX_Regierungsbezirk.KatalogEintrag, "Regierungsbezirk");
        }

        /// <summary>
        /// Same pattern as SchreibeBundesland, for the Dienststelle catalog.
        /// </summary>
        private void SchreibeDienststelle()
        {
            base.SchreibeGesamtKopf();
            _DateiName = _BasisDateiname + ".Dienststelle.txt";
            SchreibeZweiSpalten("Dienststelle", "Schlüssel");
            SB.AppendLine();
            SchreibeKatalogeintrag(AX_Dienststelle.KatalogEintrag, "Dienststelle");
        }

        /// <summary>
        /// Writes the Gemeinde catalog without using SchreibeKatalogeintrag. Administrative
        /// functions stay on the Gemeinde row itself instead of going to a side file.
        /// </summary>
        private void SchreibeGemeinde()
        {
            base.SchreibeGesamtKopf();
            _DateiName = _BasisDateiname + ".Gemeinde.txt";
            // The header has three quoted columns; rows with functions are wider, so readers must
            // accept rows of varying length.
            SchreibeDreiSpalten("Gemeinde", "Schlüssel", "Kreis");
            SB.AppendLine();
            foreach (var item in AX_Gemeinde.KatalogEintrag.Values)
            {
                // Third column is the Kreis of the entry, not a key, even though the helper names
                // its third parameter Gesamtschlüssel.
                SchreibeDreiSpalten(item.Name, item.GesamtSchlüssel, item.Kreis);
                foreach (var Administrative_Funktion in item.AdministrativeFunktion.Values)
                {
                    // Each function adds three unquoted fields, each preceded by ";". Example: a
                    // Gemeinde with two functions yields 3 + 6 = 9 fields on its row.
                    SB.Append(";" + Administrative_Funktion.Schlüssel + ";" + Administrative_Funktion.Beschreibung + ";" + Administrative_Funktion.Text);
                }
                // Ends the row after all functions are appended, so one Gemeinde always stays on a
                // single line.
                SB.AppendLine();
            }
            // Only one footer call here, because there is no side file for Gemeinde.
            SchreibeFuß();
        }

        /// <summary>
        /// Same pattern as SchreibeBundesland, for the Gemarkung catalog.
        /// </summary>
        private void SchreibeGemarkung()
        {
            base.SchreibeGesamtKopf();
            _DateiName = _BasisDateiname + ".Gemarkung.txt";
            SchreibeZweiSpalten("Gemarkung", "Schlüssel");
            SB.AppendLine();
            SchreibeKatalogeintrag(AX_Gemarkung.KatalogEintrag, "Gemarkung");
        }

        /// <summary>
        /// Writes the Flur catalog as quoted rows of varying length: name, key and Gemarkung, then
        /// three fields per administrative function and two per gehoertZu entry.
        /// </summary>
        private void SchreibeFlur()
        {
            base.SchreibeGesamtKopf();
            _DateiName = _BasisDateiname + ".Flur.txt";
            List<string> Bezeichnung = new List<string>();
            Bezeichnung.Add("Flur");
            Bezeichnung.Add("Schlüssel");
            Bezeichnung.Add("Gemarkung");
            // This overload of SchreibeSpalten already ends the row it writes.
            SchreibeSpalten(Bezeichnung, SB);
            SB.AppendLine();
            foreach (var item in AX_GemarkungsteilFlur.KatalogEintrag.Values)
            {
                // A fresh list per entry, so fields from the previous Flur never carry over.
                Bezeichnung = new List<string>();
                Bezeichnung.Add(item.Name);
                Bezeichnung.Add(item.GesamtSchlüssel);
                Bezeichnung.Add(item.Gemarkung);
                // Example: one function and one gehoertZu entry give 3 + 3 + 2 = 8 fields against
                // a three-field header.
                foreach (var Administrative_Funktion in item.AdministrativeFunktion.Values)
                {
                    Bezeichnung.Add(Administrative_Funktion.Schlüssel);
                    Bezeichnung.Add(Administrative_Funktion.Beschreibung);
                    Bezeichnung.Add(Administrative_Funktion.Text);
                }
                foreach (var gehoertZu in item.gehoertZu.Values)
                {
                    // stelle and Name are joined with a space into one field. The next field is
                    // the key of the related Dienststelle's stellenart.
                    Bezeichnung.Add(gehoertZu.stelle + " " + gehoertZu.Name);
                    Bezeichnung.Add(gehoertZu.Dienststelle.stellenart.Schlüssel);
                }
                // This overload ends the row itself, so the loop needs no AppendLine of its own.
                SchreibeSpalten(Bezeichnung, SB);
            }
            // Calls the inherited footer while _DateiName names the Flur file.
            SchreibeFuß();
        }

        /// <summary>
        /// Writes one row per AX_LagebezeichnungMitHausnummer: id, street designation, house
        /// number, Ortsteil and three relation columns. All seven fields are always present,
        /// matching the seven header labels.
        /// </summary>
        private void SchreibeLagebezeichnungMitHausnummer()
            {
                base.SchreibeGesamtKopf();
                _DateiName = _BasisDateiname + ".LagebezeichnungMitHausnummer.txt";
                List<string> Bezeichnung = new List<string>();
                Bezeichnung.Add("id");
                Bezeichnung.Add("Lagebezeichnung");
                Bezeichnung.Add("Hausnummer");
                Bezeichnung.Add("Ortsteil");
                Bezeichnung.Add("BeziehtSichAuf_AX_Gebaeude");
                Bezeichnung.Add("weistZum_AX_Turm");
                Bezeichnung.Add("beziehtSichAuchAuf_AX_GeoreferenzierteGebaeudeadresse");
                SchreibeSpalten(Bezeichnung, SB);
                SB.AppendLine();

                foreach (var item in AX_LagebezeichnungMitHausnummer.Liste.Values)
                {
                    Bezeichnung = new List<string>();
                    Bezeichnung.Add(item.id);
                    // lagebezeichnung is read without a null check, so every entry in the list
                    // must carry one.
                    Bezeichnung.Add(item.lagebezeichnung.LageBezeichnung);
                    Bezeichnung.Add(item.hausnummer);
                    Bezeichnung.Add(item.ortsteil);
                    //AX_Gebaeude or AX_Turm
                    if (item.beziehtSichAuf.Count > 0)
                    {
                        // Only Objekt.id is written, so this column holds at most one related
                        // object even when the relation has more entries.
                        Bezeichnung.Add(item.beziehtSichAuf.Objekt.id);
                    }
                    else
                    {
                        // An empty field keeps the relation columns aligned with the header when
                        // there is no related object.
                        Bezeichnung.Add("");
                    }
                    if (item.weistZum.Count > 0)
                    {
                        // Same rule for weistZum: one id when the relation has entries, otherwise
                        // an empty field.
                        Bezeichnung.Add(item.weistZum.Objekt.id);
                    }
                    else
                    {
                        Bezeichnung.Add("");
                    }
                    
                    //AX_GeoreferenzierteGebaeudeadresse
                    if (item.beziehtSichAuchAuf.Count > 0)
                    {
                        // Same rule for beziehtSichAuchAuf.
                        Bezeichnung.Add(item.beziehtSichAuchAuf.Objekt.id);
                    }
                    else
                    {
                        Bezeichnung.Add("");
                    }
                    // Each row is ended by this call.
                    SchreibeSpalten(Bezeichnung, SB);
                }
                // Footer for the LagebezeichnungMitHausnummer file.
                SchreibeFuß();
            }

        /// <summary>
        /// Writes one four-field row per AX_LagebezeichnungOhneHausnummer: id, street designation,
        /// zusatzZurLagebezeichnung and Ortsteil. Relations of these objects are not written here.
        /// </summary>
        private void SchreibeLagebezeichnungOhneHausnummer()
            {
                base.SchreibeGesamtKopf();
                _DateiName = _BasisDateiname + ".LagebezeichnungOhneHausnummer.txt";
                List<string> Bezeichnung = new List<string>();
                Bezeichnung.Add("id");
                Bezeichnung.Add("Lagebezeichnung");
                Bezeichnung.Add("zusatzZurLagebezeichnung");
                Bezeichnung.Add("Ortsteil");
                
                SchreibeSpalten(Bezeichnung, SB);
                // Follows the header row written by SchreibeSpalten, which already ended that row.
                SB.AppendLine();

                foreach (var item in AX_LagebezeichnungOhneHausnummer.Liste.Values)
                {
                    Bezeichnung = new List<string>();
                    Bezeichnung.Add(item.id);
                    Bezeichnung.Add(item.lagebezeichnung.LageBezeichnung);
                    Bezeichnung.Add(item.zusatzZurLagebezeichnung);
                    Bezeichnung.Add(item.ortsteil);
                    
                    // Each row is ended by this call.
                    SchreibeSpalten(Bezeichnung, SB);
                }
                // Footer for the LagebezeichnungOhneHausnummer file.
                SchreibeFuß();
            }

        /// <summary>
        /// Streams every matching parcel of Bestand.Flurstuecke to
        /// &lt;prefix&gt;.AX_Flurstueck.txt, and through the row method fills up to four relation
        /// side tables. The main writer is created on the first match, so a list without parcels
        /// produces no file. An exception is printed to the console and rethrown; throw; keeps the
        /// original stack trace. The finally block closes the main writer and each side writer
        /// whose flag is set.
        /// </summary>
        private void SchreibeFlurstueck()
        {
            // Means "writer opened and header written"; it guards both the header call and the
            // Close in finally.
            bool Schreibe = false;
            StreamWriter sw = null;
            try
            {
                // Holds the current cast object for the row method.
                AX_Flurstueck Flurstueck;
                foreach (var item in Bestand.Flurstuecke)
                {
                    // Matches the object's Objekt_Klassenname against the type name
                    // "AX_Flurstueck". Entries whose name differs are skipped, and the cast below
                    // is only reached after this match.
                    if (item.Objekt_Klassenname == typeof(AX_Flurstueck).Name)
                    {
                        if (!Schreibe)
                        {
                            // Opens <prefix>.AX_Flurstueck.txt, overwriting any earlier file of
                            // that name.
                            sw = CreateStreamWriter("AX_Flurstueck");
                            Schreibe = true;
                            // The header is written exactly once, before the first data row.
                            SchreibeFlurstueckÜberschrift(sw);
                        }

                        Flurstueck = (AX_Flurstueck)item;
                        // Writes the row and any relation rows for this parcel.
                        SchreibeFlurstueck(sw, Flurstueck);
                    }
                }
            }
            catch (Exception e)
            {
                // Prints the full exception to the console before rethrowing, so the caller still
                // sees the failure while the finally block closes the files.
                Console.WriteLine(e.ToString());
                throw;
            }
            finally
            {
                if (Schreibe)
                {
                    // Closing flushes the StreamWriter's buffered text to disk; without it the
                    // last rows could be lost.
                    if (sw != null) sw.Close();
                }
                // The side writers are fields, so they are closed here no matter which parcel
                // opened them.
                if (IsFlurstueckzeigtAuf) if (swFlurstueckzeigtAuf != null) swFlurstueckzeigtAuf.Close();
                if (IsFlurstueckweistAuf) if (swFlurstueckweistAuf != null) swFlurstueckweistAuf.Close();
                if (IsFlurstueckgehoertAnteiligZu) if (swFlurstueckgehoertAnteiligZu != null) swFlurstueckgehoertAnteiligZu.Close();
                if (IsFlurstueckbeziehtSichAufFlurstueck) if (swFlurstueckbeziehtSichAufFlurstueck != null) swFlurstueckbeziehtSichAufFlurstueck.Close();
            }
        }

        /// <summary>
        /// Header of the parcel table. Its 22 labels must stay in the same order as the 22 fields
        /// built by the parcel row method; adding a column means changing both places together.
        /// </summary>
        private void SchreibeFlurstueckÜberschrift(StreamWriter sw)
        {
            List<string> Bezeichnung = new List<string>();
            Bezeichnung.Add("id");
            Bezeichnung.Add("LebenszeitintervallBeginnt");
            //Gemarkung
            Bezeichnung.Add("Land");
            // Gemarkungsnummer, Land and the Gemarkung name come from the parcel's gemarkung
            // object.
            Bezeichnung.Add("Gemarkungsnummer");
            Bezeichnung.Add("Gemarkung");
            Bezeichnung.Add("flurstuecksnummer_zaehler");
            Bezeichnung.Add("flurstuecksnummer_nenner");
            Bezeichnung.Add("flurstueckskennzeichen");
            Bezeichnung.Add("amtlicheFlaeche");
            Bezeichnung.Add("flurnummer");
            //sonstigeEigenschaften
            Bezeichnung.Add("abweichenderRechtszustand");
            Bezeichnung.Add("zweifelhafterFlurstuecksnachweis");
            Bezeichnung.Add("rechtsbehelfsverfahren");
            Bezeichnung.Add("sonstigeEigenschaften");
            Bezeichnung.Add("zeitpunktDerEntstehung");
            //gemeindezugehoerigkeit
            Bezeichnung.Add("Regierungsbezirk");
            Bezeichnung.Add("Kreis");
            Bezeichnung.Add("GemeindeName");
            Bezeichnung.Add("Gemeinde");
            // This is the 20th label; in every data row this position receives
            // gemeindezugehoerigkeit.Gemeindeteil.
            Bezeichnung.Add("Gemeinde");
            Bezeichnung.Add("zustaendigeStelle");
            // Holds only the first key of istGebucht.
            Bezeichnung.Add("istGebucht_AX_Buchungsstelle");

            // Writes and ends the header line through the StreamWriter overload.
            SchreibeSpalten(Bezeichnung, sw);


        }

        /// <summary>
        /// Builds one 22-field row for a parcel and fills "" for every absent optional value, so
        /// the width never changes. It then writes the relation side tables and finally the row
        /// itself. Example: a parcel with zaehler "12", no nenner and no flurnummer has "12" and ""
        /// in the two number columns and "" in the flurnummer column.
        /// </summary>
        private void SchreibeFlurstueck(StreamWriter sw, AX_Flurstueck Flurstueck)
        {
            List<string> Bezeichnung = new List<string>();
            // id, lebenszeitintervall, gemarkung, flurstuecksnummer.zaehler,
            // flurstueckskennzeichen and amtlicheFlaeche are read without null checks, so every
            // parcel must carry them.
            Bezeichnung.Add(Flurstueck.id);
            Bezeichnung.Add(Flurstueck.lebenszeitintervall.beginnt.ToString());
            //Gemarkung
            Bezeichnung.Add(Flurstueck.gemarkung.Land);
            Bezeichnung.Add(Flurstueck.gemarkung.Gemarkungsnummer);
            Bezeichnung.Add(Flurstueck.gemarkung.Name);
            Bezeichnung.Add(Flurstueck.flurstuecksnummer.zaehler.Text);
            // nenner is optional; an empty field keeps column 7 in place.
            if (Flurstueck.flurstuecksnummer.nenner != null)
                Bezeichnung.Add(Flurstueck.flurstuecksnummer.nenner.Text);
            else Bezeichnung.Add("");
            Bezeichnung.Add(Flurstueck.flurstueckskennzeichen.Text);
            Bezeichnung.Add(Flurstueck.amtlicheFlaeche.Wert.ToString());
            // flurnummer is optional as well.
            if (Flurstueck.flurnummer != null)
                Bezeichnung.Add(Flurstueck.flurnummer.Text);
            else Bezeichnung.Add("");
            //sonstigeEigenschaften
            if (Flurstueck.AbweichenderRechtszustand)
                Bezeichnung.Add("Y");
            else Bezeichnung.Add("");
            if (Flurstueck.ZweifelhafterFlurstuecksnachweis)
                Bezeichnung.Add("Y");
            else Bezeichnung.Add("");
            if (Flurstueck.Rechtsbehelfsverfahren)
                Bezeichnung.Add("Y");
            else Bezeichnung.Add("");
            // Only the first element of sonstigeEigenschaften is written, through its ToString.
            if (Flurstueck.sonstigeEigenschaften != null)
                Bezeichnung.Add(Flurstueck.sonstigeEigenschaften[0].ToString());
            else Bezeichnung.Add("");
            // zeitpunktDerEntstehung is written as its Text, or "" when absent.
            if (Flurstueck.zeitpunktDerEntstehung != null)
                Bezeichnung.Add(Flurstueck.zeitpunktDerEntstehung.Text);
            else Bezeichnung.Add("");
            //gemeindezugehoerigkeit
            if (Flurstueck.gemeindezugehoerigkeit != null)
            {
                Bezeichnung.Add(Flurstueck.gemeindezugehoerigkeit.Regierungsbezirk);
                Bezeichnung.Add(Flurstueck.gemeindezugehoerigkeit.Kreis);
                Bezeichnung.Add(Flurstueck.gemeindezugehoerigkeit.GemeindeName);
                Bezeichnung.Add(Flurstueck.gemeindezugehoerigkeit.Gemeinde);
                Bezeichnung.Add(Flurstueck.gemeindezugehoerigkeit.Gemeindeteil);
            }
            else
            {
                Bezeichnung.Add("");
                Bezeichnung.Add("");
                Bezeichnung.Add("");
                Bezeichnung.Add("");
                Bezeichnung.Add("");
            }

            // Only the first entry of zustaendigeStelle is written, as its GesamtSchlüssel.
            if (Flurstueck.zustaendigeStelle != null)
                Bezeichnung.Add(Flurstueck.zustaendigeStelle.Values[0].GesamtSchlüssel);
            else Bezeichnung.Add("");

            // GetKey(0) takes the first key only, so this column holds at most one booking
            // reference.
            if (Flurstueck.istGebucht.Count > 0)
                Bezeichnung.Add(Flurstueck.istGebucht.GetKey(0));
            else Bezeichnung.Add("");

            // The relation side tables are filled before the parcel row is written; they go to
            // separate files, so this order does not affect the row.
            if (Flurstueck.zeigtAuf.Count > 0)
            {
                SchreibeFlurstueckZeigtAuf(Flurstueck.id, Flurstueck.zeigtAuf);
            }
            // weistAuf targets go to their own side table, one row per target id.
            if (Flurstueck.weistAuf.Count > 0)
            {
                SchreibeFlurstueckWeistAuf(Flurstueck.id, Flurstueck.weistAuf);
            }
            // gehoertAnteiligZu targets go to their own side table.
            if (Flurstueck.gehoertAnteiligZu.Count > 0)
            {
                
                SchreibeFlurstueckGehoertAnteiligZu(Flurstueck.id, Flurstueck.gehoertAnteiligZu);
            }
            
            // beziehtSichAufFlurstueck targets go to their own side table.
            if (Flurstueck.beziehtSichAufFlurstueck.Count > 0)
            {
                SchreibeFlurstueckBeziehtSichAufFlurstueck(Flurstueck.id, Flurstueck.beziehtSichAufFlurstueck);
            }


            // The row is written last and ended by the StreamWriter overload.
            SchreibeSpalten(Bezeichnung, sw);

        }

        /// <summary>
        /// On the first call, opens
        /// &lt;prefix&gt;.AX_Flurstueck_zeigtAuf_AX_LagebezeichnungOhneHausnummer.txt and writes
        /// its two-column header. Every call then appends one "parcel id";"target id" row per id in
        /// the relation.
        /// </summary>
        private void SchreibeFlurstueckZeigtAuf(string ID, IFM_NAS_Relation zeigtAuf)
        {
            if (!IsFlurstueckzeigtAuf)
                                {
                                    swFlurstueckzeigtAuf = CreateStreamWriter("AX_Flurstueck_zeigtAuf_AX_LagebezeichnungOhneHausnummer");
                                    List<string> Bezeichnung = new List<string>();
                                    Bezeichnung.Add("id");
                                    Bezeichnung.Add("ID_zeigtAuf_AX_LagebezeichnungOhneHausnummer");
                                    SchreibeSpalten(Bezeichnung, swFlurstueckzeigtAuf);
                                    // Set after the header, so a failure while writing the header
                                    // leaves the flag false and finally does not close this
                                    // writer.
                                    IsFlurstueckzeigtAuf = true;
                                }
                                // Shared helper that writes one id pair per target.
                                SchreibeRelationenIDs(ID, zeigtAuf, swFlurstueckzeigtAuf);
        }

        /// <summary>
        /// Same lazy pattern for
        /// &lt;prefix&gt;.AX_Flurstueck_weistAuf_AX_LagebezeichnungMitHausnummer.txt.
        /// </summary>
        private void SchreibeFlurstueckWeistAuf(string ID, IFM_NAS_Relation weistAuf)
        {
            if (!IsFlurstueckweistAuf)
                                {
                                    swFlurstueckweistAuf = CreateStreamWriter("AX_Flurstueck_weistAuf_AX_LagebezeichnungMitHausnummer");
                                    List<string> Bezeichnung = new List<string>();
                                    Bezeichnung.Add("id");
                                    Bezeichnung.Add("ID_weistAuf_AX_LagebezeichnungMitHausnummer");
                                    SchreibeSpalten(Bezeichnung, swFlurstueckweistAuf);
                                    IsFlurstueckweistAuf = true;
                                }
                                SchreibeRelationenIDs(ID, weistAuf, swFlurstueckweistAuf);
        }

        /// <summary>
        /// Same lazy pattern for &lt;prefix&gt;.AX_Flurstueck_gehoertAnteiligZu_AX_Flurstueck.txt;
        /// both columns hold parcel ids.
        /// </summary>
        private void SchreibeFlurstueckGehoertAnteiligZu(string ID, IFM_NAS_Relation gehoertAnteiligZu)
        {
            if (!IsFlurstueckgehoertAnteiligZu)
            {
                swFlurstueckgehoertAnteiligZu = CreateStreamWriter("AX_Flurstueck_gehoertAnteiligZu_AX_Flurstueck");
                List<string> Bezeichnung = new List<string>();
                Bezeichnung.Add("id");
                Bezeichnung.Add("ID_gehoertAnteiligZu_AX_Flurstueck");
                SchreibeSpalten(Bezeichnung, swFlurstueckgehoertAnteiligZu);
                IsFlurstueckgehoertAnteiligZu = true;
            }
            SchreibeRelationenIDs(ID, gehoertAnteiligZu, swFlurstueckgehoertAnteiligZu);
        }

        /// <summary>
        /// Same lazy pattern for
        /// &lt;prefix&gt;.AX_Flurstueck_beziehtSichAufFlurstueck_AX_Flurstueck.txt; both columns
        /// hold parcel ids.
        /// </summary>
        private void SchreibeFlurstueckBeziehtSichAufFlurstueck(string ID, IFM_NAS_Relation beziehtSichAufFlurstueck)
        {
            if (!IsFlurstueckbeziehtSichAufFlurstueck)
            {
                swFlurstueckbeziehtSichAufFlurstueck = CreateStreamWriter("AX_Flurstueck_beziehtSichAufFlurstueck_AX_Flurstueck");
                List<string> Bezeichnung = new List<string>();
                Bezeichnung.Add("id");
                Bezeichnung.Add("ID_beziehtSichAufFlurstueck_AX_Flurstueck");
                SchreibeSpalten(Bezeichnung, swFlurstueckbeziehtSichAufFlurstueck);
                IsFlurstueckbeziehtSichAufFlurstueck = true;
            }
            SchreibeRelationenIDs(ID, beziehtSichAufFlurstueck, swFlurstueckbeziehtSichAufFlurstueck);
        }

        /// <summary>
        /// Dispatches each object of Bestand.PersonenDaten by class name to one of five main
        /// tables: Buchungsstelle, Buchungsblatt, Namensnummer, Anschrift and Person. Objects of
        /// any other class are ignored. Each main writer is a local, opened with its header on the
        /// first object of that class. Relation side tables are opened by the row methods and live
        /// in fields. On failure the exception is printed and rethrown, and the finally block
        /// closes every writer that was opened.
        /// </summary>
        private void SchreibePersonenDaten()
        {
            // Each bool/writer pair works like the one in SchreibeFlurstueck: the bool records
            // that the writer exists and its header has been written.
            bool BuchungsStelleSchreiben = false;
            StreamWriter swBuchungsStelle = null;
            
            bool BuchungsBlattSchreiben = false;
            StreamWriter swBuchungsBlatt = null;

            bool NamensnummerSchreiben = false;
            StreamWriter swNamensnummer = null;

            bool AnschriftSchreiben = false;
            StreamWriter swAnschrift = null;

            bool PersonSchreiben = false;
            StreamWriter swPerson = null;
            try
            {
                AX_Buchungsstelle Buchungsstelle;
                AX_Buchungsblatt Buchungsblatt;
                AX_Namensnummer Namensnummer;
                AX_Anschrift Anschrift;
                AX_Person Person;
                // A single pass over the list, so rows appear in each file in the order the
                // objects occur in PersonenDaten.
                foreach (var item in Bestand.PersonenDaten)
                {
                    // An if/else chain on the class name string; each object lands in at most one
                    // table, and each cast is only reached after its name matched.
                    if (item.Objekt_Klassenname == typeof (AX_Buchungsstelle).Name)
                    {
                        if (!BuchungsStelleSchreiben)
                        {
                            // Opens <prefix>.AX_Buchungsstelle.txt, overwriting any earlier file
                            // of that name.
                            swBuchungsStelle = CreateStreamWriter("AX_Buchungsstelle");
                            BuchungsStelleSchreiben = true;
                            SchreibeBuchungsStelleÜberschrift(swBuchungsStelle);
                        }
                        
                        Buchungsstelle = (AX_Buchungsstelle)item;
                        SchreibeBuchungsStelle(swBuchungsStelle, Buchungsstelle);
                        
                    }
                    else if (item.Objekt_Klassenname == typeof (AX_Buchungsblatt).Name)
                    {
                        if (!BuchungsBlattSchreiben)
                        {
                            // Opens <prefix>.AX_Buchungsblatt.txt on the first Buchungsblatt.
                            swBuchungsBlatt = CreateStreamWriter("AX_Buchungsblatt");
                            BuchungsBlattSchreiben = true;
                            SchreibeBuchungsBlattÜberschrift(swBuchungsBlatt);
                        }

                        Buchungsblatt = (AX_Buchungsblatt)item;
                        SchreibeBuchungsBlatt(swBuchungsBlatt, Buchungsblatt);

                    }
                    else if (item.Objekt_Klassenname == typeof(AX_Namensnummer).Name)
                    {
                        if (!NamensnummerSchreiben)
                        {
                            // Opens <prefix>.AX_Namensnummer.txt on the first Namensnummer.
                            swNamensnummer = CreateStreamWriter("AX_Namensnummer");
                            NamensnummerSchreiben = true;
                            SchreibeNamensnummerÜberschrift(swNamensnummer);
                        }

                        Namensnummer = (AX_Namensnummer)item;
                        SchreibeNamensnummer(swNamensnummer, Namensnummer);

                    }
                    else if (item.Objekt_Klassenname == typeof(AX_Anschrift).Name)
                    {
                        if (!AnschriftSchreiben)
                        {
                            // Opens <prefix>.AX_Anschrift.txt on the first Anschrift.
                            swAnschrift = CreateStreamWriter("AX_Anschrift");
                            AnschriftSchreiben = true;
                            SchreibeAnschriftÜberschrift(swAnschrift);
                        }

                        Anschrift = (AX_Anschrift)item;
                        SchreibeAnschrift(swAnschrift, Anschrift);

                    }
                    else if (item.Objekt_Klassenname == typeof(AX_Person).Name)
                    {
                        if (!PersonSchreiben)
                        {
                            // Opens <prefix>.AX_Person.txt on the first Person.
                            swPerson = CreateStreamWriter("AX_Person");
                            PersonSchreiben = true;
                            SchreibePersonÜberschrift(swPerson);
                        }

                        Person = (AX_Person)item;
                        SchreibePerson(swPerson, Person);

                    }
                }
            }
            catch (Exception e)
            {
                // Prints and rethrows; the finally block below still runs, so no file stays open.
                Console.WriteLine(e.ToString());
                throw;
            }
            finally
            {
                // Every writer is closed here even when an exception ended the loop early, so rows
                // written so far are flushed to their files.
                if (BuchungsStelleSchreiben)
                {
                    if (swBuchungsStelle != null) swBuchungsStelle.Close();
                }
                // The Buchungsstelle side writers are closed by their field flags, whichever
                // Buchungsstelle opened them.
                if (IsBuchungsstelleVerweistAuf) if (swBuchungsstelleVerweistAuf != null) swBuchungsstelleVerweistAuf.Close();
                if (IsBuchungsstelleBeziehtSichAuf) if (swBuchungsstelleBeziehtSichAuf != null) swBuchungsstelleBeziehtSichAuf.Close();
                if (IsBuchungsstelleZu) if (swBuchungsstelleZu != null) swBuchungsstelleZu.Close();
                if (IsBuchungsstelleAn) if (swBuchungsstelleAn != null) swBuchungsstelleAn.Close();
                if (IsBuchungsstelleDurch) if (swBuchungsstelleDurch != null) swBuchungsstelleDurch.Close();
                if (IsBuchungsstelleHatVorgaenger) if (swBuchungsstelleHatVorgaenger != null) swBuchungsstelleHatVorgaenger.Close();
                if (IsBuchungsstelleGrundstueckBestehtAus) if (swBuchungsstelleGrundstueckBestehtAus != null) swBuchungsstelleGrundstueckBestehtAus.Close();

                //Buchungsblatt
                if (BuchungsBlattSchreiben)
                {
                    if (swBuchungsBlatt != null) swBuchungsBlatt.Close();
                }
                // The Buchungsblatt side table is closed by its own flag.
                if (IsBuchungsblattbestehtAus) if (swBuchungsblattbestehtAus != null) swBuchungsblattbestehtAus.Close();

                   
                //namensnummer
                if (NamensnummerSchreiben)
                {
                    if (swNamensnummer!= null) swNamensnummer.Close();
                }
                // The Namensnummer side table is closed by its own flag.
                if (IsNamensnummerhatVorgaenger) if (swNamensnummerhatVorgaenger != null) swNamensnummerhatVorgaenger.Close();

                //Anschrift
                if (AnschriftSchreiben)
                {
                    if (swAnschrift != null) swAnschrift.Close();  
                }
                // Both Anschrift side tables are closed by their own flags.
                if (IsAnschriftgehoertZu) if (swAnschriftgehoertZu != null) swAnschriftgehoertZu.Close();
                if (IsAnschriftbeziehtSichAuf) if (swAnschriftbeziehtSichAuf != null) swAnschriftbeziehtSichAuf.Close();

                //Person
                if (PersonSchreiben)
                {
                    if (swPerson!= null) swPerson.Close();
                }
                // The Person side tables are closed by their field flags, one check per relation
                // kind.
                if (IsPersongehoertZu) if (swPersongehoertZu != null) swPersongehoertZu.Close();
                if (IsPersonhat) if (swPersonhat != null) swPersonhat.Close();
                if (IsPersongehoertZu) if (swPersongehoertZu != null) swPersongehoertZu.Close();
                if (IsPersonwirdVertretenVon) if (swPersonwirdVertretenVon != null) swPersonwirdVertretenVon.Close();
                if (IsPersonzeigtAuf) if (swPersonzeigtAuf != null) swPersonzeigtAuf.Close();
                if (IsPersonbenennt) if (swPersonbenennt != null) swPersonbenennt.Close();
                if (IsPersonuebtAus) if (swPersonuebtAus != null) swPersonuebtAus.Close();
                if (IsPersonweistAuf) if (swPersonweistAuf != null) swPersonweistAuf.Close();
                if (IsPersonbesitzt) if (swPersonbesitzt != null) swPersonbesitzt.Close();
            }
        }

        /// <summary>
        /// Header of the Buchungsstelle table. Its 12 labels must match, position by position, the
        /// fields built by SchreibeBuchungsStelle.
        /// </summary>
        private void SchreibeBuchungsStelleÜberschrift(StreamWriter sw)
        {
            List<string> Bezeichnung = new List<string>();
            Bezeichnung.Add("id");
            Bezeichnung.Add("buchungsart_Schlüssel");
            Bezeichnung.Add("buchungsart_Text");
            Bezeichnung.Add("laufendeNummer");
            Bezeichnung.Add("anteil_zaehler");
            Bezeichnung.Add("anteil_nenner");
            Bezeichnung.Add("nummerImAufteilungsplan");
            Bezeichnung.Add("beschreibungDesSondereigentums");
            Bezeichnung.Add("buchungstext");
            Bezeichnung.Add("zeitpunktDerEintragung");
            Bezeichnung.Add("ID_istBestandteilVonBuchungsblatt");
            Bezeichnung.Add("ID_wirdVerwaltetVon");

            // Writes and ends the header line.
            SchreibeSpalten(Bezeichnung, sw);

        }

        /// <summary>
        /// Builds one 12-field row for a Buchungsstelle. Optional parts get "", and relation
        /// targets beyond the two inline columns go to side tables. The side tables are filled
        /// before the row itself is written.
        /// </summary>
        private void SchreibeBuchungsStelle(StreamWriter sw, AX_Buchungsstelle Buchungsstelle)
        {
            List<string> Bezeichnung = new List<string>();

            Bezeichnung.Add(Buchungsstelle.id);
            // buchungsart and laufendeNummer are read without null checks, so every Buchungsstelle
            // must carry them.
            Bezeichnung.Add(Buchungsstelle.buchungsart.Schlüssel);
            Bezeichnung.Add(Buchungsstelle.buchungsart.Beschreibung);
            Bezeichnung.Add(Buchungsstelle.laufendeNummer.Text);

            // Zähler and Nenner are written through ToString. When anteil is absent, two empty
            // fields keep both columns in place.
            if (Buchungsstelle.anteil != null)
            {
                Bezeichnung.Add(Buchungsstelle.anteil.Zähler.ToString());
                Bezeichnung.Add(Buchungsstelle.anteil.Nenner.ToString());
            }
            else
            {
                Bezeichnung.Add("");
                Bezeichnung.Add("");
            }
            // nummerImAufteilungsplan is written as its Text, or "" when absent.
            if (Buchungsstelle.nummerImAufteilungsplan!= null)
            {
                Bezeichnung.Add(Buchungsstelle.nummerImAufteilungsplan.Text);
            }
            else { Bezeichnung.Add(""); }
            // beschreibungDesSondereigentums is written as its Text, or "" when absent.
            if (Buchungsstelle.beschreibungDesSondereigentums!= null)
            {
                Bezeichnung.Add(Buchungsstelle.beschreibungDesSondereigentums.Text);
            }
            else { Bezeichnung.Add(""); }
            // buchungstext is written as its Text, or "" when absent.
            if (Buchungsstelle.buchungstext != null)
            {
                Bezeichnung.Add(Buchungsstelle.buchungstext.Text);
            }
            else { Bezeichnung.Add(""); }
            // zeitpunktDerEintragung is written as its Text, or "" when absent.
            if (Buchungsstelle.zeitpunktDerEintragung != null)
            {
                Bezeichnung.Add(Buchungsstelle.zeitpunktDerEintragung.Text);
            }
            else { Bezeichnung.Add(""); }

            // The inline column is filled only when the relation has exactly one entry. With none
            // or with several, the field is "", so multiple owning sheets are not shown in this
            // column.
            if (Buchungsstelle.istBestandteilVon.Count > 0)
            {
                if (Buchungsstelle.istBestandteilVon.Count == 1)
                {
                    // Every string in Ids is added, so the row keeps 12 fields only if Ids holds
                    // exactly one entry whenever Count is 1.
                    foreach (string s in Buchungsstelle.istBestandteilVon.Ids)
                    {
                        Bezeichnung.Add(s);
                    }
                }
                else Bezeichnung.Add("");
            }
            else Bezeichnung.Add("");

            // Only the first key of wirdVerwaltetVon is written.
            if (Buchungsstelle.wirdVerwaltetVon.Count > 0)
            {
                Bezeichnung.Add(Buchungsstelle.wirdVerwaltetVon.GetKey(0));
            }
            else Bezeichnung.Add("");
            // Each relation with entries goes to its own side table, keyed by this
            // Buchungsstelle's id.
            if (Buchungsstelle.verweistAuf.Count > 0)
            {
                SchreibeBuchungsstelleVerweistAuf(Buchungsstelle.id, Buchungsstelle.verweistAuf);
            }
            // beziehtSichAuf targets go to their own side table.
            if (Buchungsstelle.beziehtSichAuf.Count > 0)
            {
                SchreibeBuchungsstelleBeziehtSichAuf(Buchungsstelle.id, Buchungsstelle.beziehtSichAuf);
            }
            // zu targets go to their own side table.
            if (Buchungsstelle.zu.Count > 0)
            {
                SchreibeBuchungsstelleZu(Buchungsstelle.id, Buchungsstelle.zu);
            }
            // an targets go to their own side table.
            if (Buchungsstelle.an.Count > 0)
            {
                SchreibeBuchungsstelleAn(Buchungsstelle.id, Buchungsstelle.an);
            }
            // durch targets go to their own side table.
            if (Buchungsstelle.durch.Count > 0)
            {
                SchreibeBuchungsstelleDurch(Buchungsstelle.id, Buchungsstelle.durch);
            }
            // hatVorgaenger targets go to their own side table.
            if (Buchungsstelle.hatVorgaenger.Count > 0)
            {
                SchreibeBuchungsstelleHatVorgaenger(Buchungsstelle.id, Buchungsstelle.hatVorgaenger);
            }
            // grundstueckBestehtAus targets go to their own side table.
            if (Buchungsstelle.grundstueckBestehtAus.Count > 0)
            {
                SchreibeBuchungsstelleGrundstueckBestehtAus(Buchungsstelle.id, Buchungsstelle.grundstueckBestehtAus);
            }
            // The row is written after its side tables and ended by the StreamWriter overload.
            SchreibeSpalten(Bezeichnung, sw);
        }

        /// <summary>
        /// On the first call, opens &lt;prefix&gt;.AX_Buchungsstelle_verweistAuf_Flurstück.txt; the
        /// file name contains "ü" while the column label uses "ue". It then appends one id pair per
        /// target.
        /// </summary>
        private void SchreibeBuchungsstelleVerweistAuf(string ID, IFM_NAS_Relation verweistAuf)
        {
            if (!IsBuchungsstelleVerweistAuf)
                {
                    swBuchungsstelleVerweistAuf = CreateStreamWriter("AX_Buchungsstelle_verweistAuf_Flurstück");
                    // The flag is set right after the writer is created, so the finally block in
                    // SchreibePersonenDaten closes it even if writing the header throws. The
                    // second assignment below leaves the value unchanged.
                    IsBuchungsstelleVerweistAuf = true;
                    List<string> Bezeichnung = new List<string>();
                    Bezeichnung.Add("id");
                    Bezeichnung.Add("ID_verweistAuf_Flurstueck");
                    SchreibeSpalten(Bezeichnung, swBuchungsstelleVerweistAuf);
                    IsBuchungsstelleVerweistAuf = true;
                }
                SchreibeRelationenIDs(ID, verweistAuf, swBuchungsstelleVerweistAuf);
        }

        /// <summary>
        /// Same lazy pattern for &lt;prefix&gt;.AX_Buchungsstelle_beziehtSichAuf_Buchungsblatt.txt.
        /// </summary>
        private void SchreibeBuchungsstelleBeziehtSichAuf(string ID, IFM_NAS_Relation beziehtSichAuf)
        {
            if (!IsBuchungsstelleBeziehtSichAuf)
            {
                
                swBuchungsstelleBeziehtSichAuf = CreateStreamWriter("AX_Buchungsstelle_beziehtSichAuf_Buchungsblatt");
                IsBuchungsstelleBeziehtSichAuf = true;
                List<string> Bezeichnung = new List<string>();
                Bezeichnung.Add("id");
                Bezeichnung.Add("ID_beziehtSichAuf_Buchungsblatt");
                SchreibeSpalten(Bezeichnung, swBuchungsstelleBeziehtSichAuf);
                IsBuchungsstelleBeziehtSichAuf = true;
            }
            SchreibeRelationenIDs(ID, beziehtSichAuf, swBuchungsstelleBeziehtSichAuf);
        }

        /// <summary>
        /// Same lazy pattern for &lt;prefix&gt;.AX_Buchungsstelle_zu_Buchungsstelle.txt; both
        /// columns hold Buchungsstelle ids.
        /// </summary>
        private void SchreibeBuchungsstelleZu(string ID, IFM_NAS_Relation zu)
        {
            if (!IsBuchungsstelleZu)
            {
                
                swBuchungsstelleZu = CreateStreamWriter("AX_Buchungsstelle_zu_Buchungsstelle");
                IsBuchungsstelleZu = true;
                List<string> Bezeichnung = new List<string>();
                Bezeichnung.Add("id");
                Bezeichnung.Add("ID_zu_Buchungsstelle");
                SchreibeSpalten(Bezeichnung, swBuchungsstelleZu);
                IsBuchungsstelleZu = true;
            }
            SchreibeRelationenIDs(ID, zu, swBuchungsstelleZu);
        }

        /// <summary>
        /// Same lazy pattern for &lt;prefix&gt;.AX_Buchungsstelle_an_Buchungsstelle.txt.
        /// </summary>
        private void SchreibeBuchungsstelleAn(string ID, IFM_NAS_Relation an)
        {
            if (!IsBuchungsstelleAn)
            {
                
                swBuchungsstelleAn = CreateStreamWriter("AX_Buchungsstelle_an_Buchungsstelle");
                IsBuchungsstelleAn = true;
                List<string> Bezeichnung = new List<string>();
                Bezeichnung.Add("id");
                Bezeichnung.Add("ID_an_Buchungsstelle");
                SchreibeSpalten(Bezeichnung, swBuchungsstelleAn);
                IsBuchungsstelleAn = true;
            }
            SchreibeRelationenIDs(ID, an, swBuchungsstelleAn);
        }

        /// <summary>
        /// Same lazy pattern for &lt;prefix&gt;.AX_Buchungsstelle_durch_Buchungsstelle.txt.
        /// </summary>
        private void SchreibeBuchungsstelleDurch(string ID, IFM_NAS_Relation durch)
        {
            if (!IsBuchungsstelleDurch)
            {
                swBuchungsstelleDurch = CreateStreamWriter("AX_Buchungsstelle_durch_Buchungsstelle");
                IsBuchungsstelleDurch = true;
                List<string> Bezeichnung = new List<string>();
                Bezeichnung.Add("id");
                Bezeichnung.Add("ID_durch_Buchungsstelle");
                SchreibeSpalten(Bezeichnung, swBuchungsstelleDurch);
                IsBuchungsstelleDurch = true;
            }
            SchreibeRelationenIDs(ID, durch, swBuchungsstelleDurch);
        }

        /// <summary>
        /// Same lazy pattern for &lt;prefix&gt;.AX_Buchungsstelle_hatVorgaenger_Buchungsstelle.txt.
        /// </summary>
        private void SchreibeBuchungsstelleHatVorgaenger(string ID, IFM_NAS_Relation hatVorgaenger)
        {
            if (!IsBuchungsstelleHatVorgaenger)
            {
                swBuchungsstelleHatVorgaenger = CreateStreamWriter("AX_Buchungsstelle_hatVorgaenger_Buchungsstelle");
                IsBuchungsstelleHatVorgaenger = true;
                List<string> Bezeichnung = new List<string>();
                Bezeichnung.Add("id");
                Bezeichnung.Add("ID_hatVorgaenger_Buchungsstelle");
                SchreibeSpalten(Bezeichnung, swBuchungsstelleHatVorgaenger);
                IsBuchungsstelleHatVorgaenger = true;
            }
            SchreibeRelationenIDs(ID, hatVorgaenger, swBuchungsstelleHatVorgaenger);
        }
        /// <summary>
        /// Same lazy pattern for
        /// &lt;prefix&gt;.AX_Buchungsstelle_grundstueckBestehtAus_Flurstück.txt, but writes its id
        /// pairs with its own loop instead of SchreibeRelationenIDs; the result is the same.
        /// </summary>
        private void SchreibeBuchungsstelleGrundstueckBestehtAus(string ID, IFM_NAS_Relation grundstueckBestehtAus)
        {
            if (!IsBuchungsstelleGrundstueckBestehtAus)
            {
                swBuchungsstelleGrundstueckBestehtAus = CreateStreamWriter("AX_Buchungsstelle_grundstueckBestehtAus_Flurstück");
                IsBuchungsstelleGrundstueckBestehtAus = true;
                List<string> Bezeichnung = new List<string>();
                Bezeichnung.Add("id");
                Bezeichnung.Add("ID_grundstueckBestehtAus_Flurstueck");
                SchreibeSpalten(Bezeichnung, swBuchungsstelleGrundstueckBestehtAus);
                IsBuchungsstelleGrundstueckBestehtAus = true;
            }
            // One list is cleared and reused for every pair; SchreibeSpalten reads it fully before
            // the next Clear.
            List<string> Bezeichnung2 = new List<string>();
            foreach (string s in grundstueckBestehtAus.Ids)
            {
                Bezeichnung2.Clear();
                Bezeichnung2.Add(ID);
                Bezeichnung2.Add(s);
                SchreibeSpalten(Bezeichnung2, swBuchungsstelleGrundstueckBestehtAus);
            }

        }

        /// <summary>
        /// Header of the Buchungsblatt table, seven labels matching the fields of
        /// SchreibeBuchungsBlatt.
        /// </summary>
        private void SchreibeBuchungsBlattÜberschrift(StreamWriter sw)
        {
            List<string> Bezeichnung = new List<string>();
            Bezeichnung.Add("id");
            Bezeichnung.Add("buchungsblattkennzeichen");
            Bezeichnung.Add("buchungsblattbezirk_SchlüsselGesamt");
            Bezeichnung.Add("buchungsblattbezirk_Name");
            Bezeichnung.Add("buchungsblattnummerMitBuchstabenerweiterung");
            Bezeichnung.Add("blattart_Schlüssel");
            Bezeichnung.Add("blattart_Beschreibung");

            SchreibeSpalten(Bezeichnung, sw);

        }


        /// <summary>
        /// Writes one seven-field Buchungsblatt row, then its bestehtAus targets. All seven source
        /// values are read without null checks, so every Buchungsblatt must carry them.
        /// </summary>
        private void SchreibeBuchungsBlatt(StreamWriter sw, AX_Buchungsblatt BuchungsBlatt)
        {
            List<string> Bezeichnung = new List<string>();
            Bezeichnung.Add(BuchungsBlatt.id);
            Bezeichnung.Add(BuchungsBlatt.buchungsblattkennzeichen.Text);
            Bezeichnung.Add(BuchungsBlatt.buchungsblattbezirk.GesamtSchlüssel);
            Bezeichnung.Add(BuchungsBlatt.buchungsblattbezirk.Name);
            Bezeichnung.Add(BuchungsBlatt.buchungsblattnummerMitBuchstabenerweiterung.Text);
            Bezeichnung.Add(BuchungsBlatt.blattart.Schlüssel);
            Bezeichnung.Add(BuchungsBlatt.blattart.Beschreibung);

            // Unlike the other row methods, this row is written before its side table.
            SchreibeSpalten(Bezeichnung, sw);

            
            // The relation is tested for null, not for entries. A present but empty relation still
            // opens the side file, which then holds only its header.
            if (BuchungsBlatt.bestehtAus!= null)
            {
                SchreibeBuchungsblattbestehtAus( BuchungsBlatt.id, BuchungsBlatt.bestehtAus);
            }
        }

        /// <summary>
        /// Same lazy pattern for &lt;prefix&gt;.AX_Buchungsblatt_bestehtAus_Buchungsstelle.txt,
        /// with the flag set straight after creation, as in the Buchungsstelle methods.
        /// </summary>
        private void SchreibeBuchungsblattbestehtAus(string ID, IFM_NAS_Relation bestehtAus)
        {
            if (!IsBuchungsblattbestehtAus)
            {
                
                swBuchungsblattbestehtAus = CreateStreamWriter("AX_Buchungsblatt_bestehtAus_Buchungsstelle");
                IsBuchungsblattbestehtAus = true;
                List<string> Bezeichnung = new List<string>();
                Bezeichnung.Add("id");
                Bezeichnung.Add("ID_bestehtAus_Buchungsstelle");
                SchreibeSpalten(Bezeichnung, swBuchungsblattbestehtAus);
                IsBuchungsblattbestehtAus = true;
            }
            SchreibeRelationenIDs(ID, bestehtAus, swBuchungsblattbestehtAus);
        }

        /// <summary>
        /// Header of the Namensnummer table. Its 13 labels must match the fields built by
        /// SchreibeNamensnummer, including the three single-id relation columns at the end.
        /// </summary>
        private void SchreibeNamensnummerÜberschrift(StreamWriter sw)
        {
            List<string> Bezeichnung = new List<string>();
            Bezeichnung.Add("id");
            Bezeichnung.Add("laufendeNummerNachDIN1421");
            Bezeichnung.Add("nummer");
            Bezeichnung.Add("anteil_zaehler");
            Bezeichnung.Add("anteil_nenner");
            Bezeichnung.Add("artDerRechtsgemeinschaft_Schlüssel");
            Bezeichnung.Add("artDerRechtsgemeinschaft_Beschreibung");
            Bezeichnung.Add("beschriebDerRechtsgemeinschaft");
            Bezeichnung.Add("eigentuemerart_Schlüssel");
            Bezeichnung.Add("eigentuemerart_Beschreibung");
            Bezeichnung.Add("ID_istBestandteilVon_AX_Buchungsblatt");
            Bezeichnung.Add("ID_benennt_AX_Person");
            Bezeichnung.Add("ID_bestehtAusRechtsverhaeltnissenZu_AX_Person");
            SchreibeSpalten(Bezeichnung, sw);
        }

        /// <summary>
        /// Builds one 13-field Namensnummer row. Optional values become "", pairs such as anteil or
        /// eigentuemerart fill two fields or two empty ones, and three relations are written as a
        /// single id each.
        /// </summary>
        private void SchreibeNamensnummer(StreamWriter sw, AX_Namensnummer Namensnummer)
            {
                List<string> Bezeichnung = new List<string>();
                Bezeichnung.Add(Namensnummer.id);
                if (Namensnummer.laufendeNummerNachDIN1421 != null)
                {
                    Bezeichnung.Add(Namensnummer.laufendeNummerNachDIN1421.Text);
                }
                else { Bezeichnung.Add(""); }

                // Nummer is a string, so it is added directly rather than through Text.
                if (Namensnummer.Nummer != null)
                {
                    Bezeichnung.Add(Namensnummer.Nummer);
                }
                else { Bezeichnung.Add(""); }

                // Zähler and Nenner are written through ToString, or two empty fields when anteil
                // is absent.
                if (Namensnummer.anteil != null)
                {
                    Bezeichnung.Add(Namensnummer.anteil.Zähler.ToString());
                    Bezeichnung.Add(Namensnummer.anteil.Nenner.ToString());
                }
                else
                {
                    Bezeichnung.Add("");
                    Bezeichnung.Add("");
                }
                // artDerRechtsgemeinschaft fills two fields, key and description, or two empty
                // ones.
                if (Namensnummer.artDerRechtsgemeinschaft != null)
                {
                    Bezeichnung.Add(Namensnummer.artDerRechtsgemeinschaft.Schlüssel);
                    Bezeichnung.Add(Namensnummer.artDerRechtsgemeinschaft.Beschreibung);
                }
                else
                {
                    Bezeichnung.Add("");
                    Bezeichnung.Add("");
                }
                if (Namensnummer.beschriebDerRechtsgemeinschaft != null)
                {
                    Bezeichnung.Add(Namensnummer.beschriebDerRechtsgemeinschaft.Text);
                }
                else { Bezeichnung.Add(""); }

                // eigentuemerart fills two fields, key and description, or two empty ones.
                if (Namensnummer.eigentuemerart != null)
                {
                    Bezeichnung.Add(Namensnummer.eigentuemerart.Schlüssel);
                    Bezeichnung.Add(Namensnummer.eigentuemerart.Beschreibung);
                }
                else
                {
                    Bezeichnung.Add("");
                    Bezeichnung.Add("");
                }
                // value holds at most one id. When the relation has exactly one entry, the loop
                // leaves the last id from Ids in value; otherwise it stays "". Unlike the
                // Buchungsstelle row, this keeps the width at 13 fields whatever Ids contains.
                string value = "";
                if (Namensnummer.istBestandteilVon.Count > 0)
                {
                    if (Namensnummer.istBestandteilVon.Count == 1)
                    {
                        foreach (string s in Namensnummer.istBestandteilVon.Ids)
                        {
                            value = s;
                        }
                    }
                }
                Bezeichnung.Add(value);
                value = "";
                // benennt is tested for null instead of Count > 0; the Count == 1 rule below still
                // decides whether an id is written.
                if (Namensnummer.benennt != null)
                {
                    if (Namensnummer.benennt.Count == 1)
                    {
                        foreach (string s in Namensnummer.benennt.Ids)
                        {
                            value = s;
                        }
                    }
                }
                Bezeichnung.Add(value);
                value = "";
                // The same single-id rule applies to bestehtAusRechtsverhaeltnissenZu.
                if (Namensnummer.bestehtAusRechtsverhaeltnissenZu.Count >0)
                {
                    if (Namensnummer.bestehtAusRechtsverhaeltnissenZu.Count == 1)
                    {
                        foreach (string s in Namensnummer.bestehtAusRechtsverhaeltnissenZu.Ids)
                        {
                            value = s;
                        }
                    }
                }
                Bezeichnung.Add(value);
                // The row is written before any side table.
                SchreibeSpalten(Bezeichnung, sw);

                // A null test, not an entry count, so a present but empty relation still creates
                // the side file with only its header. The console line is a progress trace.
                if (Namensnummer.hatVorgaenger != null)
                {
                    Console.WriteLine("hatVorgaenger");
                    SchreibeNamensnummerHatVorgaenger(Namensnummer.id, Namensnummer.hatVorgaenger);
                }
            }

        /// <summary>
        /// Same lazy pattern for &lt;prefix&gt;.AX_Namensnummer_hatVorgaenger_AX_Namensnummer.txt;
        /// both columns hold Namensnummer ids.
        /// </summary>
        private void SchreibeNamensnummerHatVorgaenger(string ID, IFM_NAS_Relation hatVorgaenger)
        {
            if (!IsNamensnummerhatVorgaenger)
            {

                swNamensnummerhatVorgaenger = CreateStreamWriter("AX_Namensnummer_hatVorgaenger_AX_Namensnummer");
                List<string> Bezeichnung = new List<string>();
                Bezeichnung.Add("id");
                Bezeichnung.Add("ID_hatVorgaenger_AX_Namensnummer");
                SchreibeSpalten(Bezeichnung, swNamensnummerhatVorgaenger);
                IsNamensnummerhatVorgaenger = true;
            }
            SchreibeRelationenIDs(ID, hatVorgaenger, swNamensnummerhatVorgaenger);
        }

        /// <summary>
        /// Header of the Anschrift table, twelve labels matching the id plus the eleven optional
        /// text fields of SchreibeAnschrift.
        /// </summary>
        private void SchreibeAnschriftÜberschrift(StreamWriter sw)
        {
            List<string> Bezeichnung = new List<string>();
            Bezeichnung.Add("id");
            Bezeichnung.Add("ort_Post");
            Bezeichnung.Add("postleitzahlPostzustellung");
            Bezeichnung.Add("postleitzahlPostfach");
            Bezeichnung.Add("bestimmungsland");
            Bezeichnung.Add("strasse");
            Bezeichnung.Add("hausnummer");
            Bezeichnung.Add("ort_AmtlichesOrtsnamensverzeichnis");
            Bezeichnung.Add("postfach");
            Bezeichnung.Add("fax");
            Bezeichnung.Add("telefon");
            Bezeichnung.Add("weitereAdressen");

            SchreibeSpalten(Bezeichnung, sw);
        }

        /// <summary>
        /// Builds one 12-field address row, with the Text of each present field or "" for each
        /// absent one, then writes the relation side tables.
        /// </summary>
        private void SchreibeAnschrift(StreamWriter sw, AX_Anschrift Anschrift)
            {
                List<string> Bezeichnung = new List<string>();
                Bezeichnung.Add(Anschrift.id);

                // Every text field follows the same rule: its Text when present, "" otherwise, so
                // the column positions never shift.
                if (Anschrift.ort_Post != null)
                {
                    Bezeichnung.Add(Anschrift.ort_Post.Text);
                }
                else { Bezeichnung.Add(""); }

                if (Anschrift.postleitzahlPostzustellung != null)
                {
                    Bezeichnung.Add(Anschrift.postleitzahlPostzustellung.Text);
                }
                else { Bezeichnung.Add(""); }

                if (Anschrift.postleitzahlPostfach != null)
                {
                    Bezeichnung.Add(Anschrift.postleitzahlPostfach.Text);
                }
                else { Bezeichnung.Add(""); }
                
                if (Anschrift.bestimmungsland != null)
                {
                    Bezeichnung.Add(Anschrift.bestimmungsland.Text);
                }
                else { Bezeichnung.Add(""); }
                
                if (Anschrift.strasse != null)
                {
                    Bezeichnung.Add(Anschrift.strasse.Text);
                }
                else { Bezeichnung.Add(""); }
                
                if (Anschrift.hausnummer != null)
                {
                    Bezeichnung.Add(Anschrift.hausnummer.Text);
                }
                else { Bezeichnung.Add(""); }
                
                if (Anschrift.ort_AmtlichesOrtsnamensverzeichnis != null)
                {
                    Bezeichnung.Add(Anschrift.ort_AmtlichesOrtsnamensverzeichnis.Text);
                }
                else { Bezeichnung.Add(""); }
                
                if (Anschrift.postfach != null)
                {
                    Bezeichnung.Add(Anschrift.postfach.Text);
                }
                else { Bezeichnung.Add(""); }
                
                if (Anschrift.fax != null)
                {
                    Bezeichnung.Add(Anschrift.fax.Text);
                }
                else { Bezeichnung.Add(""); }
                
                if (Anschrift.telefon != null)
                {
                    Bezeichnung.Add(Anschrift.telefon.Text);
                }
                else { Bezeichnung.Add(""); }
                
                if (Anschrift.weitereAdressen != null)
                {
                    Bezeichnung.Add(Anschrift.weitereAdressen.Text);
                }
                else { Bezeichnung.Add(""); }
                // The row is written before any side table.
                SchreibeSpalten(Bezeichnung, sw);

                // Count checks here, so empty relations create no side file. The console lines are
                // traces only.
                if (Anschrift.gehoertZu.Count > 0)
                {
                    Console.WriteLine("gehoertZu");
                    SchreibeAnschriftgehoertZu(Anschrift.id, Anschrift.gehoertZu);
                }
                if (Anschrift.beziehtSichAuf.Count > 0)
                {
                    Console.WriteLine("beziehtSichAuf");
                    SchreibeAnschriftbeziehtSichAuf(Anschrift.id, Anschrift.beziehtSichAuf);
                }
            }

        /// <summary>
        /// Same lazy pattern for &lt;prefix&gt;.AX_Anschrift_gehoertZu_AX_Person.txt.
        /// </summary>
        private void SchreibeAnschriftgehoertZu(string ID, IFM_NAS_Relation gehoertZu)
        {
            if (!IsAnschriftgehoertZu)
            {

                swAnschriftgehoertZu = CreateStreamWriter("AX_Anschrift_gehoertZu_AX_Person");
                List<string> Bezeichnung = new List<string>();
                Bezeichnung.Add("id");
                Bezeichnung.Add("ID_gehoertZu_AX_Person");
                SchreibeSpalten(Bezeichnung, swAnschriftgehoertZu);
                IsAnschriftgehoertZu = true;
            }
            SchreibeRelationenIDs(ID, gehoertZu, swAnschriftgehoertZu);
        }
        /// <summary>
        /// Same lazy pattern for &lt;prefix&gt;.AX_Anschrift_beziehtSichAuf_AX_Dienststelle.txt.
        /// </summary>
        private void SchreibeAnschriftbeziehtSichAuf(string ID, IFM_NAS_Relation beziehtSichAuf)
        {
            if (!IsAnschriftbeziehtSichAuf)
            {

                swAnschriftbeziehtSichAuf = CreateStreamWriter("AX_Anschrift_beziehtSichAuf_AX_Dienststelle");
                List<string> Bezeichnung = new List<string>();
                Bezeichnung.Add("id");
                Bezeichnung.Add("ID_beziehtSichAuf_AX_Dienststelle");
                SchreibeSpalten(Bezeichnung, swAnschriftbeziehtSichAuf);
                IsAnschriftbeziehtSichAuf = true;
            }
            SchreibeRelationenIDs(ID, beziehtSichAuf, swAnschriftbeziehtSichAuf);
        }

        /// <summary>
        /// Header of the Person table, ten labels matching the fields of SchreibePerson.
        /// </summary>
        private void SchreibePersonÜberschrift(StreamWriter sw)
        {
            List<string> Bezeichnung = new List<string>();
            Bezeichnung.Add("id");
            Bezeichnung.Add("nachnameOderFirma");
            Bezeichnung.Add("anrede_Schlüssel");
            Bezeichnung.Add("anrede_Beschreibung");
            Bezeichnung.Add("vorname");
            Bezeichnung.Add("namensbestandteil");
            Bezeichnung.Add("akademischerGrad");
            Bezeichnung.Add("geburtsname");
            Bezeichnung.Add("geburtsdatum");
            Bezeichnung.Add("sonstigeEigenschaften");
            SchreibeSpalten(Bezeichnung, sw);

        }

        /// <summary>
        /// Builds one 10-field Person row. anrede fills two fields (key and description) and every
        /// other value fills one, with "" when absent. Eight relations then go to side tables.
        /// </summary>
        private void SchreibePerson(StreamWriter sw, AX_Person Person)
            {
                List<string> Bezeichnung = new List<string>();
                Bezeichnung.Add(Person.id);

                if (Person.nachnameOderFirma != null)
                {
                    Bezeichnung.Add(Person.nachnameOderFirma.Text);
                }
                else { Bezeichnung.Add(""); }

                // anrede fills two fields, or two empty ones when absent.
                if (Person.anrede != null)
                {
                    Bezeichnung.Add(Person.anrede.Schlüssel);
                    Bezeichnung.Add(Person.anrede.Beschreibung);
                }
                else
                {
                    Bezeichnung.Add("");
                    Bezeichnung.Add("");
                }
                if (Person.vorname != null)
                {
                    Bezeichnung.Add(Person.vorname.Text);
                }
                else { Bezeichnung.Add(""); }

                if (Person.namensbestandteil != null)
                {
                    Bezeichnung.Add(Person.namensbestandteil.Text);
                }
                else { Bezeichnung.Add(""); }

                if (Person.akademischerGrad != null)
                {
                    Bezeichnung.Add(Person.akademischerGrad.Text);
                }
                else { Bezeichnung.Add(""); }

                if (Person.geburtsname != null)
                {
                    Bezeichnung.Add(Person.geburtsname.Text);
                }
                else { Bezeichnung.Add(""); }

                if (Person.geburtsdatum != null)
                {
                    Bezeichnung.Add(Person.geburtsdatum.Text);
                }
                else { Bezeichnung.Add(""); }

                if (Person.sonstigeEigenschaften!= null)
                {
                    Bezeichnung.Add(Person.sonstigeEigenschaften.Text);
                }
                else { Bezeichnung.Add(""); }

                // The row is written before any side table.
                SchreibeSpalten(Bezeichnung, sw);

                // hat, gehoertZu and wirdVertretenVon are tested for null, so a present but empty
                // relation still creates its side file with only a header. The later relations are
                // tested with Count > 0. The console lines are traces.
                if (Person.hat != null)
                {
                    Console.WriteLine("hat");
                    SchreibePersonHat(Person.id, Person.hat);
                }
                if (Person.gehoertZu != null)
                {
                    Console.WriteLine("gehoertZu");
                    SchreibePersongehoertZu(Person.id, Person.gehoertZu);
                }
                if (Person.wirdVertretenVon != null)
                {
                    Console.WriteLine("wirdVertretenVon");
                    SchreibePersonWirdVertretenVon(Person.id, Person.wirdVertretenVon);
                }
                // Relations from here on are tested with Count > 0, so an empty relation creates
                // no side file.
                if (Person.zeigtAuf.Count > 0)
                {
                    Console.WriteLine("zeigtAuf");
                    SchreibePersonZeigtAuf(Person.id, Person.zeigtAuf);
                }
                if (Person.benennt.Count > 0)
                {
                    Console.WriteLine("benennt");
                    SchreibePersonBenennt(Person.id, Person.benennt);
                }
                if (Person.uebtAus.Count > 0)
                {
                    Console.WriteLine("uebtAus");
                    SchreibePersonUebtAus(Person.id, Person.uebtAus);
                }
                if (Person.weistAuf.Count > 0)
                {
                    Console.WriteLine("weistAuf");
                    SchreibePersonWeistAuf(Person.id, Person.weistAuf);
                }
                if (Person.besitzt.Count > 0)
                {
                    Console.WriteLine("besitzt");
                    SchreibePersonBesitzt(Person.id, Person.besitzt);
                }
            }

        /// <summary>
        /// Same lazy pattern for &lt;prefix&gt;.AX_Person_hat_AX_Anschrift.txt.
        /// </summary>
        private void SchreibePersonHat(string ID, IFM_NAS_Relation hat)
        {
            if (!IsPersonhat)
            {

                swPersonhat = CreateStreamWriter("AX_Person_hat_AX_Anschrift");
                List<string> Bezeichnung = new List<string>();
                Bezeichnung.Add("id");
                Bezeichnung.Add("ID_hat_AX_Anschrift");
                SchreibeSpalten(Bezeichnung, swPersonhat);
                IsPersonhat = true;
            }
            SchreibeRelationenIDs(ID, hat, swPersonhat);
        }

        /// <summary>
        /// Same lazy pattern for &lt;prefix&gt;.AX_Person_gehoertZu_AX_Personengruppe.txt.
        /// </summary>
        private void SchreibePersongehoertZu(string ID, IFM_NAS_Relation gehoertZu)
        {
            if (!IsPersongehoertZu)
            {

                swPersongehoertZu = CreateStreamWriter("AX_Person_gehoertZu_AX_Personengruppe");
                List<string> Bezeichnung = new List<string>();
                Bezeichnung.Add("id");
                Bezeichnung.Add("ID_gehoertZu_AX_Personengruppe");
                SchreibeSpalten(Bezeichnung, swPersongehoertZu);
                IsPersongehoertZu = true;
            }
            SchreibeRelationenIDs(ID, gehoertZu, swPersongehoertZu);
        }

        /// <summary>
        /// Same lazy pattern for &lt;prefix&gt;.AX_Person_wirdVertretenVon_AX_Vertretung.txt.
        /// </summary>
        private void SchreibePersonWirdVertretenVon(string ID, IFM_NAS_Relation wirdVertretenVon)
        {
            if (!IsPersonwirdVertretenVon)
            {

                swPersonwirdVertretenVon = CreateStreamWriter("AX_Person_wirdVertretenVon_AX_Vertretung");
                List<string> Bezeichnung = new List<string>();
                Bezeichnung.Add("id");
                Bezeichnung.Add("ID_wirdVertretenVon_AX_Vertretung");
                SchreibeSpalten(Bezeichnung, swPersonwirdVertretenVon);
                IsPersonwirdVertretenVon = true;
            }
            SchreibeRelationenIDs(ID, wirdVertretenVon, swPersonwirdVertretenVon);
        }

        /// <summary>
        /// Same lazy pattern for &lt;prefix&gt;.AX_Person_zeigtAuf_AX_Person.txt; both columns hold
        /// Person ids.
        /// </summary>
        private void SchreibePersonZeigtAuf(string ID, IFM_NAS_Relation zeigtAuf)
        {
            if (!IsPersonzeigtAuf)
            {

                swPersonzeigtAuf = CreateStreamWriter("AX_Person_zeigtAuf_AX_Person");
                List<string> Bezeichnung = new List<string>();
                Bezeichnung.Add("id");
                Bezeichnung.Add("ID_zeigtAuf_AX_Person");
                SchreibeSpalten(Bezeichnung, swPersonzeigtAuf);
                IsPersonzeigtAuf = true;
            }
            SchreibeRelationenIDs(ID, zeigtAuf, swPersonzeigtAuf);
        }

        /// <summary>
        /// Same lazy pattern for &lt;prefix&gt;.AX_Person_benennt_AX_Person.txt.
        /// </summary>
        private void SchreibePersonBenennt(string ID, IFM_NAS_Relation benennt)
        {
            if (!IsPersonbenennt)
            {

                swPersonbenennt = CreateStreamWriter("AX_Person_benennt_AX_Person");
                List<string> Bezeichnung = new List<string>();
                Bezeichnung.Add("id");
                Bezeichnung.Add("ID_benennt_AX_Person");
                SchreibeSpalten(Bezeichnung, swPersonbenennt);
                IsPersonbenennt = true;
            }
            SchreibeRelationenIDs(ID, benennt, swPersonbenennt);
        }

        /// <summary>
        /// Same lazy pattern for the uebtAus table.
        /// </summary>
        private void SchreibePersonUebtAus(string ID, IFM_NAS_Relation uebtAus)
        {
            if (!IsPersonuebtAus)
            {

                // The file and column names are written exactly as "AX_Vertetung", so anything
                // reading this table must use that spelling.
                swPersonuebtAus = CreateStreamWriter("AX_Person_uebtAus_AX_Vertetung");
                List<string> Bezeichnung = new List<string>();
                Bezeichnung.Add("id");
                Bezeichnung.Add("ID_uebtAus_AX_Vertetung");
                SchreibeSpalten(Bezeichnung, swPersonuebtAus);
                IsPersonuebtAus = true;
            }
            SchreibeRelationenIDs(ID, uebtAus, swPersonuebtAus);
        }

        /// <summary>
        /// Same lazy pattern for &lt;prefix&gt;.AX_Person_weistAuf_AX_Namensnummer.txt.
        /// </summary>
        private void SchreibePersonWeistAuf(string ID, IFM_NAS_Relation weistAuf)
        {
            if (!IsPersonweistAuf)
            {

                swPersonweistAuf = CreateStreamWriter("AX_Person_weistAuf_AX_Namensnummer");
                List<string> Bezeichnung = new List<string>();
                Bezeichnung.Add("id");
                Bezeichnung.Add("ID_weistAuf_AX_Namensnummer");
                SchreibeSpalten(Bezeichnung, swPersonweistAuf);
                IsPersonweistAuf = true;
            }
            SchreibeRelationenIDs(ID, weistAuf, swPersonweistAuf);
        }

        /// <summary>
        /// Same lazy pattern for &lt;prefix&gt;.AX_Person_besitzt_AX_Gebaeude.txt.
        /// </summary>
        private void SchreibePersonBesitzt(string ID, IFM_NAS_Relation besitzt)
        {
            if (!IsPersonbesitzt)
            {

                swPersonbesitzt = CreateStreamWriter("AX_Person_besitzt_AX_Gebaeude");
                List<string> Bezeichnung = new List<string>();
                Bezeichnung.Add("id");
                Bezeichnung.Add("ID_besitzt_AX_Gebaeude");
                SchreibeSpalten(Bezeichnung, swPersonbesitzt);
                IsPersonbesitzt = true;
            }
            SchreibeRelationenIDs(ID, besitzt, swPersonbesitzt);
        }
        
        /// <summary>
        /// da hat Person keine IDS, von daher schreibe ich die jeweils ID mit dazu.
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="Relation"></param>
        /// <param name="sw"></param>
        private void SchreibeRelationenIDs(string ID, IFM_NAS_Relation Relation, StreamWriter sw)
        {
                // Writes one row per entry of Relation.Ids, pairing the owner id with the target
                // id, and reuses one cleared list for every row. Example: owner P1 with Ids T1 and
                // T2 writes "P1";"T1" and "P1";"T2". Empty Ids write nothing, though the caller
                // has already created the file and its header.
                List<string> Bezeichnung = new List<string>();
                foreach (string s in Relation.Ids)
                {
                    Bezeichnung.Clear();
                    Bezeichnung.Add(ID);
                    Bezeichnung.Add(s);
                    SchreibeSpalten(Bezeichnung, sw);
                }
        }

        /// <summary>
        /// Builds &lt;prefix&gt;.&lt;Dateiname&gt;.txt. The false argument replaces any existing
        /// file instead of appending to it. Encoding.Default depends on the runtime: the system
        /// ANSI code page on .NET Framework, UTF-8 on .NET Core and later.
        /// </summary>
        private StreamWriter CreateStreamWriter(string Dateiname)
        {
            string Pfad = _BasisDateiname + "." + Dateiname + ".txt";
            return new StreamWriter(Pfad, false, Encoding.Default);
        }

        /// <summary>
        /// Appends two quoted fields joined by ";" to SB without ending the line. Example: ("Name",
        /// "K") gives "Name";"K".
        /// </summary>
        private void SchreibeZweiSpalten(string Bezeichnung, string Schlüssel)
        {
            SB.Append("\"" + Bezeichnung + "\";\"" + Schlüssel + "\"");
        }

        /// <summary>
        /// Same as SchreibeZweiSpalten with a third quoted field, again without a line break.
        /// </summary>
        private void SchreibeDreiSpalten(string Bezeichnung, string Schlüssel, string Gesamtschlüssel)
        {
            SB.Append("\"" + Bezeichnung + "\";\"" + Schlüssel + "\";\"" + Gesamtschlüssel + "\"");
        }

        /// <summary>
        /// Joins the array into one quoted, semicolon-separated row in the given builder and ends
        /// the row with AppendLine.
        /// </summary>
        private void SchreibeSpalten(string[] Bezeichnung, StringBuilder SB)
        {
            for (int i = 0; i < Bezeichnung.Length; i++)
            {
                // The separator goes before every field except the first, so n fields give n - 1
                // semicolons.
                if (i > 0) SB.Append(";");
                SB.Append("\"" + Bezeichnung[i] + "\"");
            }
            SB.AppendLine();
        }

        /// <summary>
        /// List version of the builder overload; it also ends the row. The parameter name hides the
        /// SB field, so output goes to whichever builder is passed in.
        /// </summary>
        private void SchreibeSpalten(List<string> Bezeichnung, StringBuilder SB)
        {
            for (int i = 0; i < Bezeichnung.Count; i++)
            {
                if (i > 0) SB.Append(";");
                SB.Append("\"" + Bezeichnung[i] + "\"");
            }
            SB.AppendLine();
        }

        /// <summary>
        /// Builds the whole line first and then writes it with one WriteLine, so each call adds
        /// exactly one line ended by the writer's NewLine. Example: ["id", "x"] gives "id";"x".
        /// </summary>
        private void SchreibeSpalten(List<string> Bezeichnung, StreamWriter sw)
        {
            StringBuilder Zeile = new StringBuilder();
            for (int i = 0; i < Bezeichnung.Count; i++)
            {
                if (i > 0) Zeile.Append(";");
                Zeile.Append("\"" + Bezeichnung[i] + "\"");
            }
            sw.WriteLine(Zeile.ToString());
        }

        /// <summary>
        /// Left empty: this writer produces its tables from SchreibeGesamtKopf, so this base-class
        /// hook has nothing to write here.
        /// </summary>
        public override void SchreibeFachdatenanbindung()
        {
        }

        /// <summary>
        /// Empty override, like SchreibeFachdatenanbindung.
        /// </summary>
        public override void SchreibeAllgemeineAngaben_FlächeEtc()
        {
        }

        /// <summary>
        /// Empty override; administrative assignments appear in the catalog tables instead.
        /// </summary>
        public override void SchreibeVerwaltungszuordnung()
        {
        }

        /// <summary>
        /// Empty override; land use is not exported by this writer.
        /// </summary>
        public override void SchreibeNutzungsarten()
        {
        }

        /// <summary>
        /// Empty override; the parcel table has a single header written by
        /// SchreibeFlurstueckÜberschrift.
        /// </summary>
        public override void SchreibeKopfFürFlurstück(int i)
        {
        }

        /// <summary>
        /// Empty override; sheet data is written by SchreibeBuchungsBlatt.
        /// </summary>
        public override void SchreibeAllgemeineAngabenZumBuchungsblatt(PelroTro.FM_NAS_HelperClasses.Buchungsblatt BuchungsBlatt)
        {
        }

        /// <summary>
        /// Empty override.
        /// </summary>
        public override void SchreibeAllgemeineAngabenZumBuchungsblattLeer()
        {
        }

        /// <summary>
        /// Empty override; plain tables have no page breaks.
        /// </summary>
        public override void SchreibeSeitenvorschub()
        {
        }

        /// <summary>
        /// Empty override; shares are written in the Buchungsstelle and Namensnummer tables.
        /// </summary>
        public override void SchreibeEigentümerAnteil(int i, Eigentümer e)
        {
        }

        /// <summary>
        /// Empty override.
        /// </summary>
        public override void SchreibeEigentümerAnteilLeer()
        {
        }

        /// <summary>
        /// Empty override; names and addresses are written in the Person and Anschrift tables.
        /// </summary>
        public override void SchreibeNameUndAdresse(Eigentümer e)
        {
        }

        /// <summary>
        /// Empty override.
        /// </summary>
        public override void SchreibeNameUndAdresseLeer()
        {
        }
    }
}
