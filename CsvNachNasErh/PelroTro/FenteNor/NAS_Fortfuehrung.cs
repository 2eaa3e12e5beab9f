/*
 * Collects new and changed survey points, sorts them into per-kind lists of WFS insert and replace
 * entries, and renders the whole collection as one XML document string. Callers first feed points
 * through AddiereNeuenPunkt and AddiereGeändertenPunkt. These pick a list by the point's Objektart
 * code, bump the matching counters, and append comment entries followed by the object entries.
 * WriteXML then builds a fresh StringBuilder and writes the header, the summary comments, the
 * inherited order sections, one transaction holding all replace entries before all insert entries,
 * and the footer. The shared fields Punktort, WfsInsert and WfsReplace carry the current objects
 * between the adding methods, so those methods depend on their call order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PelroTro.FenteNor;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Write_XML_AX_AuftragKopf, Write_XML_AX_AuftragEinrichtungOderFortfuerung,
    /// Write_XML_AX_AuftragFuss, auftragsnummer, ProgrammName, Lizenznehmer, AusgabeTag and
    /// AusgabeUhrzeit are not declared here and are reached through the base type.
    /// </summary>
    public class AX_Fortführungsauftrag : AX_AuftragEinrichtungOderFortfuerungBase
    {
        #region ProtectedVariables
        /// <summary>
        /// Replace lists, one per point kind; each changed point adds four comment entries, then
        /// one entry per Punktort, then the point itself, in that order.
        /// </summary>
        protected List<WfsReplace> ListeReplaceGP;
        protected List<WfsReplace> ListeReplaceGeP;
        protected List<WfsReplace> ListeReplaceBP;
        protected List<WfsReplace> ListeReplaceAP;
        protected List<WfsReplace> ListeReplaceSP;
        protected List<WfsReplace> ListeReplaceSoP;
        protected List<WfsReplace> ListeReplaceTP;

        /// <summary>
        /// Running total of changed points across all kinds; it is also the number printed in each
        /// changed point's comments, so numbering runs across kinds rather than restarting per
        /// list.
        /// </summary>
        protected int AnzahlGeändertePunkte;

        /// <summary>
        /// Insert lists, one per point kind; each new point adds three comment entries, a Punktort
        /// entry when one exists, and then the point.
        /// </summary>
        protected List<WfsInsert> ListeInsertGP;
        protected List<WfsInsert> ListeInsertGeP;
        protected List<WfsInsert> ListeInsertBP;
        protected List<WfsInsert> ListeInsertAP;
        protected List<WfsInsert> ListeInsertSP;
        protected List<WfsInsert> ListeInsertSoP;
        protected List<WfsInsert> ListeInsertTP;
        /// <summary>
        /// Running total of new points; it numbers the new-point comments the same way
        /// AnzahlGeändertePunkte numbers changed ones.
        /// </summary>
        protected int AnzahlNeuerPunkte;

        /// <summary>
        /// Every point added through either public method lands here, whatever its Objektart.
        /// </summary>
        protected List<IAX_Punkte> Grenzpunkte;
        /// <summary>
        /// Created anew by WriteXML; the Write_XML_* methods append to it, so they need WriteXML to
        /// have set it up first.
        /// </summary>
        protected StringBuilder xml_out;
        #endregion

        #region Properties
        public string verarbeitungsart;
        /// <summary>
        /// These four flags are written into the footer as lower-case true or false.
        /// </summary>
        public bool geometriebehandlung;
        public bool MitTemporaeremArbeitsbereich;
        public bool mitObjektenImFortfuehrungsgebiet;
        public bool mitFortfuehrungsnachweis;
        #endregion

        #region Variable
        /// <summary>
        /// Location object set by the last Addiere* helper; AddiereNeuenPunkt reads it right after
        /// the helper returns to fill in coordinates and add its insert entry.
        /// </summary>
        protected AX_Punktort Punktort;
        /// <summary>
        /// Scratch reference shared by AddiereGeändertenPunkt and ÜbernehmePunktOrte; each
        /// reassigns it before use, so its value outside those calls carries no meaning.
        /// </summary>
        protected WfsReplace WfsReplace;
        /// <summary>
        /// Created by AddiereNeuenPunkt before the helper runs, because
        /// ErgänzeBasisEigenschaftenNeupunkte stores the new point object in it.
        /// </summary>
        protected WfsInsert WfsInsert;
        #endregion
        #region In der Zwischendatei

        /// <summary>
        /// Starts with all fifteen lists empty and the default order options; the counters start at
        /// zero as int defaults.
        /// </summary>
        public AX_Fortführungsauftrag()
            : base()
        {
            ListeReplaceGP = new List<WfsReplace>();
            ListeReplaceGeP = new List<WfsReplace>();
            ListeReplaceBP = new List<WfsReplace>();
            ListeReplaceAP = new List<WfsReplace>();
            ListeReplaceSP = new List<WfsReplace>();
            ListeReplaceSoP = new List<WfsReplace>();
            ListeReplaceTP = new List<WfsReplace>();

            ListeInsertGP = new List<WfsInsert>();
            ListeInsertGeP = new List<WfsInsert>();
            ListeInsertBP = new List<WfsInsert>();
            ListeInsertAP = new List<WfsInsert>();
            ListeInsertSP = new List<WfsInsert>();
            ListeInsertSoP = new List<WfsInsert>();
            ListeInsertTP = new List<WfsInsert>();

            Grenzpunkte = new List<IAX_Punkte>();
            verarbeitungsart = "2000";
            geometriebehandlung = true;
            MitTemporaeremArbeitsbereich = false;
            mitObjektenImFortfuehrungsgebiet = false;
            mitFortfuehrungsnachweis = true;
        }

        #endregion

        #region normale Methoden
        /// <summary>
        /// Sum of changed and new points added so far; for example, three changed and two new
        /// points give 5.
        /// </summary>
        public virtual int AnzahlderPunkte
        {
            get
            {
                return AnzahlGeändertePunkte + AnzahlNeuerPunkte;
            }
        }

        #region Neue Punkte
        /// <summary>
        /// Per-kind counts of new points, read only by the summary comments in Write_XML_Kopf2.
        /// </summary>
        protected int NeueGP { get; set; }
        protected int NeueAP { get; set; }
        protected int NeueSP { get; set; }
        protected int NeueSoP { get; set; }
        protected int NeueGeP { get; set; }
        protected int NeueBP { get; set; }
        protected int NeueTP { get; set; }

        /// <summary>
        /// The Objektart code selects the insert list, counter and helper; the helper builds the
        /// typed object and its location, then comment, location and point entries are appended.
        /// Returns the typed object the helper built.
        /// </summary>
        public IAX_Punkte AddiereNeuenPunkt(ALKIS_Punkt  Punkt)
        {
            List<WfsInsert> ListInsert = ListeInsertGP;
            AnzahlNeuerPunkte++;
            // Must exist before the helper call, since ErgänzeBasisEigenschaftenNeupunkte writes
            // the new object into its AA_Objekt.
            WfsInsert = new WfsInsert();
            IAX_Punkte NeuerPunkt = null;
            // Each branch ties one code to one list, one counter and one helper; for example,
            // 13002 goes to ListeInsertSP, NeueSP and AddiereSicherungspunkt. A further kind needs
            // all three plus matching lines in Write_XML_Kopf2 and Write_XML_Insert.
            if (Punkt.Objektart == "11003")
            {
                ListInsert = ListeInsertGP;
                NeueGP++;
                NeuerPunkt = AddiereGrenzpunkt(Punkt);
            }
            else if (Punkt.Objektart == "13001")
            {
                ListInsert = ListeInsertAP;
                NeueAP++;
                NeuerPunkt = AddiereAufnahmepunkt(Punkt);
            }
            else if (Punkt.Objektart == "13002")
            {
                ListInsert = ListeInsertSP;
                NeueSP++;
                NeuerPunkt = AddiereSicherungspunkt(Punkt);
            }
            else if (Punkt.Objektart == "13003")
            {
                ListInsert = ListeInsertSoP;
                NeueSoP++;
                NeuerPunkt = AddiereSonstigerVermessungspunkt(Punkt);
            }
            else if (Punkt.Objektart == "31005")
            {
                ListInsert = ListeInsertGeP;
                NeueGeP++;
                NeuerPunkt = AddiereBesondererGebäudepunkt(Punkt);
            }
            else if (Punkt.Objektart == "51011")
            {
                ListInsert = ListeInsertBP;
                NeueBP++;
                NeuerPunkt = AddiereBesondererBauwerkspunkt(Punkt);
            }
            else if (Punkt.Objektart == "61009")
            {
                ListInsert = ListeInsertTP;
                NeueTP++;
                NeuerPunkt = AddiereBesondererTopographischerPunkt(Punkt);
            }
            // The point is framed by blank comments around a numbered comment; for example, the
            // fourth new point gets "4. " followed by KurzBezeichnung3Stellig and the input's
            // comment string.
            ListInsert.Add(new WfsInsert(new AX_Comment(" ")));
            ListInsert.Add(new WfsInsert(new AX_Comment(AnzahlNeuerPunkte.ToString("G3") + ". " + NeuerPunkt.KurzBezeichnung3Stellig + " " + Punkt.GetCommentString())));
            ListInsert.Add(new WfsInsert(new AX_Comment(" ")));

            // Punktort is the location the helper just set, so coordinates, accuracy and status
            // land on the current point's location, and its insert entry goes ahead of the point
            // entry.
            if (Punktort != null)
            {
                Punktort.SetzeRechtsHoch(Punkt.Rechts, Punkt.Hoch);
                // Without an accuracy value, GST and herkunft of the input are copied; with one,
                // only Lagegenauigkeit is copied and GST and herkunft stay as the location object
                // had them.
                if (string.IsNullOrEmpty(Punkt.Lagegenauigkeit))
                {
                    Punktort.GST = Punkt.GST;
                    Punktort.herkunft = Punkt.herkunft;
                }
                else
                {
                    Punktort.Lagegenauigkeit = Punkt.Lagegenauigkeit;
                }
                // LZK is copied only when given, so an empty input keeps whatever the location
                // object already holds.
                if (string.IsNullOrEmpty(Punkt.LZK) == false)
                {
                    Punktort.LZK = Punkt.LZK;
                }
                // Unlike LZK, the coordinate status key is assigned on every pass, even when the
                // input is empty.
                Punktort.koordinatenstatus.Schlüssel = Punkt.koordinatenstatus;
                WfsInsert InsertPunktort = new WfsInsert();
                InsertPunktort.AA_Objekt = Punktort;
                ListInsert.Add(InsertPunktort);
            }
            // The point entry comes last in its group, after its comments and location.
            ListInsert.Add(WfsInsert);
            return NeuerPunkt;
        }
        #endregion
        #region Geänderte Punkte
        /// <summary>
        /// Per-kind counts of changed points; Write_XML_Kopf2 prints all seven, even when they are
        /// zero.
        /// </summary>
        protected int GeänderteGP { get; set; }
        protected int GeänderteAP { get; set; }
        protected int GeänderteSP { get; set; }
        protected int GeänderteSoP { get; set; }
        protected int GeänderteGeP { get; set; }
        protected int GeänderteBP { get; set; }
        protected int GeänderteTP { get; set; }

        /// <summary>
        /// Picks a replace list by the existing Punkt's Objektart, not by ALKISPunkt, then adds
        /// comments showing the old and new state from ALKISPunkt, one replace per location, and
        /// finally the point.
        /// </summary>
        public void AddiereGeändertenPunkt(IAX_Punkte Punkt, ALKIS_Punkt ALKISPunkt)
        {
            // An Objektart matching none of the codes stays in this list, and then only
            // AnzahlGeändertePunkte is counted.
            List<WfsReplace> ListReplace = ListeReplaceGP;
            AnzahlGeändertePunkte++;
            if (Punkt.Objektart == "11003")
            {
                ListReplace = ListeReplaceGP;
                GeänderteGP++;
            }
            else if (Punkt.Objektart == "13001")
            {
                ListReplace = ListeReplaceAP;
                GeänderteAP++;
            }
            else if (Punkt.Objektart == "13002")
            {
                ListReplace= ListeReplaceSP;
                GeänderteSP++;
            }
            else if (Punkt.Objektart == "13003")
            {
                GeänderteSoP++;
                ListReplace= ListeReplaceSoP;
            }
            else if (Punkt.Objektart == "31005")
            {GeänderteGeP++;
                ListReplace= ListeReplaceGeP;
            }
            else if (Punkt.Objektart == "51011")
            {GeänderteBP++;
                ListReplace= ListeReplaceBP;
            }
            else if (Punkt.Objektart == "61009")
            {GeänderteTP++;
                ListReplace= ListeReplaceTP;
            }
            ListReplace.Add(new WfsReplace(new AX_Comment(" ")));
            // Both comments carry the same number, for example "2. " for the second changed point,
            // with the old values from GetCommentString_Alt first and the new values from
            // GetCommentString second.
            ListReplace.Add(new WfsReplace(new AX_Comment(AnzahlGeändertePunkte.ToString("G3") + ". " + Punkt .KurzBezeichnung3Stellig+ ": " + ALKISPunkt.GetCommentString_Alt())));
            ListReplace.Add(new WfsReplace(new AX_Comment(AnzahlGeändertePunkte.ToString("G3") + ". " + Punkt .KurzBezeichnung3Stellig+ ": " + ALKISPunkt.GetCommentString())));
            ListReplace.Add(new WfsReplace(new AX_Comment(" ")));
            // Locations are written before the point, so each group reads comments, locations,
            // point; overriding ÜbernehmePunktOrte changes only the location part.
            ÜbernehmePunktOrte(ListReplace, Punkt, ALKISPunkt);
            // A fresh entry is needed, since ÜbernehmePunktOrte left the field pointing at the
            // last location entry.
            WfsReplace = new WfsReplace();
            WfsReplace.AA_Objekt = Punkt;
            // Changed points join Grenzpunkte alongside the new ones.
            Grenzpunkte.Add(Punkt);
            ListReplace.Add(WfsReplace);
        }

        /// <summary>
        /// Adds one replace entry per location in Punkt.AllePunktorte, in the order its Values
        /// enumerate; ALKISPunkt is not read here, but overrides receive it.
        /// </summary>
        public virtual void ÜbernehmePunktOrte(List<WfsReplace> ListeReplace, IAX_Punkte Punkt, ALKIS_Punkt ALKISPunkt)
        {
            foreach (IAX_Punktort Ort in Punkt.AllePunktorte.Values)
            {
                WfsReplace = new WfsReplace();
                WfsReplace.AA_Objekt = Ort;
                ListeReplace.Add(WfsReplace);
            }
        }
        #endregion

        #region Neue Punkte
        /// <summary>
        /// Builds an AX_Grenzpunkt from the input, copying Vermarkung into Abmarkung plus BZA and
        /// Neu, and registers it in Grenzpunkte.
        /// </summary>
        private IAX_Punkte AddiereGrenzpunkt(ALKIS_Punkt Punkt)
        {
            AX_Grenzpunkt GP = new AX_Grenzpunkt();
            ErgänzeBasisEigenschaftenNeupunkte(GP, Punkt);
            GP.Abmarkung = Punkt.Vermarkung;
            GP.BZA = Punkt.BZA;
            GP.Neu = Punkt.Neu;
            Grenzpunkte.Add(GP);
            // Only for Vermarkung 9600 does the point get the agency values from
            // ZuständigeStelleLand and ZuständigeStelleAbmarkung.
            if (Punkt.Vermarkung == "9600")
            {
                GP.SetDienstelleAbmarkung(Punkt.ZuständigeStelleLand,Punkt.ZuständigeStelleAbmarkung );
            }
            // The location kind depends on ZugeordneterPunkt: empty or blank uses AddTA, anything
            // else uses AddAU; either way the result becomes Punktort for AddiereNeuenPunkt.
            if (string.IsNullOrWhiteSpace(Punkt.ZugeordneterPunkt))
            {
                Punktort = GP.AddTA(Punkt.Lagestatus);
            }
            else
            {
                Punktort = GP.AddAU(Punkt.Lagestatus);
            }
            return GP;
        }

        /// <summary>
        /// Shared start of every new-point helper: copies Land, Stelle and PKN, and places the
        /// object into the current WfsInsert, which AddiereNeuenPunkt appends last.
        /// </summary>
        private void ErgänzeBasisEigenschaftenNeupunkte(AX_Punkte GP, ALKIS_Punkt Punkt)
        {
            GP.Land = Punkt.ZuständigeStelleLand;
            GP.Stelle = Punkt.ZuständigeStelleStelle;
            GP.PKN = Punkt.PKN;
            WfsInsert.AA_Objekt = GP;
        }

        /// <summary>
        /// Same pattern as the AX_Grenzpunkt helper but without BZA or agency handling, and always
        /// with an AddAU location.
        /// </summary>
        private IAX_Punkte AddiereAufnahmepunkt(ALKIS_Punkt Punkt)
        {
            AX_Aufnahmepunkt AP = new AX_Aufnahmepunkt();
            ErgänzeBasisEigenschaftenNeupunkte(AP, Punkt);
            AP.Abmarkung = Punkt.Vermarkung;
            AP.Neu = Punkt.Neu;
            Grenzpunkte.Add(AP);
            Punktort = AP.AddAU(Punkt.Lagestatus);
            return AP;
        }

        /// <summary>
        /// Like AddiereAufnahmepunkt, except the location is marked to have no map display.
        /// </summary>
        private IAX_Punkte AddiereSicherungspunkt(ALKIS_Punkt Punkt)
        {
            AX_Sicherungspunkt SiP = new AX_Sicherungspunkt();
            ErgänzeBasisEigenschaftenNeupunkte(SiP, Punkt);
            SiP.Abmarkung = Punkt.Vermarkung;
            SiP.Neu = Punkt.Neu;
            Grenzpunkte.Add(SiP);
            Punktort = SiP.AddAU(Punkt.Lagestatus);
            Punktort.MitKartendarstellung = false;
            return SiP;
        }

        /// <summary>
        /// Same steps as AddiereAufnahmepunkt, for AX_SonstigerVermessungspunkt.
        /// </summary>
        private IAX_Punkte AddiereSonstigerVermessungspunkt(ALKIS_Punkt Punkt)
        {
            AX_SonstigerVermessungspunkt SoP = new AX_SonstigerVermessungspunkt();
            ErgänzeBasisEigenschaftenNeupunkte(SoP, Punkt);
            SoP.Abmarkung = Punkt.Vermarkung;
            SoP.Neu = Punkt.Neu;
            Grenzpunkte.Add(SoP);
            Punktort = SoP.AddAU(Punkt.Lagestatus);
            return SoP;
        }

        /// <summary>
        /// Points of this kind get no Abmarkung and receive their location through AddAG.
        /// </summary>
        private IAX_Punkte AddiereBesondererGebäudepunkt(ALKIS_Punkt Punkt)
        {
            AX_BesondererGebaeudepunkt GeP = new AX_BesondererGebaeudepunkt();
            ErgänzeBasisEigenschaftenNeupunkte(GeP, Punkt);
            GeP.Neu = Punkt.Neu;
            Grenzpunkte.Add(GeP);
            Punktort = GeP.AddAG(Punkt.Lagestatus);
            return GeP;
        }

        /// <summary>
        /// Same steps as the AddiereBesondererGebäudepunkt helper, for AX_BesondererBauwerkspunkt.
        /// </summary>
        private IAX_Punkte AddiereBesondererBauwerkspunkt(ALKIS_Punkt Punkt)
        {
            AX_BesondererBauwerkspunkt BP = new AX_BesondererBauwerkspunkt();
            ErgänzeBasisEigenschaftenNeupunkte(BP, Punkt);
            BP.Neu = Punkt.Neu;
            Grenzpunkte.Add(BP);
            Punktort = BP.AddAG(Punkt.Lagestatus);
            return BP;
        }

        /// <summary>
        /// Like the other AddAU helpers, but the location has no map display, and its first model
        /// entry is set to the NWDKOM model with Is_Standard false.
        /// </summary>
        private IAX_Punkte AddiereBesondererTopographischerPunkt(ALKIS_Punkt Punkt)
        {
            AX_BesondererTopographischerPunkt TP = new AX_BesondererTopographischerPunkt();
            ErgänzeBasisEigenschaftenNeupunkte(TP, Punkt);
            TP.Neu = Punkt.Neu;
            Grenzpunkte.Add(TP);
            Punktort = TP.AddAU(Punkt.Lagestatus);
            Punktort.MitKartendarstellung = false;
            // Only the first value the Modellarten enumeration yields is changed; an empty
            // collection leaves the loop without effect.
            foreach(AA_Modellart Modellart in Punktort.Modellarten.Values)
            {
                Modellart.sonstigesModell = "NWDKOM";
                Modellart.Is_Standard = false;
                break; // nur das erste
            }
            return TP;
        }
        #endregion

        #region XML erzeugen
        /// <summary>
        /// Each call starts a new StringBuilder, so repeated calls return the full document again
        /// rather than appending to the previous one. The section order is: header, inherited order
        /// header and order section, the transaction, inherited order footer, own footer.
        /// </summary>
        public string WriteXML()
        {
            xml_out = new StringBuilder();
            Write_XML_Kopf();
            Write_XML_AX_AuftragKopf(xml_out);
            Write_XML_AX_AuftragEinrichtungOderFortfuerung(xml_out);
            Write_XML_GeänderteObjekte();
            Write_XML_AX_AuftragFuss(xml_out);
            Write_XML_Fuss();
            return xml_out.ToString();
        }

        /// <summary>
        /// Writes the XML declaration, a generator comment and the root start tag with its
        /// namespace declarations; the root element stays open until Write_XML_Fuss closes it.
        /// </summary>
        public virtual void Write_XML_Kopf()
        {
            DateTime DT = DateTime.Now;
        xml_out.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>");
            xml_out.AppendLine("<!-- Erzeugt von " + ProgrammName +", lizensiert für " + Lizenznehmer + ", erzeugt am " + AusgabeTag + " " + AusgabeUhrzeit + " -->");
            xml_out.Append("<");
            xml_out.AppendLine("AX_Fortfuehrungsauftrag");
            xml_out.AppendLine("\txmlns=\"http://www.adv-online.de/namespaces/adv/gid/6.0\"");
            xml_out.AppendLine("\txmlns:adv=\"http://www.adv-online.de/namespaces/adv/gid/6.0\"");
            xml_out.AppendLine("\txmlns:gco=\"http://www.isotc211.org/2005/gco\"");
            xml_out.AppendLine("\txmlns:gmd=\"http://www.isotc211.org/2005/gmd\"");
            xml_out.AppendLine("\txmlns:gml=\"http://www.opengis.net/gml/3.2\"");
            xml_out.AppendLine("\txmlns:ows=\"http://www.opengis.net/ows\"");
            xml_out.AppendLine("\txmlns:wfs=\"http://www.adv-online.de/namespaces/adv/gid/wfs\"");
            xml_out.AppendLine("\txmlns:wfsext=\"http://www.adv-online.de/namespaces/adv/gid/wfsext\"");
            xml_out.AppendLine("\txmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"");
            xml_out.AppendLine("\txmlns:xlink=\"http://www.w3.org/1999/xlink\"");
            xml_out.AppendLine("\txmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"");
            xml_out.AppendLine("\txmlns:ogc=\"http://www.adv-online.de/namespaces/adv/gid/ogc\"");
            xml_out.AppendLine("\txsi:schemaLocation=\"http://www.adv-online.de/namespaces/adv/gid/6.0 NAS-Operationen.xsd\"");
            xml_out.AppendLine("\t>");
            // The summary comments follow directly after the root start tag.
            Write_XML_Kopf2();
        }

        /// <summary>
        /// Adds only XML comments, no elements. The changed-point counts always appear, while a
        /// new-point count appears only for kinds whose insert list has entries.
        /// </summary>
        protected void Write_XML_Kopf2()
        {
            xml_out.AppendLine("");
            xml_out.AppendLine("<!-- Aufbau der Datei -->");
            xml_out.AppendLine("<!-- #########################geänderte Punkte######################### -->");
            xml_out.AppendLine("\t<!-- ##### " + GeänderteGP.ToString() + " Grenzpunkt(e) (REO + ZUSO)##### -->");
            xml_out.AppendLine("\t<!-- ##### " + GeänderteGeP.ToString() + " Gebaeudepunkt(e) (REO + ZUSO)##### -->");
            xml_out.AppendLine("\t<!-- ##### " + GeänderteAP.ToString() + " Aufnahmepunkt(e)(REO + ZUSO)##### -->");
            xml_out.AppendLine("\t<!-- ##### " + GeänderteBP.ToString() + " Bauwerkspunkt(e)(REO + ZUSO)##### -->");
            xml_out.AppendLine("\t<!-- ##### " + GeänderteSoP.ToString() + " Sonstige Vermessungspunkt(e) (REO + ZUSO)##### -->");
            xml_out.AppendLine("\t<!-- ##### " + GeänderteSP.ToString() + " Sicherungspunkt(e) (REO + ZUSO)##### -->");
            xml_out.AppendLine("\t<!-- ##### " + GeänderteTP.ToString() + " TopographischerPunkt(e) (REO + ZUSO)##### -->");
            // The deleted-points heading is fixed text with no count behind it.
            xml_out.AppendLine("<!-- #########################gelöschte Punkte######################### -->");
            xml_out.AppendLine("\t<!-- #####Gebaeudepunkt(e) (REO + ZUSO)##### -->");
            xml_out.AppendLine("<!-- #########################neue Punkte######################### -->");
            // The test is on the insert list, while the printed number comes from the per-kind
            // counter.
            if (ListeInsertGP.Count  > 0)
            {
                xml_out.AppendLine("\t<!-- ##### " + NeueGP.ToString() + " Grenzpunkt(e) (REO + ZUSO)##### -->");
            }
            if (ListeInsertGeP.Count > 0)
            {
                xml_out.AppendLine("\t<!-- ##### " + NeueGeP.ToString() + " Gebaeudepunkt(e) (REO + ZUSO)##### -->");
            }
            if (ListeInsertBP.Count  > 0)
            {
                xml_out.AppendLine("\t<!-- ##### " + NeueBP.ToString() + " Bauwerkspunkt(e)(REO + ZUSO)##### -->");
            }
            if (ListeInsertAP.Count  > 0)
            {
                xml_out.AppendLine("\t<!-- ##### " + NeueAP.ToString() + " Aufnahmepunkt(e)(REO + ZUSO)##### -->");
            }
            if (ListeInsertSP.Count  > 0)
            {
                xml_out.AppendLine("\t<!-- ##### " + NeueSP.ToString() + " Sicherungspunkt(e) (REO + ZUSO)##### -->");
            }
            if (ListeInsertSoP.Count  > 0)
            {
                xml_out.AppendLine("\t<!-- ##### " + NeueSoP.ToString() + " Sonstige Vermessungspunkt(e) (REO + ZUSO)##### -->");
            }
            if (ListeInsertTP.Count > 0)
            {
                xml_out.AppendLine("\t<!-- ##### " + NeueTP.ToString() + " Topographische Punkt(e) (REO + ZUSO)##### -->");
            }
            xml_out.AppendLine("");
        }

        /// <summary>
        /// Writes the order options and the closing root tag, so it must run last;
        /// impliziteLoeschungDerReservierung and verarbeitungsart are written as fixed values, and
        /// the four flags come from this class's fields.
        /// </summary>
        public virtual void Write_XML_Fuss()
        {
            DateTime DT = DateTime.Now;
            xml_out.AppendLine("\t<adv:auftragsnummer>" + auftragsnummer + "</adv:auftragsnummer>");
            xml_out.AppendLine("\t<impliziteLoeschungDerReservierung>1000</impliziteLoeschungDerReservierung>");
            xml_out.AppendLine("\t<verarbeitungsart>2000</verarbeitungsart>");
            xml_out.AppendLine("\t<adv:geometriebehandlung>" + (geometriebehandlung?"true":"false") + "</adv:geometriebehandlung>");
            xml_out.AppendLine("\t<adv:mitTemporaeremArbeitsbereich>" + (MitTemporaeremArbeitsbereich?"true":"false") + "</adv:mitTemporaeremArbeitsbereich>");
            xml_out.AppendLine("\t<adv:mitObjektenImFortfuehrungsgebiet>" + (mitObjektenImFortfuehrungsgebiet?"true" : "false") + "</adv:mitObjektenImFortfuehrungsgebiet>");
            xml_out.AppendLine("\t<adv:mitFortfuehrungsnachweis>" + (mitFortfuehrungsnachweis?"true" : "false") + "</adv:mitFortfuehrungsnachweis>");
            xml_out.AppendLine("<!-- Erzeugt von " + ProgrammName + ", lizensiert für " + Lizenznehmer + ", erzeugt am " + AusgabeTag + " " + AusgabeUhrzeit + " -->");
            xml_out.AppendLine("</AX_Fortfuehrungsauftrag>");
        }

        /// <summary>
        /// Wraps all entries in one WFS transaction inside adv:geaenderteObjekte, with every
        /// replace entry before any insert entry.
        /// </summary>
        public void Write_XML_GeänderteObjekte()
        {
            xml_out.AppendLine("\t<adv:geaenderteObjekte>");
            xml_out.AppendLine("\t\t<wfs:Transaction version=\"1.0.0\" service=\"WFS\">");
            xml_out.AppendLine("<!-- #########################geänderte Punkte######################### -->");
            // The tabs argument goes to each entry's Write_XML; the section comments themselves
            // use a single tab.
            Write_XML_Replace("\t\t\t");
            xml_out.AppendLine("<!-- #########################neue Punkte######################### -->");
            Write_XML_Insert("\t\t\t");
            xml_out.AppendLine("\t\t</wfs:Transaction>");
            xml_out.AppendLine("\t</adv:geaenderteObjekte>");
        }

        /// <summary>
        /// Writes the replace lists kind by kind in the order GP, GeP, BP, AP, SP, SoP, TP, each
        /// behind a comment; empty lists are skipped entirely.
        /// </summary>
        public void Write_XML_Replace(string tabs)
        {
            if (ListeReplaceGP.Count > 0)
            {
                // The number is the list's entry count, not its point count: one changed point
                // with two locations adds four comments, two locations and the point, so it shows
                // 7.
                xml_out.AppendLine("\t<!-- #####" + ListeReplaceGP.Count.ToString()  + "Grenzpunkt(e) (REO + ZUSO)##### -->");
                foreach (WfsReplace Punkt in ListeReplaceGP )
                {
                    Punkt.Write_XML(xml_out, tabs);
                }
            }
            if (ListeReplaceGeP.Count > 0)
            {
                xml_out.AppendLine("\t<!-- #####" + ListeReplaceGeP.Count.ToString()  + "Gebaeudepunkt(e) (REO + ZUSO)##### -->");
                foreach (WfsReplace Punkt in ListeReplaceGeP )
                {
                    Punkt.Write_XML(xml_out, tabs);
                }
            }
            if (ListeReplaceBP.Count > 0)
            {
                xml_out.AppendLine("\t<!-- #####" + ListeReplaceBP.Count.ToString()  + "Bauwerkspunkt(e)(REO + ZUSO)##### -->");
                foreach (WfsReplace Punkt in ListeReplaceBP )
                {
                    Punkt.Write_XML(xml_out, tabs);
                }
            }
            if (ListeReplaceAP.Count > 0)
            {
                xml_out.AppendLine("\t<!-- #####" + ListeReplaceAP.Count.ToString() + "Aufnahmepunkt(e)(REO + ZUSO)##### -->");
                foreach (WfsReplace Punkt in ListeReplaceAP)
                {
                    Punkt.Write_XML(xml_out, tabs);
                }
            }
            if (ListeReplaceSP.Count > 0)
            {
                xml_out.AppendLine("\t<!-- ##### " + ListeReplaceSP.Count.ToString()  + " Sicherungspunkt(e) (REO + ZUSO)##### -->");
                foreach (WfsReplace Punkt in ListeReplaceSP )
                {
                    Punkt.Write_XML(xml_out, tabs);
                }
            }
            if (ListeReplaceSoP.Count > 0)
            {
                xml_out.AppendLine("\t<!-- #####" + ListeReplaceSoP.Count.ToString()  + "Sonstige Vermessungspunkt(e) (REO + ZUSO)##### -->");
                foreach (WfsReplace Punkt in ListeReplaceSoP)
                {
                    Punkt.Write_XML(xml_out, tabs);
                }
            }
            if (ListeReplaceTP.Count > 0)
            {
                xml_out.AppendLine("\t<!-- #####" + ListeReplaceTP.Count.ToString()  + "Topographische Punkt(e) (REO + ZUSO)##### -->");
                foreach (WfsReplace Punkt in ListeReplaceTP )
                {
                    Punkt.Write_XML(xml_out, tabs);
                }
            }
        }

        /// <summary>
        /// Same layout as Write_XML_Replace, for the insert lists, but the section comments carry
        /// no count.
        /// </summary>
        public void Write_XML_Insert(string tabs)
        {
            if (ListeInsertGP.Count > 0)
            {
                xml_out.AppendLine("\t<!-- #####Grenzpunkt(e) (REO + ZUSO)##### -->");
                foreach (WfsInsert Punkt in ListeInsertGP   )
                {
                    Punkt.Write_XML(xml_out, tabs);
                }
            }
            if (ListeInsertGeP.Count > 0)
            {
                xml_out.AppendLine("\t<!-- #####Gebaeudepunkt(e) (REO + ZUSO)##### -->");
                foreach (WfsInsert Punkt in ListeInsertGeP  )
                {
                    Punkt.Write_XML(xml_out, tabs);
                }
            }
            if (ListeInsertBP.Count > 0)
            {
                xml_out.AppendLine("\t<!-- #####Bauwerkspunkt(e)(REO + ZUSO)##### -->");
                foreach (WfsInsert Punkt in ListeInsertBP    )
                {
                    Punkt.Write_XML(xml_out, tabs);
                }
            }
            if (ListeInsertAP.Count > 0)
            {
                xml_out.AppendLine("\t<!-- #####Aufnahmepunkt(e)(REO + ZUSO)##### -->");
                foreach (WfsInsert Punkt in ListeInsertAP)
                {
                    Punkt.Write_XML(xml_out, tabs);
                }
            }
            if (ListeInsertSP.Count > 0)
            {
                xml_out.AppendLine("\t<!-- #####Sicherungspunkt(e) (REO + ZUSO)##### -->");
                foreach (WfsInsert Punkt in ListeInsertSP   )
                {
                    Punkt.Write_XML(xml_out, tabs);
                }
            }
            if (ListeInsertSoP.Count > 0)
            {
                xml_out.AppendLine("\t<!-- #####Sonstige Vermessungspunkt(e) (REO + ZUSO)##### -->");
                foreach (WfsInsert Punkt in ListeInsertSoP)
                {
                    Punkt.Write_XML(xml_out, tabs);
                }
            }
            if (ListeInsertTP.Count > 0)
            {
                xml_out.AppendLine("\t<!-- #####Topographische Punkt(e) (REO + ZUSO)##### -->");
                foreach (WfsInsert Punkt in ListeInsertTP    )
                {
                    Punkt.Write_XML(xml_out, tabs);
                }
            }
        }
        #endregion

        #endregion
    }
}
