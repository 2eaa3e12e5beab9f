/*
 * Builds a parcel and owner report as an HTML document tree and overrides the text hooks of
 * EigentümerverzeichnisAlsTextBase to add sections to a shared Body instead of writing plain text.
 * SchreibeGesamtKopf must run first because it creates Html, Body, the stylesheet, a contents list
 * grouped by Gemarkung and Flur, and an empty NachNamenSortiert. The per-parcel overrides then
 * append headers, administrative data, uses, land-register data, owners and cross-references, and
 * SchreibeNameUndAdresse records owners for a name index. SchreibeFuß adds that name index, turns
 * the whole tree into SB and then runs the base footer. Links and anchors share the
 * Flurstückskennzeichen, so contents entries, name entries and references jump to the matching
 * parcel header.
 */
using System;
using System.Collections.Generic;
using System.Text;

using PelroTro.FM_NAS_HelperClasses;

using PelroTro.Html;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Writes the parcel and owner listing as HTML. It reuses the parcel data and sequence of the
    /// text base class and changes only how each part is rendered.
    /// </summary>
    public class EigentümerverzeichnisAlsHtml : EigentümerverzeichnisAlsTextBase
    {
        /// <summary>
        /// Name index filled by SchreibeNameUndAdresse. Keys are SortierbarerName + ";" +
        /// Flurstückskennzeichen, so entries sort by name and then by parcel. The value is the
        /// parcel description that was current when the owner was written.
        /// </summary>
        protected SortedList<string, FlurstücksBeschreibung> NachNamenSortiert;
        /// <summary>
        /// Document tree created in SchreibeEigentümerAlsHtmlHead. It stays null until
        /// SchreibeGesamtKopf has run, and it is serialized only in SchreibeFuß.
        /// </summary>
        protected HtmlDokument Html;
        /// <summary>
        /// Cached Html.Body. Every writer appends to it in call order, so the call order is the
        /// order of the page.
        /// </summary>
        protected Body Body;

        /// <summary>
        /// Sets up nothing HTML-specific. Html, Body and NachNamenSortiert stay null until
        /// SchreibeGesamtKopf.
        /// </summary>
        public EigentümerverzeichnisAlsHtml(string DateiName, IAX_Bestandsdatenauszug Bestand)
            : base(DateiName, Bestand)
        {
        }
        public override void SchreibeGesamtKopf()
        {
            // The base header runs before any HTML is built. Body does not exist yet at this
            // point, so the base call cannot append to it.
            base.SchreibeGesamtKopf();
            SchreibeEigentümerAlsHtmlHead();
            // A fresh list for each report, so the name index holds only owners written after this
            // header.
            NachNamenSortiert = new SortedList<string, FlurstücksBeschreibung>();

            // The parcel contents list comes directly after the page head, so it is the first
            // block of the body.
            SchreibeInhaltNachFlurFlurstück();
        }
        protected void SchreibeEigentümerAlsHtmlHead()
        {
            Html = new HtmlDokument();
            // The page is built as a transitional document; its title and top heading both read
            // "Flurstücksliste".
            Html.DocTypeVariante = Doctypes.transitional;

            Html.Title = "Flurstücksliste";
            SchreibeEigentümerAlsHtmlStyleSheetes();


            Body = Html.Body;
            Body.AddElement("h1", "Flurstücksliste");

            // The empty anchor named "InhaltNachFlurstueck" inside this h2 is the target of the
            // "Inhalt nach Flurstück" link in every parcel header.
            HtmlElementInterface h2 = Body.AddElement("h2", "");
            HtmlElementInterface Ha1 = h2.AddElement("a", "");
            Ha1.AddAttribut("name", "InhaltNachFlurstueck");
            h2.AddElement("Inhaltsverzeichnis, sortiert nach Flurstückskennzeichen.");
        }
        /// <summary>
        /// Writes one link per entry of FlurstücksListe, in list order, and opens a new h3 group
        /// heading each time the Gemarkung or the Flur changes.
        /// </summary>
        protected void SchreibeInhaltNachFlurFlurstück()
        {
            int i;
            int imax = FlurstücksListe.Values.Count;
            string aktFSKennz;
            // The single-space start values differ from any real number, so the first entry always
            // opens a heading.
            string aktGemNummer = " ";
            string aktFlurNummer = " ";
            // Despite its name, this flag means a heading is still due for the current entry.
            bool KopfgeschriebenGem = false;
            for (i = 0; i <= imax - 1; i++)
            {
                if (FlurstücksListe.Values[i].GemarkungNummer != aktGemNummer)
                {
                    aktGemNummer = FlurstücksListe.Values[i].GemarkungNummer;
                    // Resetting the Flur forces a heading when a new Gemarkung starts with the
                    // same Flur number. Example: entries (G1,F1), (G1,F1), (G1,F2), (G2,F2) get
                    // headings before the 1st, 3rd and 4th entries.
                    aktFlurNummer = " ";
                    KopfgeschriebenGem = true;
                }
                if (FlurstücksListe.Values[i].FlurNummer != aktFlurNummer)
                {
                    aktFlurNummer = FlurstücksListe.Values[i].FlurNummer;
                    KopfgeschriebenGem = true;
                }
                if (KopfgeschriebenGem)
                {
                    // The heading shows the Gemarkung name and the Flur number, in the form "Name,
                    // Flur 3".
                    Body.AddElement("h3", FlurstücksListe.Values[i].GemarkungName + ", Flur " + aktFlurNummer);
                    KopfgeschriebenGem = false;
                }
                aktFSKennz = FlurstücksListe.Values[i].Flurstückskennzeichen;
                // The link text is the parcel number. The link target is the full
                // Flurstückskennzeichen, which is unique across Gemarkungen.
                SchreibeLinkIn_InhaltNachFlurstück(aktFSKennz, FlurstücksListe.Values[i].Flurstücksnummer);
            }

            Body.AddElement("<br>");

            // A jump link to the name index placed at the end of the document. It works only
            // because SchreibeInhaltNachName later writes the "InhaltNachName" anchor.
            HtmlElementInterface h3 = Body.AddElement("h3", "");
            HtmlElementInterface Ha3 = h3.AddElement("a", "");
            Ha3.AddAttribut("href", "#InhaltNachName");
            Ha3.AddElement("Zum Inhaltsverzeichnis nach Namen.");
        }

        /// <summary>
        /// Builds the bold summary line shown in each parcel header. It is made virtual so that
        /// subclasses can change it.
        /// </summary>
        public virtual string ErzeugeÜberschrift()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("Gemarkung <b>" + FlurstückBeschrieb.GemarkungName + "</b>");
            // "___" stands for no Flur, so the Flur part is left out. Example: Gemarkung X, Flur
            // "___", Flurstück 12 gives "Gemarkung <b>X</b>, Flurstück <b>12</b>".
            if (FlurstückBeschrieb.FlurNummer != "___")
            {
                sb.Append(", Flur <b>" + FlurstückBeschrieb.FlurNummer + "</b>");
            }
            sb.Append(", Flurstück <b>" + FlurstückBeschrieb.Flurstücksnummer + "</b>");
            // "__" stands for no Flurstücksfolge; any other value adds a fourth part.
            if (FlurstückBeschrieb.Flurstücksfolge != "__")
            {
                sb.Append(", Flurstückfolge <b>" + FlurstückBeschrieb.Flurstücksfolge + "</b>");
            }

            return sb.ToString();
        }
        /// <summary>
        /// Adds one contents entry. Its href "#" + Flurstückskennzeichen matches the anchor name
        /// written in SchreibeKopfFürFlurstück.
        /// </summary>
        public virtual void SchreibeLinkIn_InhaltNachFlurstück(string Flurstückskennzeichen, string Flurstücksnummer)
        {
            HtmlElementInterface Ha1 = Body.AddElement("a", Flurstücksnummer);
            Ha1.AddAttribut("href", "#" + Flurstückskennzeichen);
            // A comma follows every link, the last one included, so the entries run on as one
            // comma-separated line.
            Body.AddElement(", ");
        }

        /// <summary>
        /// Registers the CSS rules that the markup relies on. The column classes must match the
        /// class names passed to AddElement in the section writers.
        /// </summary>
        protected void SchreibeEigentümerAlsHtmlStyleSheetes()
        {
            // h1 floats left and clears both sides, so each main heading starts below earlier
            // floated content.
            CSS_Definition css1 = Html.AddCSSDefinition("h1");
            css1.Schriftformat.Schriftfarbe = "black";
            css1.Schriftformat.Schriftgröße = new CSS_Maßangaben("18", MaßeinheitAbsolut.pt);

            css1.Schriftformat.Schriftart = "Helvetica,Arial,sans-serif";
            css1.AußenrandAbstand.AbstandLinks = new CSS_Maßangaben("0", MaßeinheitAbsolut.pt);
            css1.AußenrandAbstand.AbstandRechts = new CSS_Maßangaben("20", MaßeinheitAbsolut.pt);
            css1.AußenrandAbstand.AbstandOben = new CSS_Maßangaben("0", MaßeinheitAbsolut.pt);
            css1.AußenrandAbstand.AbstandUnten = new CSS_Maßangaben("10", MaßeinheitAbsolut.pt);
            css1.Positionierung.Textumfluss = CSS_Textumfluss.Links;
            css1.Positionierung.FortsetzungTextumfluss = CSS_FortsetzungTextumfluss.ClearAlles;

            CSS_Definition cssn2;
            cssn2 = Html.AddCSSDefinition("h2");
            cssn2.Schriftformat.Schriftfarbe = "black";
            cssn2.Schriftformat.Schriftgröße = new CSS_Maßangaben("14", MaßeinheitAbsolut.pt);
            cssn2.Schriftformat.Schriftart = "Helvetica,Arial,sans-serif";
            cssn2.AußenrandAbstand.AbstandUnten = new CSS_Maßangaben("5", MaßeinheitAbsolut.pt);
            cssn2.Positionierung.FortsetzungTextumfluss = CSS_FortsetzungTextumfluss.ClearLinks;

            // Every parcel header and the name index start with an h4. This rule therefore starts
            // each of them on a new printed page.
            cssn2 = Html.AddCSSDefinition("h4");
            cssn2.AddFreiesFormat("page-break-before", "always");// pagebreak

            CSS_Definition cssn3 = Html.AddCSSDefinition("p");
            cssn3.InnenAbstand.AbstandOben = new CSS_Maßangaben("0", MaßeinheitAbsolut.pt);
            cssn3.InnenAbstand.AbstandUnten = new CSS_Maßangaben("0", MaßeinheitAbsolut.pt);
            cssn3.AußenrandAbstand.AbstandUnten = new CSS_Maßangaben("0", MaßeinheitAbsolut.pt);

            CSS_Definition css3 = Html.AddCSSDefinition("div");
            css3.Schriftformat.Schriftfarbe = "black";
            css3.Schriftformat.Schriftgröße = new CSS_Maßangaben("12", MaßeinheitAbsolut.pt);
            css3.Schriftformat.Schriftart = "'Times New Roman',Times,serif";

            CSS_Definition css3l;
            // The left and middle columns each float left at 10em. Each block of rows then reads
            // label, key, text from left to right.
            css3l = Html.AddCSSDefinition("div", "leftVerwaltung");
            css3l.Positionierung.Textumfluss = CSS_Textumfluss.Links;
            css3l.Positionierung.Breite = new CSS_Maßangaben("10", MaßeinheitRelativ.em);
            // Clearing left makes every new three-column block start below the floats of the one
            // before it.
            css3l.Positionierung.FortsetzungTextumfluss = CSS_FortsetzungTextumfluss.ClearLinks;

            css3l = Html.AddCSSDefinition("div", "middleVerwaltung");
            css3l.Positionierung.Textumfluss = CSS_Textumfluss.Links;
            css3l.Positionierung.Breite = new CSS_Maßangaben("10", MaßeinheitRelativ.em);

            // The right column does not float. It fills the space beside the two floated columns
            // and adds spacing below the block.
            css3l = Html.AddCSSDefinition("div", "rightVerwaltung");
            css3l.AußenrandAbstand.AbstandUnten = new CSS_Maßangaben("10", MaßeinheitAbsolut.pt);

            // Narrower 5em two-column layout used for owner-style rows, Fachdaten and references.
            css3l = Html.AddCSSDefinition("div", "leftEigentümer");
            css3l.Positionierung.Textumfluss = CSS_Textumfluss.Links;
            css3l.Positionierung.FortsetzungTextumfluss = CSS_FortsetzungTextumfluss.ClearLinks;
            css3l.Positionierung.Breite = new CSS_Maßangaben("5", MaßeinheitRelativ.em);
            css3l.AußenrandAbstand.AbstandOben = new CSS_Maßangaben("5", MaßeinheitAbsolut.pt);
            css3l.Absatzkontrolle.Vertikale_Ausrichtung = CSS_Vertikale_Ausrichtung.Oben;

            css3l = Html.AddCSSDefinition("div", "rightEigentümer");
            css3l.AußenrandAbstand.AbstandOben = new CSS_Maßangaben("5", MaßeinheitAbsolut.pt);
            css3l.Absatzkontrolle.Vertikale_Ausrichtung = CSS_Vertikale_Ausrichtung.Oben;

            CSS_Definition css4;
            // Tables take the full width, and cells are top-aligned so that multi-line name cells
            // line up with their share cell.
            css4 = Html.AddCSSDefinition("table");
            css4.Positionierung.Breite = new CSS_Maßangaben("100", MaßeinheitRelativ.proz);

            css4 = Html.AddCSSDefinition("td");
            css4.Absatzkontrolle.Vertikale_Ausrichtung = CSS_Vertikale_Ausrichtung.Oben;
        }
        /// <summary>
        /// i is zero-based, so the first parcel shows "Seite 1". The h4 carries both the page break
        /// and the anchor named after the Flurstückskennzeichen, which every link to this parcel
        /// targets.
        /// </summary>
        public override void SchreibeKopfFürFlurstück(int i)
        {
            HtmlElementInterface h4 = Body.AddElement("h4", "");
            h4.AddElement("a", "").AddAttribut("name", FlurstückBeschrieb.Flurstückskennzeichen);
            h4.AddElement("<br>");
            Body.AddElement("h1", "Flurstücks-/Eigentümernachweis");
            Body.AddElement("p", ErzeugeÜberschrift());
            // Links back to both contents lists, placed on every parcel page.
            HtmlElementInterface div = Body.AddElement("div", "");
            HtmlElementInterface Ha3;
            Ha3 = div.AddElement("a", "Inhalt nach Flurstück");
            Ha3.AddAttribut("href", "#InhaltNachFlurstueck");
            Ha3 = div.AddElement("a", "Inhalt nach Name");
            Ha3.AddAttribut("href", "#InhaltNachName");
            // The page number floats to the right edge via an inline style.
            div = Body.AddElement("div", " Seite " + (i + 1).ToString());
            div.AddAttribut("style", "float:right");
        }
        /// <summary>
        /// Fills three parallel columns (label, key, name). Every row adds exactly one
        /// "&lt;br&gt;"-ended piece to each column, so rows stay level across columns. Adding to
        /// only one or two columns would shift all later rows.
        /// </summary>
        public override void SchreibeVerwaltungszuordnung()
        {
            Body.AddElement("h2", "Verwaltungszuordnung");
            HtmlElementInterface div, div1, div2, div3;

            div = Body.AddElement("div", "");
            div1 = div.AddElement("div", "", "leftVerwaltung");
            div2 = div.AddElement("div", "", "middleVerwaltung");
            div3 = div.AddElement("div", "", "rightVerwaltung");

            div1.AddElement("Bundesland<br>");
            div2.AddElement(FlurstückBeschrieb.BundeslandNummer + "<br>");
            div3.AddElement(FlurstückBeschrieb.BundeslandName + "<br>");
            div1.AddElement("Regierungsbezirk<br>");
            div2.AddElement(FlurstückBeschrieb.RegierungsbezirkNummer + "<br>");
            div3.AddElement(FlurstückBeschrieb.RegierungsbezirkName + "<br>");

            // Amtsbezirke are optional. When the value is null, no rows are written; otherwise
            // there is one row per entry, labeled with its Beschreibung.
            if (FlurstückBeschrieb.GemarkungAmtsbezirke != null)
            {
                foreach (AX_Dienststelle_Schluessel AXDienststelle in FlurstückBeschrieb.GemarkungAmtsbezirke.Values)
                {
                    div1.AddElement(AXDienststelle.Beschreibung + "<br>");
                    div2.AddElement(AXDienststelle.GesamtSchlüssel + "<br>");
                    div3.AddElement(AXDienststelle.Name + "<br>");
                }
            }

            div1.AddElement("Kreis<br>");
            div2.AddElement(FlurstückBeschrieb.KreisNummer + "<br>");
            div3.AddElement(FlurstückBeschrieb.KreisName + "<br>");

            div1.AddElement("Gemeinde<br>");
            div2.AddElement(FlurstückBeschrieb.GemeindeNummer + "<br>");
            div3.AddElement(FlurstückBeschrieb.GemeindeName + "<br>");

            div1.AddElement("Gemarkung<br>");
            div2.AddElement(FlurstückBeschrieb.GemarkungNummer + "<br>");
            div3.AddElement(FlurstückBeschrieb.GemarkungName + "<br>");

            // The "Zuständige Stelle" label row has empty key and name cells. The offices listed
            // below it are written one per row.
            if (FlurstückBeschrieb.ZuständigeStelle != null)
            {
                div1.AddElement("Zuständige Stelle<br>");
                div2.AddElement("<br>");
                div3.AddElement("<br>");
                foreach (AX_Dienststelle_Schluessel AXDienststelle in FlurstückBeschrieb.ZuständigeStelle.Values)
                {
                    div1.AddElement(AXDienststelle.Beschreibung + "<br>");
                    div2.AddElement(AXDienststelle.GesamtSchlüssel + "<br>");
                    div3.AddElement(AXDienststelle.Name + "<br>");
                }
            }
            // The same placeholders as in ErzeugeÜberschrift: the Flur row is left out for "___"
            // and the Folge row for "__".
            if (FlurstückBeschrieb.FlurNummer != "___")
            {
                div1.AddElement("Flur<br>");
                div2.AddElement(FlurstückBeschrieb.FlurNummer + "<br>");
                div3.AddElement("<br>");
            }
            div1.AddElement("Flurstück<br>");
            div2.AddElement(FlurstückBeschrieb.Flurstücksnummer + "<br>");
            div3.AddElement("<br>");

            if (FlurstückBeschrieb.Flurstücksfolge != "__")
            {
                div1.AddElement("Flurstücksfolge<br>");
                div2.AddElement(FlurstückBeschrieb.Flurstücksfolge + "<br>");
                div3.AddElement("<br>");
            }
            div1.AddElement("ALKIS id<br>");
            div2.AddElement(FlurstückBeschrieb.id + "<br>");
            div3.AddElement("<br>");
            div1.AddElement("Lebenszeit beginnt<br>");
            // The start of the parcel's lifetime interval, written with the default ToString of
            // that value.
            div2.AddElement(FlurstückBeschrieb.Flurstück.lebenszeitintervall.beginnt.ToString() + "<br>");
            div3.AddElement("<br>");
        }
        /// <summary>
        /// Writes the general data in the same three-column layout as SchreibeVerwaltungszuordnung,
        /// one aligned row per item.
        /// </summary>
        public override void SchreibeAllgemeineAngaben_FlächeEtc()
        {
            Body.AddElement("h2", "Allgemeine Angaben");
            HtmlElementInterface div, div1, div2, div3;

            div = Body.AddElement("div", "");
            div1 = div.AddElement("div", "", "leftVerwaltung");
            div2 = div.AddElement("div", "", "middleVerwaltung");
            div3 = div.AddElement("div", "", "rightVerwaltung");

            div1.AddElement("Entstehung<br>");
            div2.AddElement("<br>");
            div3.AddElement(FlurstückBeschrieb.zeitpunktDerEntstehung + "<br>");
            div1.AddElement("Koordinaten<br>");
            div2.AddElement("<br>");
            div3.AddElement(FlurstückBeschrieb.Koordinaten + "<br>");
            // The "Lage" label gets no line break of its own. The "<br>" written for each location
            // closes the label line, so the first location's key and text sit beside the label.
            div1.AddElement("Lage"); div2.AddElement("");
            foreach (Lage aktLage in FlurstückBeschrieb.Lage)
            {
                div1.AddElement("<br>");
                div2.AddElement(aktLage.Schlüssel + "<br>");
                div3.AddElement(aktLage.Lagebezeichnung + "<br>");
            }
            div1.AddElement("Fläche<br>");
            div2.AddElement("<br>");
            // The area is rounded to whole square metres and shown in bold. Example: 1234.6
            // becomes "1235".
            div3.AddElement("<b>" + FlurstückBeschrieb.Fläche.ToString("F0") + "</b> m²<br>");
            // Each set flag adds its own "ACHTUNG" row, so a parcel may show up to three warning
            // rows.
            if (FlurstückBeschrieb.AbwRechtszustand)
            {
                div1.AddElement("ACHTUNG<br>");
                div2.AddElement("<br>");
                div3.AddElement("Abweichender Rechtszustand, z.B. Bodenordnung<br>");
            }
            if (FlurstückBeschrieb.zweifelhafterFlurstuecksnachweis)
            {
                div1.AddElement("ACHTUNG<br>");
                div2.AddElement("<br>");
                div3.AddElement("Zweifelhafter Flurstuecksnachweis<br>");
            }
            if (FlurstückBeschrieb.rechtsbehelfsverfahren)
            {
                div1.AddElement("ACHTUNG<br>");
                div2.AddElement("<br>");
                div3.AddElement("ACHTUNG: Rechtsbehelfsverfahren anhängig<br>");
            }

            // One heading row, then one row per additional property, with text only in the right
            // column.
            if (FlurstückBeschrieb.Flurstück.sonstigeEigenschaften != null)
            {
                div1.AddElement("Sonstige Eigenschaften<br>");
                div2.AddElement("<br>");
                div3.AddElement("<br>");

                foreach (AX_SonstigeEigenschaften_Flurstueck Seige in FlurstückBeschrieb.Flurstück.sonstigeEigenschaften)
                {
                    div1.AddElement("<br>");
                    div2.AddElement("<br>");
                    div3.AddElement(Seige.ToString() + "<br>");
                }
            }
        }
        /// <summary>
        /// Writes the Fachdaten section only when the parcel points to at least one external
        /// object. Each connection becomes a two-column row with an empty left cell and "art :
        /// name" on the right.
        /// </summary>
        public override void SchreibeFachdatenanbindung()
        {
            if (FlurstückBeschrieb.Flurstück.zeigtAufExternes.Count > 0)
            {
                Body.AddElement("h2", "Fachdaten");
                HtmlElementInterface div, div1, div2;
                int i;
                int imax = FlurstückBeschrieb.Flurstück.zeigtAufExternes.Count;
                for (i = 0; i <= imax - 1; i++)
                {
                    AA_Fachdatenverbindung AktFachdatenverbindung = FlurstückBeschrieb.Flurstück.zeigtAufExternes[i];
                    div = Body.AddElement("div", "");
                    div1 = div.AddElement("div", "", "leftEigentümer");
                    div2 = div.AddElement("div", "", "rightEigentümer");
                    div1.AddElement("");
                    div2.AddElement(AktFachdatenverbindung.art + " : " + AktFachdatenverbindung.fachdatenobjekt.name);
                }
            }
        }
        /// <summary>
        /// Lists the actual uses with their areas and a total, in the three-column layout. It
        /// writes only when the parcel has at least one use object.
        /// </summary>
        public override void SchreibeNutzungsarten()
        {
            if (FlurstückBeschrieb.Flurstück.möglicheNutzungsart.Objekte.Count > 0)
            {
                double SummeNutzung = 0;
                Body.AddElement("h2", "Tatsächliche Nutzungen");
                HtmlElementInterface div, div1, div2, div3;
                div = Body.AddElement("div", "");
                div1 = div.AddElement("div", "", "leftVerwaltung");
                div2 = div.AddElement("div", "", "middleVerwaltung");
                div3 = div.AddElement("div", "", "rightVerwaltung");

                foreach (AX_TatsaechlicheNutzung akt_Tnut in FlurstückBeschrieb.Flurstück.möglicheNutzungsart.Objekte)
                {
                    // An area entry belongs to a use when its key starts with that use's id. One
                    // use may therefore match several entries, and each match writes its own row.
                    foreach (KeyValuePair<string, double> AktFläche in FlurstückBeschrieb.Flurstück.NutzungsartFlächen)
                    {
                        if (AktFläche.Key.StartsWith(akt_Tnut.id))
                        {
                            // The total adds the raw values, while each row is rounded by itself.
                            // Example: 100.4 and 50.4 show as 100 and 50, but the total shows 151.
                            SummeNutzung += AktFläche.Value;
                            div1.AddElement(AktFläche.Value.ToString("F0").PadLeft(10) + "m²<br>");
                            div2.AddElement("(" + akt_Tnut.NutzungsartNRWSchlüssel + ")<br>");
                            // The general use name is put first only when it differs from the
                            // regional description, so the same text is not shown twice.
                            if (akt_Tnut.NutzungsartAllgemein != akt_Tnut.NutzungsartNRWBeschreibung)
                                div3.AddElement(akt_Tnut.NutzungsartAllgemein + " - ");
                            div3.AddElement(akt_Tnut.NutzungsartNRWBeschreibung);
                            
                            if (akt_Tnut.NutzungsartZusatz != null)
                            {
                                div3.AddElement(" - " + akt_Tnut.NutzungsartZusatz);
                            }
                            div3.AddElement(" (" + akt_Tnut.NutzungsartSNSchlüssel + ")<br>");
                        }
                    }
                }
                // The bold total row fills only the left and middle columns.
                div1.AddElement("<b>" + SummeNutzung.ToString("F0").PadLeft(10) + "m²<br></b>");
                div2.AddElement("(Summe)<br>");
            }
        }
        public override void SchreibeBuchungsstellen()
        {
            // The base class runs first. The sum line below uses SummeAnteile and is written after
            // it.
            base.SchreibeBuchungsstellen();
            if (FlurstückBeschrieb.ListeDerBuchungsBlätter != null)
            {
                // The share total appears only when there is more than one land-register sheet. It
                // is rounded to 10 decimals; trailing '0' and then ',' characters are removed from
                // the string form.
                if (FlurstückBeschrieb.ListeDerBuchungsBlätter.Count > 1)
                {
                    Body.AddElement("p", "Summe der Anteile: " + Math.Round(SummeAnteile,10).ToString().TrimEnd("0".ToCharArray()).TrimEnd(",".ToCharArray()));
                }
            }
        }
        /// <summary>
        /// Writes the land-register assignment of one sheet in the three-column layout. The Anteil
        /// and Sondereigentum rows appear only when those values are not null.
        /// </summary>
        public override void SchreibeAllgemeineAngabenZumBuchungsblatt(Buchungsblatt BuchungsBlatt)
        {
            Body.AddElement("h2", "Grundbuchzuordnung");
            HtmlElementInterface div, div1, div2, div3;
            div = Body.AddElement("div", "");
            div1 = div.AddElement("div", "", "leftVerwaltung");
            div2 = div.AddElement("div", "", "middleVerwaltung");
            div3 = div.AddElement("div", "", "rightVerwaltung");

            div1.AddElement("Gehört Zu<br>");
            div2.AddElement(BuchungsBlatt.GehoertZuNummer + "<br>");
            div3.AddElement(BuchungsBlatt.GehoertZuName + "<br>");
            div1.AddElement("Grundbuchbezirk<br>");
            div2.AddElement(BuchungsBlatt.GrundbuchbezirkNummer + "<br>");
            div3.AddElement(BuchungsBlatt.GrundbuchbezirkName + "<br>");

            div1.AddElement("Bestand<br>");
            // The Bestand cell joins the Grundbuchbezirk number and the bold sheet number with a
            // dash. The running number goes in the right column.
            div2.AddElement(BuchungsBlatt.GrundbuchbezirkNummer + "-<b>" + BuchungsBlatt.BuchungsBlattNummer + "</b><br>");
            div3.AddElement("Lfd. Nr. <b>" + BuchungsBlatt.BuchungLfdNummer + "</b><br>");
            div1.AddElement("Buchungsart<br>");
            div2.AddElement("<br>");
            div3.AddElement(BuchungsBlatt.Buchungart + "<br>");
            div1.AddElement("Blattart<br>");
            div2.AddElement("<br>");
            div3.AddElement(BuchungsBlatt.Blattart + "<br>");
            if (BuchungsBlatt.Anteil != null)
            {
                div1.AddElement("Anteil<br>");
                div2.AddElement("<br>");
                div3.AddElement(BuchungsBlatt.Anteil + "<br>");
            }
            if (BuchungsBlatt.beschreibungDesSondereigentums != null)
            {
                div1.AddElement("Sondereigentum<br>");
                div2.AddElement("<br>");
                div3.AddElement(BuchungsBlatt.beschreibungDesSondereigentums + "<br>");
            }
        }
        /// <summary>
        /// Writes nothing, so a parcel without a sheet has no Grundbuchzuordnung block here.
        /// </summary>
        public override void SchreibeAllgemeineAngabenZumBuchungsblattLeer()
        {
        }
        /// <summary>
        /// Writes one table row per owner with two cells. Share and then name/address are written
        /// into the same pair of cells. Owner count 0 leaves the table empty and adds a plain note
        /// instead. References follow in every case.
        /// </summary>
        public override void SchreibeEigentümerProBuchungsblatt(Buchungsblatt BuchungsBlatt)
        {
            int AnzahlDerEigentümer;
            AnzahlDerEigentümer = BuchungsBlatt.ListeDerEigentümer.Count;
            Body.AddElement("h3", "Eigentümer");
            Table tab = Body.AddTable();
            if (AnzahlDerEigentümer > 0)
            {
                foreach (Eigentümer AktEigentümer in BuchungsBlatt.ListeDerEigentümer)
                {
                    Tabellenzeile tabz= tab.AddZeile();
                    Tabellenspalte tabs1 = tabz.AddSpalte();
                    Tabellenspalte tabs2 = tabz.AddSpalte();

                    // Both helpers add to the same cells; the share goes first so it appears above
                    // the name.
                    SchreibeEigentümerAnteil(tabs1, tabs2, AnzahlDerEigentümer, AktEigentümer);
                    SchreibeNameUndAdresse(tabs1, tabs2, AktEigentümer);
                }
            }
            else
            {
                Body.AddElement("Keine Eigentümerangaben vorhanden.");
            }
            SchreibeVerweise();
        }
        /// <summary>
        /// Share details appear only when there are two or more owners; a single owner gets nothing
        /// here. A null Anteil still writes two empty items, so the cell structure is the same for
        /// every owner.
        /// </summary>
        public virtual void SchreibeEigentümerAnteil(Tabellenspalte Div1, Tabellenspalte Div2, int AnzahlDerEigentümer, Eigentümer AktEigentümer)
        {
            if (AnzahlDerEigentümer > 1)
            {
                if (AktEigentümer.Anteil != null)
                {
                    Div1.AddElement(AktEigentümer.NamensNummer);
                    Div1.AddElement(AktEigentümer.Anteil);
                    Div2.AddElement(AktEigentümer.ArtDerRechtsgemeinschaft);
                }
                else
                {
                    Div1.AddElement("");
                    Div1.AddElement("");
                    Div2.AddElement(AktEigentümer.ArtDerRechtsgemeinschaft);
                }
            }
        }
        public override void SchreibeEigentümerAnteilLeer()
        {
           
        }
        /// <summary>
        /// The name, an optional birth date and each address line go in the right cell. Every
        /// right-side line break is matched by one in the left cell, so the share column stays
        /// level with the name rows.
        /// </summary>
        public virtual  void SchreibeNameUndAdresse(Tabellenspalte Div1, Tabellenspalte Div2, Eigentümer AktEigentümer)
        {
            Div2.AddElement(AktEigentümer.Name);
            if(AktEigentümer.Geburtsdatum!=null)
            {
                Div2.AddElement(", geb. am: " + AktEigentümer.Geburtsdatum);
            }
            foreach (string AktAdresse in AktEigentümer.Adresse)
            {
                Div1.AddElement("<br>");
                Div2.AddElement("<br>" + AktAdresse);
            }
            Div1.AddElement("<br>");
            // The owner type "unbekannt" shows as an empty line instead of the word.
            Div2.AddElement("<br>"+(AktEigentümer.Eigentümerart=="unbekannt" ? "" : AktEigentümer.Eigentümerart));
            // Only owners with an empty ArtDerRechtsgemeinschaft go into the name index; a null
            // value also fails this test. Assigning through the indexer replaces any entry with
            // the same name and parcel, so a repeat does not throw.
            if(AktEigentümer.ArtDerRechtsgemeinschaft=="")
            {
                NachNamenSortiert[AktEigentümer.SortierbarerName + ";" + FlurstückBeschrieb.Flurstückskennzeichen] = FlurstückBeschrieb;
            }
            Div1.AddElement("<br>");
            Div2.AddElement("<br>");
        }
        /// <summary>
        /// Writes links to related parcels. The "Verweise" h2 appears once even when both lists
        /// have entries, because the flag records that the first list already wrote it.
        /// </summary>
        private void SchreibeVerweise()
        {
            bool ÜberschriftgeschriebeneEnde=false;
            if (FlurstückBeschrieb.gehoertAnteiligZu != null)
            {
                int AnzahlGehoertAnteilig = FlurstückBeschrieb.gehoertAnteiligZu.Count;
                if(AnzahlGehoertAnteilig>0)
                {
                    Body.AddElement("h2", "Verweise");
                    Body.AddElement("h3", "Gehört anteilig zu");
                    ÜberschriftgeschriebeneEnde = true;
                    string kennZ;
                    foreach (AX_Flurstueck AktFL in FlurstückBeschrieb.gehoertAnteiligZu.Objekte)
                    {
                        // Targets use "#" + the related parcel's Flurstückskennzeichen, the same
                        // form as the anchors in the parcel headers.
                        kennZ = "#" + AktFL.flurstueckskennzeichen.Text;
                        SchreibeVerweiseRaus(kennZ,"Gem. "+AktFL.gemarkung.GemarkungName+" Flur "+AktFL.flurnummer.Text+" Flurst. "+AktFL.flurstuecksnummer.ToString());
                    }

                }
            }
            if (FlurstückBeschrieb.beziehtSichAufFlurstueck != null)
            {
                int AnzahlBeziehtSichAuf = FlurstückBeschrieb.beziehtSichAufFlurstueck.Count;
                if (AnzahlBeziehtSichAuf > 0)
                {
                    // The second list writes the h2 only when the first list wrote nothing.
                    if (!ÜberschriftgeschriebeneEnde)
                    {
                        Body.AddElement("h2", "Verweise");
                    }
                    Body.AddElement("h3", "Bezieht sich auf Flurstück");
                    string kennZ;
                    foreach (AX_Flurstueck AktFL in FlurstückBeschrieb.beziehtSichAufFlurstueck.Objekte)
                    {
                        kennZ = "#" + AktFL.flurstueckskennzeichen.Text;
                        SchreibeVerweiseRaus(kennZ, "Gem. " + AktFL.gemarkung.GemarkungName + " Flur " + AktFL.flurnummer.Text + " Flurst. " + AktFL.flurstuecksnummer.ToString());
                    }
                }
            }

        }

        /// <summary>
        /// Adds one reference as a two-column row: an empty left cell and a link in the right cell.
        /// </summary>
        private void SchreibeVerweiseRaus(string id, string Überschrift)
        {
            HtmlElementInterface div, div1, div2;
            div = Body.AddElement("div", "");
            div1 = div.AddElement("div", "", "leftEigentümer");
            div2 = div.AddElement("div", "", "rightEigentümer");
            div1.AddElement("");
            HtmlElementInterface Ha = div2.AddElement("a", Überschrift);
            Ha.AddAttribut("href", id);
        }
        public override void SchreibeFuß()
        {
            // The name index must be added before the tree is serialized. The string is taken
            // once, so anything added to Body later would not be in SB.
            SchreibeInhaltNachName();
            // A new builder replaces any earlier SB content, so SB holds only the serialized HTML
            // when base.SchreibeFuß runs.
            SB = new StringBuilder();
            SB.Append(Html.ToString());
            base.SchreibeFuß();
        }
        /// <summary>
        /// Writes the name index from NachNamenSortiert in key order. Each key is split on ';'. The
        /// first two parts form the group name "A, B" and a third part is added after " - ".
        /// Example: key "A;B;C" gives the link text "A, B - C". A line break is added whenever the
        /// "A, B" part changes.
        /// </summary>
        public virtual void SchreibeInhaltNachName()
        {
            HtmlElementInterface h4 = Body.AddElement("h4", "");
            // The anchor named "InhaltNachName" on a new page, targeted by every "Inhalt nach
            // Name" link. The h2 after it shows the number of indexed entries.
            h4.AddElement("a", "").AddAttribut("name", "InhaltNachName");
            string[] Name;
            string AktName;
            string fsk;
            string lastName = " ";
            HtmlElementInterface h1 = Body.AddElement("h2", "Inhaltsverzeichnis, sortiert nach Namen.");
            Body.AddElement("h2", NachNamenSortiert.Count.ToString());
            int i;
            for (i = 0; i <= NachNamenSortiert.Count-1; i++)
            {
                fsk = NachNamenSortiert.Values[i].Flurstückskennzeichen;
                Name = NachNamenSortiert.Keys[i].Split(";".ToCharArray());

                AktName = "";
                // The length checks also cope with keys that split into fewer than three parts.
                if(Name.Length>0)
                {
                    AktName = Name[0];
                }
                if(Name.Length>1)
                {
                        AktName = AktName + ", " + Name[1];
                }
                if (AktName != lastName)
                {
                    lastName = AktName;
                    Body.AddElement("<br>");
                }
                AktName = lastName;
                if(Name.Length>2)
                {
                    AktName = AktName + " - " + Name[2];
                }
                // Trailing underscores are removed from the link text. The link points to the
                // parcel anchor of that entry.
                SchreibeLinkIn_InhaltNachNachname(fsk, AktName.TrimEnd("_".ToCharArray()));
            }
        }

        /// <summary>
        /// Each name entry goes on its own line: a br element, then a link to "#" +
        /// Flurstückskennzeichen. Despite the parameter name, the second argument is the name text.
        /// </summary>
        public virtual void SchreibeLinkIn_InhaltNachNachname(string Flurstückskennzeichen, string Flurstücksnummer)
        {
            Body.AddElement("br","");
            Body.AddElement("a", Flurstücksnummer).AddAttribut("href", "#" + Flurstückskennzeichen);
        }
        /// <summary>
        /// Writes nothing. Page breaks come from the h4 page-break-before rule set in the
        /// stylesheet.
        /// </summary>
        public override void SchreibeSeitenvorschub()
        {

        }

        /// <summary>
        /// Writes nothing. The share is written into table cells by the overload called from
        /// SchreibeEigentümerProBuchungsblatt.
        /// </summary>
        public override void SchreibeEigentümerAnteil(int i, Eigentümer e)
        {

        }
        /// <summary>
        /// Writes nothing. Name and address go into table cells through the two-cell overload.
        /// </summary>
        public override void SchreibeNameUndAdresse(Eigentümer e)
        {

        }

        /// <summary>
        /// Writes nothing for an owner without name data in this HTML output.
        /// </summary>
        public override void SchreibeNameUndAdresseLeer()
        {
            
        }
    }
}
