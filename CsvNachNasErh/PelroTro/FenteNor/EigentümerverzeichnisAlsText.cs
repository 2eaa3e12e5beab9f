/*
 * Renders one land parcel's cadastral and ownership record as fixed-width plain text, one section
 * per override, appending every line through SB and reading values from FlurstückBeschrieb. Most
 * rows use a 30-character label column and a 15-character number column, followed by the name.
 * PadRight never truncates, so a longer value pushes the rest of its row to the right. The
 * overrides whose names end in Leer write nothing, so their sections leave no trace in the output.
 * SchreibeSeitenvorschub ends a page with a form feed.
 */
using System.Collections.Generic;
using PelroTro.FM_NAS_HelperClasses;


namespace PelroTro.FenteNor {
    public sealed class EigentümerverzeichnisAlsText : EigentümerverzeichnisAlsTextBase {

        /// <summary>
        /// Passes the file name and the extract straight to the base class and adds no state of its
        /// own.
        /// </summary>
        public EigentümerverzeichnisAlsText(string DateiName, IAX_Bestandsdatenauszug Bestand) : base(DateiName, Bestand) {
        }

        public override void SchreibeKopfFürFlurstück(int i) {
            // Parcel identifier and today's date are indented 20 spaces. DateTime.Today.ToString()
            // uses the current culture and includes a midnight time part.
            SB.AppendLine("".PadRight(20, ' ') + FlurstückBeschrieb.FlurstückskennzeichenLesBar);
            SB.AppendLine("".PadRight(20, ' ') + System.DateTime.Today.ToString());
            // The page number is i+1, so i is zero-based. For i=0, " Seite 1" is left-padded to 20
            // characters.
            SB.AppendLine("Flurstücks- / Eigentümernachweis" + (" Seite " + (i + 1)).PadLeft(20));
            SB.AppendLine();
        }

        public override void SchreibeVerwaltungszuordnung() {

            SB.AppendLine("Bundesland".PadRight(30) + FlurstückBeschrieb.BundeslandNummer.PadRight(15) + FlurstückBeschrieb.BundeslandName);
            SB.AppendLine("Regierungsbezirk".PadRight(30) + FlurstückBeschrieb.RegierungsbezirkNummer.PadRight(15) + FlurstückBeschrieb.RegierungsbezirkName);
            // Any exception while listing the district entries is written into the text instead of
            // propagating, so the Gemarkung, Gemeinde and later rows are still written.
            try {
                if (FlurstückBeschrieb.GemarkungAmtsbezirke != null) {
                    foreach (AX_Dienststelle_Schluessel S in FlurstückBeschrieb.GemarkungAmtsbezirke.Values) {
                        string ss = "";
                        ss += S.Beschreibung.PadRight(30);
                        ss += S.GesamtSchlüssel.PadRight(15);
                        ss += S.Name;
                        SB.AppendLine(ss);
                    }
                }
            }
            catch (System.Exception Fehl) {
                SB.AppendLine(Fehl.ToString());
            }
            SB.AppendLine("Gemarkung".PadRight(30) + FlurstückBeschrieb.GemarkungNummer.PadRight(15) + FlurstückBeschrieb.GemarkungName);
            SB.AppendLine("Gemeinde".PadRight(30) + FlurstückBeschrieb.GemeindeNummer.PadRight(15) + FlurstückBeschrieb.GemeindeName);
            SB.AppendLine("Kreis".PadRight(30) + FlurstückBeschrieb.KreisNummer.PadRight(15) + FlurstückBeschrieb.KreisName);
            SB.AppendLine("ALKIS id".PadRight(30) + FlurstückBeschrieb.id.PadRight(15));
            SB.AppendLine("Lebenszeit beginnt".PadRight(30) + FlurstückBeschrieb.Flurstück.lebenszeitintervall.beginnt.ToString().PadRight(15));

            // When ZuständigeStelle is null, both the heading and its entries are left out.
            if (FlurstückBeschrieb.ZuständigeStelle != null) {
                SB.AppendLine("Zuständige Stelle".PadRight(30));
                foreach (AX_Dienststelle_Schluessel S in FlurstückBeschrieb.ZuständigeStelle.Values) {
                    SB.AppendLine(S.Beschreibung.PadRight(30) + S.GesamtSchlüssel.PadRight(15) + S.Name);
                }
            }
            // A 70-dash rule closes the administrative block.
            SB.AppendLine("".PadRight(70, '-'));
            SB.AppendLine();
        }

        public override void SchreibeAllgemeineAngaben_FlächeEtc() {
            SB.AppendLine("GMKG   FLR FLURST-NR   P".PadRight(30) + "Entstehung".PadRight(15) + FlurstückBeschrieb.zeitpunktDerEntstehung);
            // Gemarkung number, flur number left-padded to 3 digits, and parcel number form the
            // 30-character left column, matching the header on the previous line.
            SB.AppendLine((FlurstückBeschrieb.GemarkungNummer + " " + FlurstückBeschrieb.FlurNummer.PadLeft(3) + " " + FlurstückBeschrieb.Flurstücksnummer + " ").PadRight(30) + "Koordinaten".PadRight(15) + FlurstückBeschrieb.Koordinaten);
            SB.AppendLine();
            string ss = "Lage".PadRight(30);
            // Only the first location row carries the "Lage" label; later rows get 30 blanks. An
            // empty list produces no location row at all.
            foreach (PelroTro.FM_NAS_HelperClasses.Lage Tor in FlurstückBeschrieb.Lage) {
                SB.AppendLine(ss + Tor.Schlüssel.PadRight(15) + Tor.Lagebezeichnung);
                ss = "".PadRight(30);
            }

            SB.AppendLine("------------------------");
            // The area is rounded to whole square metres and left-filled with asterisks to 11
            // characters. For example, 1234.6 becomes "*******1235 m²".
            SB.AppendLine("Fläche   " + FlurstückBeschrieb.Fläche.ToString("F0").PadLeft(11, '*') + " m²");
            SB.AppendLine("========================");
            SB.AppendLine();

            // Each flag that is set adds its own warning line and a blank line.
            if (FlurstückBeschrieb.AbwRechtszustand) {
                SB.AppendLine("ACHTUNG: Abweichender Rechtszustand, z.B. Bodenordnung");
                SB.AppendLine();
            }
            if (FlurstückBeschrieb.zweifelhafterFlurstuecksnachweis) {
                SB.AppendLine("ACHTUNG: Zweifelhafter Flurstuecksnachweis.");
                SB.AppendLine();
            }
            if (FlurstückBeschrieb.rechtsbehelfsverfahren) {
                SB.AppendLine("ACHTUNG: Rechtsbehelfsverfahren anhängig.");
                SB.AppendLine();
            }
            if (FlurstückBeschrieb.Flurstück.sonstigeEigenschaften!=null) {
                SB.AppendLine("Sonstige Eigenschaft:");
                foreach (AX_SonstigeEigenschaften_Flurstueck S in FlurstückBeschrieb.Flurstück.sonstigeEigenschaften) {
                    SB.AppendLine(S.ToString());
                }
                SB.AppendLine();
            }
        }

        public override void SchreibeAllgemeineAngabenZumBuchungsblattLeer() { }
        public override void SchreibeEigentümerProBuchungsblattLeer() { }
        public override void SchreibeNutzungsarten() {
            // With no possible land uses, the whole section, including the sum line, is skipped.
            if (FlurstückBeschrieb.Flurstück.möglicheNutzungsart.Count > 0) {
                SB.AppendLine("Nutzungen ");
                double Summe = 0;
                foreach (AX_TatsaechlicheNutzung Nutz in FlurstückBeschrieb.Flurstück.möglicheNutzungsart.Objekte) {
                    foreach (KeyValuePair<string, double> kl in FlurstückBeschrieb.Flurstück.NutzungsartFlächen) {
                        // Area entries are matched to a use by key prefix. Every matching entry
                        // prints its own line and adds to Summe.
                        if (kl.Key.StartsWith(Nutz.id)){
                            SB.Append(kl.Value.ToString("F0").PadLeft(10) + "m²");
                            SB.Append(" (" + Nutz.NutzungsartNRWSchlüssel + ") ");
                            // The general use name is printed only when it differs from the NRW
                            // description, so identical text is not repeated.
                            if (Nutz.NutzungsartAllgemein != Nutz.NutzungsartNRWBeschreibung) {
                                SB.Append(Nutz.NutzungsartAllgemein + "- ");
                            }
                            SB.Append(Nutz.NutzungsartNRWBeschreibung);
                            if (Nutz.NutzungsartZusatz != null) {
                                SB.Append(" - " + Nutz.NutzungsartZusatz);
                            }
                            SB.Append(" (" + Nutz.NutzungsartSNSchlüssel + ") ");
                            SB.AppendLine();
                            Summe += kl.Value;
                        }
                    }
                }
                // Prints the summed use areas beside the official area, both rounded to whole
                // numbers, so the two can be compared.
                SB.AppendLine("Summe: " + Summe.ToString("F0")+" "+FlurstückBeschrieb.Flurstück.amtlicheFlaeche.ToString("F0"));
                SB.AppendLine();
            }

        }

        public override void SchreibeFachdatenanbindung() {
            // "Fachdaten" labels only the first connection line. After that, ss is empty and
            // PadRight(30) yields 30 blanks.
            string ss = "Fachdaten";
            if (FlurstückBeschrieb.Flurstück.zeigtAufExternes.Count > 0) {
                foreach (AA_Fachdatenverbindung Verb in FlurstückBeschrieb.Flurstück.zeigtAufExternes) {
                    SB.AppendLine(ss.PadRight(30) + Verb.art + ":: " + Verb.fachdatenobjekt.name);
                    ss = "";
                }
                SB.AppendLine();
            }
        }

        public override void SchreibeAllgemeineAngabenZumBuchungsblatt(Buchungsblatt BuchungsBlatt) {
            SB.AppendLine("Gehört Zu ".PadRight(30) + BuchungsBlatt.GehoertZuNummer.PadRight(15) + BuchungsBlatt.GehoertZuName);
            SB.AppendLine("Grundbuchbezirk".PadRight(30) + BuchungsBlatt.GrundbuchbezirkNummer.PadRight(15) + BuchungsBlatt.GrundbuchbezirkName);
            // The stock reference joins the land-register district number, sheet number and BVNR
            // running number.
            SB.AppendLine("Bestand".PadRight(30) + BuchungsBlatt.GrundbuchbezirkNummer + "-" + BuchungsBlatt.BuchungsBlattNummer + " BVNR " + BuchungsBlatt.BuchungLfdNummer + " " + BuchungsBlatt.Buchungart);
            SB.AppendLine("Blattart".PadRight(30) + BuchungsBlatt.Blattart);
            if (BuchungsBlatt.Anteil != null) {
                // Share and special-ownership text start at column 45, the position of the name
                // column in the 30+15 rows above.
                SB.AppendLine("Anteil".PadRight(45) + BuchungsBlatt.Anteil);
            }
            if (BuchungsBlatt.beschreibungDesSondereigentums != null) {
                SB.AppendLine("Sondereigentum".PadRight(45) + BuchungsBlatt.beschreibungDesSondereigentums);
            }
            SB.AppendLine("====");
            SB.AppendLine();
        }

        public override void SchreibeEigentümerAnteil(int AnzahlDerEigentümer, Eigentümer AktEigentümer) {
            // Share lines are written only when there are several owners. Without an Anteil, just
            // the type of community is written, with no name number.
            if (AnzahlDerEigentümer > 1) {
                if (AktEigentümer.Anteil != null) {
                    SB.AppendLine(AktEigentümer.NamensNummer.PadRight(30) + AktEigentümer.Anteil + " " + AktEigentümer.ArtDerRechtsgemeinschaft);
                }
                else {
                    SB.AppendLine(AktEigentümer.ArtDerRechtsgemeinschaft);
                }
            }
        }
        public override void SchreibeEigentümerAnteilLeer() { }
        public override void SchreibeNameUndAdresse(Eigentümer AktEigentümer) {
            // The name and optional birth date share one line, indented 5. Each address line then
            // gets its own indented line.
            SB.Append("".PadRight(5) + AktEigentümer.Name);
            if (AktEigentümer.Geburtsdatum != null) {
                SB.Append("".PadRight(5) + ", geb. am: " + AktEigentümer.Geburtsdatum);
            }
            SB.AppendLine("");
            foreach (string s in AktEigentümer.Adresse) {
                SB.AppendLine("".PadRight(5) + s);
            }
            // The owner type is appended without a line break; the following AppendLine ends it.
            // When the type is null, that call writes an empty line instead.
            if (AktEigentümer.Eigentümerart != null) {
                SB.Append("".PadRight(5) + AktEigentümer.Eigentümerart);
            }
            SB.AppendLine();
        }
        public override void SchreibeNameUndAdresseLeer() { }

        public override void SchreibeSeitenvorschub() {
            SB.AppendLine();
            // Character code 12 is the form-feed control character, which starts a new page on
            // printers and in text viewers.
            SB.AppendLine(char.ConvertFromUtf32(12));
        }

    }
}
