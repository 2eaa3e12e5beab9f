/*
 * Builds a flat description of one parcel from a parsed AX_Flurstueck. The constructor runs a
 * fixed sequence of private Ermittle methods. Each one reads the parcel and static lookups such as
 * AX_Bundesland, AX_Gemarkung and AX_Gemeinde, and writes its results into fields that the
 * properties expose. Administrative assignment, location texts, coordinates, area and flags are
 * computed for every parcel. Owner data is gathered only when the parcel reports IsBuchungsStelle:
 * the root Buchungsstelle and every Buchungsstelle it dominates are collected, and each is turned
 * into a Buchungsblatt with its owners. Where a lookup fails, most name fields fall back to "n.v."
 * so consumers still get a placeholder.
 */
using System;
using System.Collections.Generic;
using PelroTro.FenteNor;

namespace PelroTro.FM_NAS_HelperClasses
{
    /// <summary>
    /// Beschriebt alle Eigenschaften zu einem bestimmten Flurstück
    /// </summary>
    public sealed class FlurstücksBeschreibung
    {
        #region Felder

        /// <summary>
        /// Technischer Schlüssel
        /// </summary>
        public string _Flurstückskennzeichen;
        /// <summary>
        /// Dictionary der Amtsbezirke der Gemarkung, identifiziert wird der Amtsbezirk über die Stellenart.
        /// </summary>
        private Dictionary<String, AX_Dienststelle_Schluessel> _GemarkungAmtsbezirke;
        /// <summary>
        /// Keyed by the GesamtSchlüssel of each responsible office. It stays null when the parcel
        /// carries no zustaendigeStelle, so the ZuständigeStelle property can return null.
        /// </summary>
        private Dictionary<String, AX_Dienststelle_Schluessel> _ZuständigeStelle;

        private string _Flurstücksnummer;
        /// <summary>
        /// Holds the parcel's flurstuecksfolge text, or "__" when the parcel has none.
        /// </summary>
        private string _Flurstücksfolge;
        /// <summary>
        /// Die Liste der Buchungsblätter, in denen das Flurstück geführt wird. Also letztlich die umfassende Darstellung der Eigentümerhistorie
        /// </summary>
        public ListeDerBuchungsBlätter ListeDerBuchungsBlätter;
        /// <summary>
        /// Die Buchungsstellen über die gefühte Eigentümerliste eines beliebigen FArbFlurstuecks hinausgehend
        /// </summary>
        public Buchungsstellen Buchungsstellen;
        /// <summary>
        /// Die Koordinate des ZAE_NEN Punktes im Rechts-Hochwert Format
        /// </summary>
        public string Koordinaten;
        /// <summary>
        /// Location texts in display order: first the entries with house numbers, then an optional
        /// " und " separator entry, then the entries without house numbers. The list is rebuilt in
        /// ErmittleAllgemeineAngaben.
        /// </summary>
        public List<Lage> Lage;
        /// <summary>
        /// Scratch field: each location method assigns a fresh Lage before adding it to the list,
        /// so after construction it only holds the last entry added.
        /// </summary>
        private Lage _Lage;

        private string _BundeslandNummer;
        private string _BundeslandName;

        private string _RegierungsbezirkNummer;
        private string _RegierungsbezirkName;
        private string _KreisNummer;
        private string _KreisName;

        private string _FinanzamtNummer;
        private string _FinanzamtName;

        private string _GemarkungNummer;
        private string _GemarkungName;

        private string _GemeindeNummer;
        private string _GemeindeName;

        /// <summary>
        /// The source object that every Ermittle method reads from, so the constructor assigns it
        /// before any of them run.
        /// </summary>
        public AX_Flurstueck Flurstück;
        /// <summary>
        /// Copied from the parcel only when set there; otherwise it stays null.
        /// </summary>
        public IFM_NAS_Relation gehoertAnteiligZu;
        public IFM_NAS_Relation beziehtSichAufFlurstueck;

        private decimal _Fläche;
        private string _FlurNummer;


        /// <summary>
        /// The three flags are copied from the parcel in ErmittlereBesondereEigenschaften.
        /// </summary>
        private bool _AbwRechtszustand;
        private bool _zweifelhafterFlurstuecksnachweis;
        private bool _rechtsbehelfsverfahren;
        /// <summary>
        /// Every other-properties entry, each prefixed with "|". It is empty when there are none.
        /// </summary>
        private string _sonstigeEigenschaften;
        private string _zeitpunktDerEntstehung;

        #endregion

        #region Konstruktor
        /// <summary>
        /// Sammelt alle N0twendigen Daten für ein bestimmtes Flurstück
        /// </summary>
        /// <param name="Flurstück">Liefert das zu analysierende Flurstück</param>
        public FlurstücksBeschreibung(AX_Flurstueck Flurstück)
        {
            // Created before anything else because ErmittleGemarkungAmtsbezirke, called from
            // ErmittleVerwaltungszuordnung, adds into this dictionary without a null check.
            GemarkungAmtsbezirke = new Dictionary<string, AX_Dienststelle_Schluessel>();
            this.Flurstück = Flurstück;
            // Must be set before ErmittleFlurNummer runs, because that method cuts the Flur out of
            // this key when the parcel has no flurnummer.
            Flurstückskennzeichen = Flurstück.flurstueckskennzeichen.Text;
            // flurstuecksnummer is turned into text with its own ToString().
            Flurstücksnummer = Flurstück.flurstuecksnummer.ToString();
            if (Flurstück.flurstuecksfolge != null)
            {
                _Flurstücksfolge = Flurstück.flurstuecksfolge.Text;
            }
            else
            {
                _Flurstücksfolge = "__";
            }
            // Every remaining step reads this.Flurstück. Only the owner step depends on a parcel
            // flag.
            ErmittleFlurNummer();
            ErmittleVerwaltungszuordnung();
            ErmittleAllgemeineAngaben();
            ErmittlereBesondereEigenschaften();
            // Without IsBuchungsStelle, Buchungsstellen and ListeDerBuchungsBlätter remain null,
            // so callers must check them before use.
            if (Flurstück.IsBuchungsStelle)
            {
                ErmittleEigentümerangaben();
            }
            if (Flurstück.gehoertAnteiligZu != null)
            {
                gehoertAnteiligZu = Flurstück.gehoertAnteiligZu;
            }
            if (Flurstück.beziehtSichAufFlurstueck != null)
            {
                beziehtSichAufFlurstueck = Flurstück.beziehtSichAufFlurstueck;
            }
        }
        #endregion

        /// <summary>
        /// Prefers the explicit flurnummer. Otherwise it derives the Flur from the
        /// Flurstückskennzeichen.
        /// </summary>
        private void ErmittleFlurNummer()
        {
            if (Flurstück.flurnummer != null)
            {
                FlurNummer = Flurstück.flurnummer.Text;
            }
            else
            {
                // Takes characters 6 to 8 of the key and strips at most two leading zeros. For
                // example, "001" becomes "1", "012" becomes "12", and "000" becomes "0", because
                // the second check leaves one zero. "___" is kept unchanged. The key must be at
                // least nine characters long, or Substring throws.
                FlurNummer = Flurstückskennzeichen.Substring(6, 3);
                if (FlurNummer != "___")
                {
                    if (FlurNummer.Substring(0, 1) == "0")
                    {
                        FlurNummer = FlurNummer.Substring(1);
                        if (FlurNummer.Substring(0, 1) == "0")
                        {
                            FlurNummer = FlurNummer.Substring(1);
                        }
                    }
                }
            }
        }

        #region Verwaltungsbereich
        /// <summary>
        /// Verwaltungszuordnungen auswerten
        /// </summary>
        private void ErmittleVerwaltungszuordnung()
        {
            // Order: Bundesland, then Regierungsbezirk and Kreis, Gemeinde, Gemarkung with its
            // Amtsbezirke, and finally the responsible offices. Each step writes separate fields,
            // so none reads another's result.
            ErmittleBundesland();
            ErmittleRegBezundKreis();
            ErmittleGemeinde();
            ErmittleGemarkungAmtsbezirke();
            ErmittleZuständigeStelle();
        }
        /// <summary>
        /// Errechnet das für das aktuelle Flurstück zuständige Bundesland
        /// </summary>
        private void ErmittleBundesland()
        {
            // Without a gemarkung nothing is set, and BundeslandNummer and BundeslandName stay
            // null. When the key is unknown, only the name stays null; there is no "n.v." fallback
            // here.
            if (Flurstück.gemarkung != null)
            {
                BundeslandNummer = (Flurstück.gemarkung.Land);
                // The lookup runs twice, once as the null test and once to read the name.
                if (AX_Bundesland.getBundeslandByKey(BundeslandNummer) != null)
                {
                    BundeslandName = AX_Bundesland.getBundeslandByKey(BundeslandNummer).Name;
                }
            }
        }

        private void ErmittleZuständigeStelle()
        {
            // Dictionary.Add throws ArgumentException if two offices share the same
            // GesamtSchlüssel.
            if (Flurstück.zustaendigeStelle != null)
            {
                _ZuständigeStelle = new Dictionary<string, AX_Dienststelle_Schluessel>();
                foreach (AX_Dienststelle_Schluessel ax_Dienststelle_Schluessel in Flurstück.zustaendigeStelle.Values)
                {
                    _ZuständigeStelle.Add(ax_Dienststelle_Schluessel.GesamtSchlüssel,ax_Dienststelle_Schluessel);
                }
            }
        }

        private void ErmittleRegBezundKreis()
        {
            if (Flurstück.gemeindezugehoerigkeit != null)
            {
                // The keys are built by concatenating the codes. For example, Land "05" and
                // Regierungsbezirk "3" give "053", and adding Kreis "15" gives "05315". Each key
                // is then resolved through its static lookup.
                RegierungsbezirkNummer = Flurstück.gemeindezugehoerigkeit.Land + Flurstück.gemeindezugehoerigkeit.Regierungsbezirk;
                if (AX_Regierungsbezirk.getRegierungsbezirkByKey(RegierungsbezirkNummer) != null)
                {
                    RegierungsbezirkName = AX_Regierungsbezirk.getRegierungsbezirkByKey(RegierungsbezirkNummer).bezeichnung.Text;
                }
                else
                {
                    RegierungsbezirkName = "n.v.";
                }
                KreisNummer = Flurstück.gemeindezugehoerigkeit.Land + Flurstück.gemeindezugehoerigkeit.Regierungsbezirk + Flurstück.gemeindezugehoerigkeit.Kreis;
                if (AX_KreisRegion.getKreisByKey(KreisNummer) != null)
                {
                    KreisName = AX_KreisRegion.getKreisByKey(KreisNummer).Name;
                }
                else
                {
                    KreisName = "n.v.";
                }
            }
            else
            {
                // Without a municipality assignment the numbers become empty strings and the names
                // become "n.v.".
                RegierungsbezirkNummer = "";
                RegierungsbezirkName = "n.v.";
                KreisNummer = "";
                KreisName = "n.v.";
            }
        }

        public Dictionary<String, AX_Dienststelle_Schluessel> GemarkungAmtsbezirke
        {
            get { return _GemarkungAmtsbezirke; }
            set { _GemarkungAmtsbezirke = value; }
        }


        /// <summary>
        /// Ermittelt die Gemarkung und deren Amtsbezirke
        /// </summary>
        private void ErmittleGemarkungAmtsbezirke()
        {
            // Reads Flurstück.gemarkung without a preceding null test, unlike ErmittleBundesland.
            GemarkungNummer = Flurstück.gemarkung.GesamtSchlüssel;
            if (AX_Gemarkung.getGemarkungByKey(GemarkungNummer) != null)
            {
                AX_Gemarkung Gemarkung = AX_Gemarkung.getGemarkungByKey(GemarkungNummer);

                // The name comes from the parcel's own gemarkung reference; the looked-up
                // Gemarkung only confirms that the key exists and supplies the Amtsbezirke.
                GemarkungName = Flurstück.gemarkung.Name;
                if (Gemarkung.istAmtsbezirkVon != null)
                {
                    foreach (AX_Dienststelle_Schluessel Amtsbezirk in Gemarkung.istAmtsbezirkVon.Values)
                    {
                        // Each Amtsbezirk is keyed by the Schlüssel of its office type, or by
                        // "unbek." when no Dienststelle is attached.
                        string DienststellenArt;
                        if (Amtsbezirk.Dienststelle != null)
                        {
                            DienststellenArt = Amtsbezirk.Dienststelle.stellenart.Schlüssel;
                        }
                        else
                        {
                            DienststellenArt = "unbek.";
                        }
                        // Only the first Amtsbezirk per office type is kept. For example, two
                        // entries without a Dienststelle produce a single "unbek." entry.
                        if (!GemarkungAmtsbezirke.ContainsKey(DienststellenArt))
                        {
                            GemarkungAmtsbezirke.Add(DienststellenArt, Amtsbezirk);
                        }
                    }
                }
            }
            else
            {
                GemarkungName = "n.v.";
            }
        }

        private void ErmittleGemeinde()
        {
            if (Flurstück.gemeindezugehoerigkeit != null)
            {
                // The name is taken only when the full municipality key resolves through
                // AX_Gemeinde; otherwise it becomes "n.v.".
                GemeindeNummer = (Flurstück.gemeindezugehoerigkeit.GesamtSchlüssel);
                if (AX_Gemeinde.getGemeindeByKey(GemeindeNummer) != null)
                {
                    GemeindeName = Flurstück.gemeindezugehoerigkeit.Name;
                }
                else
                {
                    GemeindeName = "n.v.";
                }
            }
            else
            {
                GemeindeNummer = "";
                GemeindeName = "n.v.";
            }
        }
        #endregion

        #region Allgemeine Angaben
        /// <summary>
        /// Errechnet die Allgemeinen Flurstücksangaben
        /// </summary>
        private void ErmittleAllgemeineAngaben()
        {
            // Uses the parcel's explicit creation time when present, otherwise the start of its
            // lifetime interval.
            if (Flurstück.zeitpunktDerEntstehung != null)
            {
                zeitpunktDerEntstehung = Flurstück.zeitpunktDerEntstehung.ToString();
            }
            else
            {
                zeitpunktDerEntstehung = Flurstück.lebenszeitintervall.beginnt;
            }

            ErmittleKoordinaten();
            // The list is replaced on every call, so entries never accumulate.
            Lage = new List<Lage>();
            if (Flurstück.weistAuf.Count > 0)
            {
                ErmittleLagebezeichnungMitHausnummer();
            }
            if (Flurstück.zeigtAuf.Count > 0)
            {
                // The " und " separator is added only when both kinds of location exist. One of
                // each gives ["A 5", " und ", "B"]. The separator entry keeps an empty Schlüssel.
                if (Flurstück.weistAuf.Count > 0)
                {
                    _Lage = new Lage();
                    _Lage.Lagebezeichnung = " und ";
                    Lage.Add(_Lage);
                }
                ErmittleLagebezeichnungOhneHausnummer();
            }
            
            // Area is the value of the official area, stored as decimal.
            Fläche = Flurstück.amtlicheFlaeche.Wert;
        }

        private void ErmittleKoordinaten()
        {
            // Stays empty when no presentation point of art "ZAE_NEN" exists.
            Koordinaten = "";
            if (Flurstück.Hat_AP_PTO)
            {
                // Each AP_PTO is cast to AP_GPO to read art and hat. The loop does not stop at the
                // first match, so the last matching point decides the result.
                foreach (AP_PTO pto in Flurstück.AP_PTOs.Values)
                {
                    if (((AP_GPO)pto).art == "ZAE_NEN")
                    {
                        // The default is the point's own right and high values, joined by ", ".
                        Koordinaten = pto.RechtsStringMitPunkt + ", " + pto.HochStringMitPunkt;
                        if (((AP_GPO)pto).hat != null)
                        {
                            // When the point has a hat relation, the start point of the first
                            // referenced line replaces the point's own position. The break after
                            // the first object means only that one is considered, whether or not
                            // it resolved.
                            foreach (AP_LPO lpo in ((AP_GPO)pto).hat.Objekte)
                            {
                                if (lpo != null)
                                {
                                    Koordinaten = lpo.Linie.StartPunkt.RechtsStringMitPunkt + ", " + lpo.Linie.StartPunkt.HochStringMitPunkt;
                                }
                                else
                                {
                                    // A reference that could not be resolved is reported instead
                                    // of being used, and the point's own position remains.
                                    NAS_Utility.ReportUnbehandelteNAS_Tags("pto:hat: " + ((AP_GPO)pto).hat.TagName + " " + pto.id);
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Ermittelt die Flurstückslager über Lagebezeichnungen mit Hausnummer
        /// </summary>
        private void ErmittleLagebezeichnungMitHausnummer()
        {
            // Null entries stand for references that did not resolve. They are reported and add
            // nothing to the list.
            foreach (AX_LagebezeichnungMitHausnummer AX_LagebezeichnungMitHausnummer in Flurstück.weistAuf.Objekte)
            {
                if (AX_LagebezeichnungMitHausnummer != null)
                {
                    _Lage = new Lage();
                    // Lagebezeichnung starts as "" from the Lage constructor, so appending works
                    // from the first part.
                    _Lage.Lagebezeichnung += AX_LagebezeichnungMitHausnummer.lagebezeichnung.LageBezeichnung;
                    _Lage.Schlüssel = AX_LagebezeichnungMitHausnummer.lagebezeichnung.Schlüssel;
                    if (AX_LagebezeichnungMitHausnummer.hausnummer != null)
                    {
                        // The house number is appended after a space and the district after " ,".
                        // For example, street "Hauptstraße", number "5" and district "Nord" give
                        // "Hauptstraße 5 ,Nord".
                        _Lage.Lagebezeichnung += " " + AX_LagebezeichnungMitHausnummer.hausnummer;
                    }
                    if (AX_LagebezeichnungMitHausnummer.ortsteil != null)
                    {
                        _Lage.Lagebezeichnung += " ," + AX_LagebezeichnungMitHausnummer.ortsteil;
                    }
                    Lage.Add(_Lage);
                }
                else
                {
                    NAS_Utility.ReportUnbehandelteNAS_Tags("PELROTRO.FM_NAS_HELPERCLASSES.FLURSTÜCKSBESCHREIBUNG.ERMITTLELAGEBEZEICHNUNGMITHAUSNUMMER Keine AX_LagebezeichnungMitHausnummer");
                }

            }
        }
        /// <summary>
        /// Ermittlet die Flurstückslage über die Lagebezeichnung ohne Hausnummer
        /// </summary>
        private void ErmittleLagebezeichnungOhneHausnummer()
        {
            foreach (AX_LagebezeichnungOhneHausnummer AX_LagebezeichnungOhneHausnummer in Flurstück.zeigtAuf.Objekte)
            {
                if (AX_LagebezeichnungOhneHausnummer != null)
                {
                    _Lage = new Lage();
                    _Lage.Lagebezeichnung += AX_LagebezeichnungOhneHausnummer.lagebezeichnung.LageBezeichnung;
                    _Lage.Schlüssel = AX_LagebezeichnungOhneHausnummer.lagebezeichnung.Schlüssel;
                    // The same composition as with house numbers, but the optional suffix is
                    // zusatzZurLagebezeichnung instead of the house number.
                    if (AX_LagebezeichnungOhneHausnummer.zusatzZurLagebezeichnung != null)
                    {
                        _Lage.Lagebezeichnung += " " + AX_LagebezeichnungOhneHausnummer.zusatzZurLagebezeichnung;
                    }
                    if (AX_LagebezeichnungOhneHausnummer.ortsteil != null)
                    {
                        _Lage.Lagebezeichnung += " ," + AX_LagebezeichnungOhneHausnummer.ortsteil;
                    }
                    Lage.Add(_Lage);
                }
                else
                {
                    NAS_Utility.ReportUnbehandelteNAS_Tags("PELROTRO.FM_NAS_HELPERCLASSES.FLURSTÜCKSBESCHREIBUNG.ERMITTLELAGEBEZEICHNUNGOHNEHAUSNUMMER Keine AX_LagebezeichnungOhneHausnummer");
                }
            }
        }

        #endregion

        #region KennworteDesFlurstücks
        private void ErmittlereBesondereEigenschaften()
        {
            // The flags are copied as they are; only the other properties are converted to text.
            AbwRechtszustand = Flurstück.AbweichenderRechtszustand;
            zweifelhafterFlurstuecksnachweis = Flurstück.ZweifelhafterFlurstuecksnachweis;
              rechtsbehelfsverfahren = Flurstück.Rechtsbehelfsverfahren;
            string Angabe = "";
            string Sep = "|";
            if (Flurstück.sonstigeEigenschaften != null)
            {
                foreach (AX_SonstigeEigenschaften_Flurstueck AX_SonstigeEigenschaften_Flurstueck in Flurstück.sonstigeEigenschaften)
                {
                    // Every entry, the first included, gets the "|" prefix. For example, two
                    // entries "A" and "B" give "|A|B", and no entries give "".
                    Angabe += Sep + AX_SonstigeEigenschaften_Flurstueck.ToString();
                    Sep = "|";
                }
            }
            sonstigeEigenschaften = Angabe;
        } 
        #endregion

        #region Eigentümer

        /// <summary>
        /// Ermittelt die Eigentümer des Flurstücks
        /// </summary>
        private void ErmittleEigentümerangaben()
        {
            // The parcel's Buchungsstelle is the root of the ownership tree. Its id becomes the
            // first key.
            AX_Buchungsstelle Buchungsstelle = Flurstück.Buchungsstelle;
            Buchungsstellen = new Buchungsstellen();
            // Add cannot collide here because the dictionary was created on the previous line.
            Buchungsstellen.Add(Buchungsstelle.id, Buchungsstelle);
            ErmittleAlleBeherschtenBuchungsstellen(Buchungsstelle);
            AnalyseAlleBuchungsstellen();
        }

        /// <summary>
        /// Rekursive Ermittlung der von einem Flurstück aus Beherrschten Buchungsstellen
        /// </summary>
        /// <param name="ErsteBuchungsstelle"></param>
        private void ErmittleAlleBeherschtenBuchungsstellen(AX_Buchungsstelle ErsteBuchungsstelle)
        {
            // Walks depth-first through Beherrscht. The indexer assignment, rather than Add, lets
            // a Buchungsstelle reached over two paths be stored once without throwing.
            foreach (AX_Buchungsstelle AX_Buchungsstelle in ErsteBuchungsstelle.Beherrscht.Values)
            {
                Buchungsstellen[AX_Buchungsstelle.id] = AX_Buchungsstelle;
                ErmittleAlleBeherschtenBuchungsstellen(AX_Buchungsstelle);
            }
        }
        private void AnalyseAlleBuchungsstellen()
        {
            // Replaced on every call. Each collected Buchungsstelle yields exactly one
            // Buchungsblatt, in dictionary enumeration order.
            ListeDerBuchungsBlätter = new ListeDerBuchungsBlätter();
            AX_Buchungsblatt AX_Buchungsblatt;
            foreach (AX_Buchungsstelle AX_Buchungsstelle in Buchungsstellen.Values)
            {
                Buchungsblatt AktBuchungsblatt = new Buchungsblatt();
                // The sheet is added before it is filled. A Buchungsstelle without a Buchungsblatt
                // therefore still appears, with all "n.v." defaults and no owners.
                ListeDerBuchungsBlätter.Add(AktBuchungsblatt);
                AX_Buchungsblatt = AX_Buchungsstelle.Buchungsblatt;
                if (AX_Buchungsblatt != null)
                {
                    // When KlarNamenErlaubt is false, the sheet header is skipped and keeps its
                    // "n.v." defaults, but the owners are still collected.
                    if (KlarNamenErlaubt())
                    {
                        ErmittleAllgemeineAngabenZumBuchungsblatt(AX_Buchungsblatt, AktBuchungsblatt, AX_Buchungsstelle);
                    }
                    ErmittlePersonenDaten(AX_Buchungsblatt, AktBuchungsblatt);
                }
            }
        }

        private bool KlarNamenErlaubt()
        {
            // Returns the negation of NortaZa.XanaDu.
            return !NortaZa.XanaDu;
        }
        /// <summary>
        /// Ermittelt die Angaben, die der Ausdruck eines einfachen Buchungsblatts beinhaltet (Buchungsblattkopf)
        /// </summary>
        /// <param name="AX_Buchungsblatt">Buchungsstellen Attribut des Flurstücks</param>
        /// <param name="AktBuchungsblatt">geöffnetes Buchungsblatt</param>
        /// <param name="AX_Buchungsstelle">Buchungsangaben über ein Flurstück Beschreibende Angaben wie Art des Buchung, Anteil, etc</param>
        private void ErmittleAllgemeineAngabenZumBuchungsblatt(AX_Buchungsblatt AX_Buchungsblatt, Buchungsblatt AktBuchungsblatt, AX_Buchungsstelle AX_Buchungsstelle)
        {
            // The GehoertZu fields and the Grundbuch district name are filled only when the
            // district object and its gehoertZu both exist; otherwise they keep "n.v.".
            if (AX_Buchungsblatt.buchungsblattbezirk.BuchungsBlattBezirk != null)
            {
                AX_Buchungsblattbezirk AX_Buchungsblattbezirk = AX_Buchungsblatt.buchungsblattbezirk.BuchungsBlattBezirk;
                if (AX_Buchungsblattbezirk.gehoertZu != null)
                {
                    AktBuchungsblatt.GehoertZuNummer = AX_Buchungsblattbezirk.gehoertZu.land + AX_Buchungsblattbezirk.gehoertZu.stelle;
                    AktBuchungsblatt.GehoertZuName = AX_Buchungsblattbezirk.gehoertZu.Name;
                    AktBuchungsblatt.GrundbuchbezirkName = AX_Buchungsblatt.buchungsblattbezirk.BuchungsBlattBezirkName;
                    
                }
            }
            // The district number is the concatenation of land and bezirk. The bezirk is read
            // through the Buchungsstelle's own Buchungsblatt.
            AktBuchungsblatt.GrundbuchbezirkNummer = AX_Buchungsblatt.buchungsblattbezirk.land + AX_Buchungsstelle.Buchungsblatt.buchungsblattbezirk.bezirk;
            AktBuchungsblatt.BuchungsBlattNummer = AX_Buchungsblatt.buchungsblattnummerMitBuchstabenerweiterung.Text;
            // Formatted as description followed by the key in parentheses, for example
            // "Grundbuch(1000)".
            AktBuchungsblatt.Blattart = AX_Buchungsblatt.blattart.Beschreibung + "(" + AX_Buchungsstelle.Buchungsblatt.blattart.Schlüssel + ")";
            AktBuchungsblatt.BuchungLfdNummer = AX_Buchungsstelle.laufendeNummer.Text;
            AktBuchungsblatt.Buchungart = AX_Buchungsstelle.buchungsart.Beschreibung + "(" + AX_Buchungsstelle.buchungsart.Schlüssel + ")";
            // Without a share, Anteil keeps "n.v." and AnteilReal keeps 1.0.
            if (AX_Buchungsstelle.anteil != null)
            {
                AktBuchungsblatt.Anteil = AX_Buchungsstelle.anteil.ToString();
                AktBuchungsblatt.AnteilReal = AX_Buchungsstelle.anteil.Anteil;
            }
            if (AX_Buchungsstelle.beschreibungDesSondereigentums != null)
            {
                AktBuchungsblatt.beschreibungDesSondereigentums = AX_Buchungsstelle.beschreibungDesSondereigentums.Text;
            }
        }
        /// <summary>
        /// Ermittelt die Personen incl. Ihrer Namen, Adressen, Eigenschaften die zu dem Buchungsblatt BuchungRelativeNummer des Buchungsblattes AX_Buchungsblatt gehören
        /// </summary>           
        /// <param name="AktBuchungsblatt">Das aktuelle Buchungsblatt</param>
        /// <param name="AX_Buchungsblatt">Das Ax_Buchungsblatt Objekt eines Flurstücks</param>
        private void ErmittlePersonenDaten(AX_Buchungsblatt AX_Buchungsblatt, Buchungsblatt AktBuchungsblatt)
        {
            Eigentümer AktEigentümer;
            // Each name number of the sheet becomes its own Eigentümer, tagged with the sheet id.
            foreach (AX_Namensnummer AX_Namensnummer in AX_Buchungsblatt.NamensNummern.Values)
            {
                AktEigentümer = new Eigentümer();
                AktEigentümer.IDBuchungsblatt = AX_Buchungsblatt.id;
                ErmittleNamensAngaben(AktEigentümer, AX_Namensnummer);
                ErmittlePersonenAngaben(AktEigentümer, AX_Namensnummer.Person);
                // An owner whose name number could not be determined is logged to the console and
                // dropped. Buchungsblatt.Add further drops duplicates of an existing name number.
                if (AktEigentümer.NamensNummer != null)
                {
                    AktBuchungsblatt.Add(AktEigentümer);
                }
                else
                {
                    Console.WriteLine("PELROTRO.FM_NAS_HELPERCLASSES.FLURSTÜCKSBESCHREIBUNG.ERMITTLEPERSONENDATEN " + AktBuchungsblatt.BuchungsBlattNummer + " " + AX_Namensnummer.id);
                }
            }
        }
        /// <summary>
        /// Ermittelt die NamensangabenBechreibenden Adressdaten andererseits
        /// </summary>
        /// <param name="AktEigentümer">Buchbare Eigentümerangaben des Eigentümers</param>
        /// <param name="NamensNummer">Angaben zur Wurzel des Eigentümers</param>
        private void ErmittleNamensAngaben(Eigentümer AktEigentümer, AX_Namensnummer NamensNummer)
        {

            // The name number falls back in order: LfdNummer, then Nummer, then the key of the
            // kind of legal community. The result is also used as the sort key.
            if (NamensNummer.LfdNummer != null)
            {
                AktEigentümer.NamensNummer = NamensNummer.LfdNummer;
            }
            else
            {
                if (NamensNummer.Nummer != null)
                {
                    AktEigentümer.NamensNummer = NamensNummer.Nummer;
                }
                else
                {
                    AktEigentümer.NamensNummer = NamensNummer.artDerRechtsgemeinschaft.Schlüssel;
                }
            }
            AktEigentümer.NamensNummerSort = AktEigentümer.NamensNummer;
            if (NamensNummer.anteil != null)
            {
                // The share text gets a " zu " prefix so it can follow the name directly. It is ""
                // when there is no share.
                AktEigentümer.Anteil = " zu " + NamensNummer.anteil.ToString();
            }
            else
            {
                AktEigentümer.Anteil = "";
            }

            // A key of four spaces means no legal community and yields "". Key "9999" uses the
            // free-text description, or "unbek." when there is none. Any other key yields " in "
            // plus its description.
            if (NamensNummer.artDerRechtsgemeinschaft.Schlüssel != "    ")
            {
                if (NamensNummer.artDerRechtsgemeinschaft.Schlüssel == "9999")
                {
                    if (NamensNummer.beschriebDerRechtsgemeinschaft != null)
                    {
                        AktEigentümer.ArtDerRechtsgemeinschaft = NamensNummer.beschriebDerRechtsgemeinschaft.ToString();
                    }
                    else
                    {
                        AktEigentümer.ArtDerRechtsgemeinschaft = "unbek.";
                    }
                }
                else
                {
                    AktEigentümer.ArtDerRechtsgemeinschaft = " in " + NamensNummer.artDerRechtsgemeinschaft.Beschreibung;
                }
            }
            else
            {
                AktEigentümer.ArtDerRechtsgemeinschaft = "";
            }
            // Without eigentuemerart the field stays null.
            if (NamensNummer.eigentuemerart != null)
            {
                AktEigentümer.Eigentümerart = NamensNummer.eigentuemerart.Beschreibung;
            }
        }
        /// <summary>
        /// Ermittelt die handfesten Personendaten des Eigentümers
        /// </summary>
        /// <param name="AktEigentümer">Zieleigentümerdatenstruktur</param>
        /// <param name="Person">Personenangaben lt. NAS</param>
        private void ErmittlePersonenAngaben(Eigentümer AktEigentümer, AX_Person Person)
        {
            // A null person leaves the name, birth date and addresses empty, but the owner is
            // still kept.
            if (Person != null)
            {
                AktEigentümer.Name = Person.ToString();
                if (Person.geburtsdatum != null)
                {
                    // The "d" format gives the short date pattern of the current culture.
                    AktEigentümer.Geburtsdatum = Person.geburtsdatum.Wert.ToString("d");
                }
                AktEigentümer.SortierbarerName = Person.SortierbarerName;
                int Laufnummer = 0;
                foreach (AX_Anschrift AX_Anschrift in Person.hat.Objekte)
                {
                    if (AX_Anschrift != null)
                    {
                        // With more than one address, each non-null one is numbered "1. ", "2. "
                        // and so on. The counter skips null entries, while Count includes them. A
                        // single address is added without a number.
                        if (Person.hat.Objekte.Count > 1)
                        {
                            Laufnummer++;
                            AktEigentümer.Adresse.Add(Laufnummer.ToString() + ". " + AX_Anschrift.ToString());
                        }
                        else
                        {
                            if (AktEigentümer != null)
                            {
                                if (AktEigentümer.Adresse != null)
                                {
                                    AktEigentümer.Adresse.Add(AX_Anschrift.ToString());
                                }
                                else
                                {
                                    Console.WriteLine("PELROTRO.FM_NAS_HELPERCLASSES.FLURSTÜCKSBESCHREIBUNG.ERMITTLEPERSONENANGABENAktEigentümer:Adresse ist NULL");
                                }
                            }
                            else
                            {
                                Console.WriteLine("PELROTRO.FM_NAS_HELPERCLASSES.FLURSTÜCKSBESCHREIBUNG.ERMITTLEPERSONENANGABENAktEigentümer ist NULL");
                            }
                        }
                    }

                }
            }
        }
        #endregion
        #region Eigenschaften
        /// <summary>
        /// The parcel's own id, read live from Flurstück.
        /// </summary>
        public string id
        {
            get
            {
                return Flurstück.id;
            }
        }
        /// <summary>
        /// Ermittelt das Flurstückskennzeichen inclusive der Trennzeichen
        /// </summary>
        public string FlurstückskennzeichenLesBar
        {
            get
            {
                // Splits the 20-character key as 6-3-5/4_2. For example, "05345600100123000400"
                // becomes "053456-001-00123/0004_00". A shorter key makes Substring throw.
                return this._Flurstückskennzeichen.Substring(0, 6) + "-" + this._Flurstückskennzeichen.Substring(6, 3)
                     + "-" + this._Flurstückskennzeichen.Substring(9, 5) + "/" + this._Flurstückskennzeichen.Substring(14, 4)
                     + "_" + this._Flurstückskennzeichen.Substring(18, 2);
            }
        }
        public string Flurstückskennzeichen
        {
            get { return _Flurstückskennzeichen; }
            set { _Flurstückskennzeichen = value; }
        }
        public string Flurstücksnummer
        {
            get { return _Flurstücksnummer; }
            private set { _Flurstücksnummer = value; }
        }
        public string Flurstücksfolge
        {
            get { return _Flurstücksfolge; }
        }
        /// <summary>
        /// Null when the parcel has no responsible offices.
        /// </summary>
        public Dictionary<String, AX_Dienststelle_Schluessel> ZuständigeStelle
        {
            get { return _ZuständigeStelle; }
        }
        public string BundeslandNummer
        {
            get { return _BundeslandNummer; }
            private set { _BundeslandNummer = value; }
        }
        public string BundeslandName
        {
            get { return _BundeslandName; }
            private set { _BundeslandName = value; }
        }
        public String RegierungsbezirkNummer
        {
            get { return _RegierungsbezirkNummer; }
            private set { _RegierungsbezirkNummer = value; }
        }
        public String RegierungsbezirkName
        {
            get { return _RegierungsbezirkName; }
            private set { _RegierungsbezirkName = value; }
        }
        public String KreisNummer
        {
            get { return _KreisNummer; }
            private set { _KreisNummer = value; }
        }
        public String KreisName
        {
            get { return _KreisName; }
            private set { _KreisName = value; }
        }
        public String FinanzamtNummer
        {
            get { return _FinanzamtNummer; }
            private set { _FinanzamtNummer = value; }
        }
        public String FinanzamtName
        {
            get { return _FinanzamtName; }
            private set { _FinanzamtName = value; }
        }

        public String GemarkungNummer
        {
            get { return _GemarkungNummer; }
            private set { _GemarkungNummer = value; }
        }
        public String GemarkungName
        {
            get { return _GemarkungName; }
            private set { _GemarkungName = value; }
        }

        public String GemeindeNummer
        {
            get { return _GemeindeNummer; }
            private set { _GemeindeNummer = value; }
        }
        public String GemeindeName
        {
            get { return _GemeindeName; }
            private set { _GemeindeName = value; }
        }

        public decimal Fläche
        {
            get { return _Fläche; }
            private set { _Fläche = value; }
        }
        public string FlurNummer
        {
            get { return _FlurNummer; }
            private set { _FlurNummer = value; }
        }
        public bool AbwRechtszustand
        {
            get { return _AbwRechtszustand; }
            private set { _AbwRechtszustand = value; }
        }
        public bool zweifelhafterFlurstuecksnachweis
        {
            get { return _zweifelhafterFlurstuecksnachweis; }
            private set { _zweifelhafterFlurstuecksnachweis = value; }
        }
        public bool rechtsbehelfsverfahren
        {
            get { return _rechtsbehelfsverfahren; }
            private set { _rechtsbehelfsverfahren = value; }
        }
        /// <summary>
        /// Holds "|"-prefixed entries; see ErmittlereBesondereEigenschaften.
        /// </summary>
        public string sonstigeEigenschaften
        {
            get { return _sonstigeEigenschaften; }
            set { _sonstigeEigenschaften = value; }
        }
        public string zeitpunktDerEntstehung
        {
            get { return _zeitpunktDerEntstehung;}
            set { _zeitpunktDerEntstehung = value; }
        }
        #endregion
    }
}
