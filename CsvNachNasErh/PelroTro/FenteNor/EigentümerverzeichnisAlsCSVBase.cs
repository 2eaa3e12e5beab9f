/*
 * Builds a semicolon-separated CSV text in the inherited StringBuilder SB. SchreibeGesamtKopf
 * writes one header row, and each overridden data method appends one group of fields for the
 * current parcel in FlurstückBeschrieb. Data rows line up with the header only when the data
 * methods are called in the same order as the header groups. Cells holding several values join
 * them with "|". The land-use column also uses "~" to separate parts within one entry.
 * SchreibeSeitenvorschub ends each data row.
 */
using System;
using System.Collections.Generic;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Erzeugt eine Liste von Datensätze mit den Angaben eines Eigentümers.
    /// Zusätzlich kann diese CSV_Datei eine weitere Spalte enthalten in Form einer Nutzungsartenzusammenstellung.
    /// </summary>
    public abstract class EigentümerverzeichnisAlsCSVBase : EigentümerverzeichnisAlsTextBase
    {
        /// <summary>
        /// Konstruktor zur Ausgabe der Angaben in eine CSV-Datei
        /// Die Ausgaben als CSV-Datei haben die Eigenschaft,dass jeder Eigentümer in einer eigenen Zeile stehen kann
        /// </summary>
        /// <param name="DateiName">Dateiname mit ggf. kompletten Pfadangaben</param>
        /// <param name="Bestand">Das zur zeit eingelesene NBA-Objekt</param>
        public EigentümerverzeichnisAlsCSVBase(string DateiName, IAX_Bestandsdatenauszug Bestand) : base(DateiName, Bestand) { }

        /// <summary>
        /// Header groups are written in the same order as the matching data methods append their
        /// fields. Reordering one side without the other shifts every later column. The final
        /// AppendLine closes the header row.
        /// </summary>
        public override void SchreibeGesamtKopf()
        {
            base.SchreibeGesamtKopf();
            this.SchreibeGesamtKopfFürFlurstück();
            this.SchreibeGesamtKopfFürVerwaltungszuordnung();
            this.SchreibeGesamtKopfFürAllgemeineAngaben_FlächeEtc();
            this.SchreibeGesamtKopfFürAllgemeineAngaben_Buchungsblatt();
            this.SchreibeGesamtKopfFürEigentümerAnteil();
            this.SchreibeGesamtKopfFürNameUndAdresse();
            this.SchreibeGesamtKopfFürWeitereEigentümerAnteilNameUndAdresse();
            this.SB.Append(";Tatsächliche Nutzungen");
            this.SB.AppendLine();
        }


        private void SchreibeGesamtKopfFürFlurstück()
        {
            // The only header group with no leading ";", because it forms the first columns of the
            // row. Every later group starts with ";".
            this.SB.Append("id;LebenszeitBeginnt;Flurstückskennzeichen");
        }


        public override void SchreibeKopfFürFlurstück(int i)
        {
            // Writes the first three data fields without a leading separator, matching
            // SchreibeGesamtKopfFürFlurstück.
            this.SB.Append(this.FlurstückBeschrieb.id);
            this.SB.Append(";");
            this.SB.Append(this.FlurstückBeschrieb.Flurstück.lebenszeitintervall.beginnt.ToString());
            this.SB.Append(";");
            this.SB.Append(this.FlurstückBeschrieb.Flurstückskennzeichen);
        }


        private void SchreibeGesamtKopfFürVerwaltungszuordnung()
        {
            this.SB.Append(";BundeslandNummer;BundeslandName");
            this.SB.Append(";RegierungsbezirkNummer;RegierungsbezirkName");
            this.SB.Append(";KatasteramtNummer;KatasteramtName");
            this.SB.Append(";FinanzamtNummer;FinanzamtName");
            this.SB.Append(";GemarkungNummer;GemarkungName");
            this.SB.Append(";GemeindeNummer;GemeindeName");
            this.SB.Append(";KreisNummer;KreisName");
            this.SB.Append(";ZuständigeStelleNummer;ZuständigeStelleName");
        }


        public override void SchreibeVerwaltungszuordnung()
        {
            this.SB.Append(";" + this.FlurstückBeschrieb.BundeslandNummer + ";" + this.FlurstückBeschrieb.BundeslandName);
            this.SB.Append(";" + this.FlurstückBeschrieb.RegierungsbezirkNummer + ";" + this.FlurstückBeschrieb.RegierungsbezirkName);
            // Each variable starts as ";" so that both the number and the name column exist even
            // when no matching office is found. The cells are then just empty.
            string Katasteramt1 = ";";
            string Katasteramt2 = ";";
            string Finanzamt1 = ";";
            string Finanzamt2 = ";";
            if (this.FlurstückBeschrieb.GemarkungAmtsbezirke != null)
            {
                foreach (AX_Dienststelle_Schluessel d in this.FlurstückBeschrieb.GemarkungAmtsbezirke.Values)
                {
                    switch (d.Beschreibung)
                    {
                        case "Katasteramt":
                            Katasteramt2 += d.GesamtSchlüssel;
                            Katasteramt1 += d.Name;
                            break;
                        case "Finanzamt":
                            Finanzamt2 += d.GesamtSchlüssel;
                            Finanzamt1 += d.Name;
                            break;
                    }
                }
            }
            // The key variable is written before the name variable to match the header order
            // KatasteramtNummer;KatasteramtName. For example, key K and name N give ";K;N".
            this.SB.Append(Katasteramt2 + Katasteramt1);
            this.SB.Append(Finanzamt2 + Finanzamt1);
            this.SB.Append(";" + this.FlurstückBeschrieb.GemarkungNummer + ";" + this.FlurstückBeschrieb.GemarkungName);
            this.SB.Append(";" + this.FlurstückBeschrieb.GemeindeNummer + ";" + this.FlurstückBeschrieb.GemeindeName);
            this.SB.Append(";" + this.FlurstückBeschrieb.KreisNummer + ";" + this.FlurstückBeschrieb.KreisName);
            string strZustDienststelle1 = ";";
            string strZustDienststelle2 = ";";
            // Holds the separator placed before each entry. It is empty for the first entry and
            // "|" afterwards. With entries A and B this gives ";A|B;NameA|NameB".
            string strZustDienststelle3 = "";
            if (this.FlurstückBeschrieb.ZuständigeStelle != null)
            {
                foreach (AX_Dienststelle_Schluessel d in this.FlurstückBeschrieb.ZuständigeStelle.Values)
                {
                    strZustDienststelle1 += strZustDienststelle3 + d.GesamtSchlüssel;
                    strZustDienststelle2 += strZustDienststelle3 + d.Name;
                    strZustDienststelle3 = "|";
                }
            }
            this.SB.Append(strZustDienststelle1 + strZustDienststelle2);
        }


        private void SchreibeGesamtKopfFürAllgemeineAngaben_FlächeEtc()
        {
            // Zähler and Nenner have their own columns, and Rechts and Hoch are two columns filled
            // from the single Koordinaten string.
            this.SB.Append(";FlurNummer;Flurstücksnummer;Zähler;Nenner;Entstehung;Rechts;Hoch");
            this.SB.Append(";Lage;Fläche");
            this.SB.Append(";Abweichender Rechtszustand;Zweifelhafter Flurstuecksnachweis");
            this.SB.Append(";Rechtsbehelfsverfahren anhängig;Sonstige Eigenschaft");
        }


        public override void SchreibeAllgemeineAngaben_FlächeEtc()
        {
            this.SB.Append(";" + this.FlurstückBeschrieb.FlurNummer + ";" + this.FlurstückBeschrieb.Flurstücksnummer);
            this.SB.Append(";" + this.FlurstückBeschrieb.Flurstück.flurstuecksnummer.zaehler.Text);
            this.SB.Append(";");
            // Without a denominator, only the separator is written, leaving the Nenner cell empty.
            if (this.FlurstückBeschrieb.Flurstück.flurstuecksnummer.nenner != null)
            {
                this.SB.Append(this.FlurstückBeschrieb.Flurstück.flurstuecksnummer.nenner.Text);
            }
            // Replacing the comma in Koordinaten with ";" splits a value "R,H" into the Rechts and
            // Hoch columns.
            this.SB.Append(";" + this.FlurstückBeschrieb.zeitpunktDerEntstehung + ";" + this.FlurstückBeschrieb.Koordinaten.Replace(',', ';'));
            // Lagebezeichnungen are joined with "|" into one cell. The first has no prefix,
            // because Lage2 only becomes "|" after the first pass.
            string Lage1 = ";";
            string Lage2 = "";
            foreach (PelroTro.FM_NAS_HelperClasses.Lage d in this.FlurstückBeschrieb.Lage)
            {
                Lage1 += Lage2 + d.Lagebezeichnung;
                Lage2 = "|";
            }
            this.SB.Append(Lage1);
            this.SB.Append(";" + this.FlurstückBeschrieb.Fläche.ToString());
            this.SB.Append(";");
            // The three flags are written as "J" or "N", never left empty.
            if (this.FlurstückBeschrieb.AbwRechtszustand)
            {
                this.SB.Append("J");
            }
            else
            {
                this.SB.Append("N");
            }
            this.SB.Append(";");
            if (this.FlurstückBeschrieb.zweifelhafterFlurstuecksnachweis)
            {
                this.SB.Append("J");
            }
            else
            {
                this.SB.Append("N");
            }
            this.SB.Append(";");
            if (this.FlurstückBeschrieb.rechtsbehelfsverfahren)
            {
                this.SB.Append("J");
            }
            else
            {
                this.SB.Append("N");
            }
            this.SB.Append(";");
            // A null value leaves the last cell of this group empty. The preceding ";" still keeps
            // the column.
            if (this.FlurstückBeschrieb.sonstigeEigenschaften != null)
            {
                this.SB.Append(this.FlurstückBeschrieb.sonstigeEigenschaften);
            }
        }


        private void SchreibeGesamtKopfFürAllgemeineAngaben_Buchungsblatt()
        {
            this.SB.Append(";GehoertZuNummer;GehoertZuName");
            this.SB.Append(";GrundbuchbezirkNummer;GrundbuchbezirkName");
            this.SB.Append(";BuchungsBlattNummer;BuchungLfdNummer;Buchungart;Blattart");
            this.SB.Append(";Anteil;Sondereigentums");
        }

        public override void SchreibeAllgemeineAngabenZumBuchungsblatt(PelroTro.FM_NAS_HelperClasses.Buchungsblatt BuchungsBlatt)
        {
            this.SB.Append(";" + BuchungsBlatt.GehoertZuNummer + ";" + BuchungsBlatt.GehoertZuName);
            this.SB.Append(";" + BuchungsBlatt.GrundbuchbezirkNummer + ";" + BuchungsBlatt.GrundbuchbezirkName);
            this.SB.Append(";" + BuchungsBlatt.BuchungsBlattNummer + ";" + BuchungsBlatt.BuchungLfdNummer + ";" + BuchungsBlatt.Buchungart);
            this.SB.Append(";" + BuchungsBlatt.Blattart);
            this.SB.Append(";");
            // Null values for Anteil or Sondereigentum leave the cell empty but keep the column.
            if (BuchungsBlatt.Anteil != null)
            {
                this.SB.Append(BuchungsBlatt.Anteil);
            }
            this.SB.Append(";");
            if (BuchungsBlatt.beschreibungDesSondereigentums != null)
            {
                this.SB.Append(BuchungsBlatt.beschreibungDesSondereigentums);
            }
        }

        /// <summary>
        /// Fills all ten Buchungsblatt columns with the marker "BBl" so the row keeps its width
        /// when there is no Buchungsblatt.
        /// </summary>
        public override void SchreibeAllgemeineAngabenZumBuchungsblattLeer()
        {
            this.SB.Append(";BBl;BBl");
            this.SB.Append(";BBl;BBl");
            this.SB.Append(";BBl;BBl;BBl");
            this.SB.Append(";BBl");
            this.SB.Append(";BBl");
            this.SB.Append(";BBl");
        }


        private void SchreibeGesamtKopfFürEigentümerAnteil()
        {
            this.SB.Append(";Namensnummer;AnteilEig;ArtDerRechtsgemeinschaft");
        }


        public override void SchreibeEigentümerAnteil(int AnzahlDerEigentümer, PelroTro.FM_NAS_HelperClasses.Eigentümer AktEigentümer)
        {
            // A count of zero or less writes three empty cells instead of owner data.
            if (AnzahlDerEigentümer > 0)
            {
                if (AktEigentümer.Anteil != null)
                {
                    this.SB.Append(";" + AktEigentümer.NamensNummer + ";" + AktEigentümer.Anteil + ";" + AktEigentümer.ArtDerRechtsgemeinschaft??"");
                }
                else
                {
                    // Without an Anteil, the Namensnummer and AnteilEig cells stay empty and only
                    // the Art der Rechtsgemeinschaft is filled.
                    this.SB.Append(";;;" + AktEigentümer.ArtDerRechtsgemeinschaft);
                }
            }
            else
            {
                this.SchreibeEigentümerAnteilLeer();
            }
        }

        public override void SchreibeEigentümerAnteilLeer()
        {
            // Three separators produce the three empty columns Namensnummer, AnteilEig and
            // ArtDerRechtsgemeinschaft.
            this.SB.Append(";;;");
        }


        private void SchreibeGesamtKopfFürNameUndAdresse()
        {
            this.SB.Append(";EigName;EigAdresse");
        }


        public override void SchreibeNameUndAdresse(PelroTro.FM_NAS_HelperClasses.Eigentümer AktEigentümer)
        {
            // The name goes in one cell, and all address lines go into the next cell joined with
            // "|", for example "Line1|Line2".
            this.SB.Append(";" + AktEigentümer.Name);
            this.SB.Append(";");
            string i = "";
            foreach (string Name in AktEigentümer.Adresse)
            {
                this.SB.Append(i + Name);
                i = "|";
            }
        }

        public override void SchreibeNameUndAdresseLeer()
        {
            // Two empty cells for EigName and EigAdresse.
            this.SB.Append(";;");
        }

        /// <summary>
        /// Declares header columns for owners 2 and 3. Each uses the same five-column layout as the
        /// first owner's Anteil and name/address groups.
        /// </summary>
        public virtual void SchreibeGesamtKopfFürWeitereEigentümerAnteilNameUndAdresse()
        {
            this.SB.Append(";Namensnummer 2;AnteilEig 2;ArtDerRechtsgemeinschaft 2");
            this.SB.Append(";EigName 2;EigAdresse 2");
            this.SB.Append(";Namensnummer 3;AnteilEig 3;ArtDerRechtsgemeinschaft 3");
            this.SB.Append(";EigName 3;EigAdresse 3");
        }

        public override void SchreibeSeitenvorschub()
        {
            // In CSV output this only ends the current row, so each record occupies one line.
            this.SB.AppendLine();
        }


        public override void SchreibeFachdatenanbindung()
        {
            // Writes nothing, so the CSV has no column for Fachdatenanbindung.
            return;
        }

        public override void SchreibeNutzungsarten()
        {
            // Hinzufügen  der tatsächlichen Nutzungen
            if (this.FlurstückBeschrieb.Flurstück.möglicheNutzungsart.Objekte.Count > 0)
            {
                double Summe = 0.0;
                // The first matching area is prefixed with ";" to open the land-use cell. Each
                // later area is prefixed with "|" so all uses share the same cell.
                string Zeiche = ";";
                foreach (AX_TatsaechlicheNutzung TN in this.FlurstückBeschrieb.Flurstück.möglicheNutzungsart.Objekte)
                {
                    foreach (KeyValuePair<string, double> Nutzungsart in this.FlurstückBeschrieb.Flurstück.NutzungsartFlächen)
                    {
                        // Every area entry whose key begins with the use object's id belongs to
                        // that object. One object can therefore contribute several entries, and
                        // each one is added to Summe.
                        if (Nutzungsart.Key.StartsWith(TN.id))
                        {
                            Summe += Nutzungsart.Value;
                            this.SB.Append(Zeiche);
                            // "F0" rounds to whole square metres and PadLeft right-aligns to ten
                            // characters. For example, 1234.6 becomes "      1235m²~".
                            this.SB.Append(Nutzungsart.Value.ToString("F0").PadLeft(10) + "m²~");
                            this.SB.Append("(" + TN.NutzungsartNRWSchlüssel + ")~");
                            Zeiche = "|";
                            // The general land-use name is only written when it differs from the
                            // NRW description, so the same text is not repeated.
                            if (TN.NutzungsartAllgemein != TN.NutzungsartNRWBeschreibung)
                            {
                                this.SB.Append(TN.NutzungsartAllgemein + " - ");
                            }
                            this.SB.Append(TN.NutzungsartNRWBeschreibung);
                            if (TN.NutzungsartZusatz != null)
                            {
                                this.SB.Append(" - " + TN.NutzungsartZusatz);
                            }
                            this.SB.Append(" (" + TN.NutzungsartSNSchlüssel + ")");
                        }

                    }
                }
                // The total of all matched areas follows after "~~", rounded and padded the same
                // way as the single entries.
                this.SB.Append("~~" + Summe.ToString("F0").PadLeft(10) + "m²");
            }
        }


    }
}
