using PelroTro.Html;
using System;
using System.Collections.Generic;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Erzeugt einen Logdatei für die Ausgabe, kann die Fehlermeldungen, die beim umrechnen entstanden sind ausgeben.
    /// </summary>
	public sealed class DXFLogDokument : HtmlDokument
	{
        // Datenspeicher
        private SortedList<string, string> LayerNamenListe;
        /// <summary>
        /// These lists are keyed by the text itself, so each name or message is kept once and comes
        /// out in sorted order, not in the order it was reported.
        /// </summary>
        private SortedList<string, string> BlockNamenListe;
        private SortedList<string, string> FehlerNamenListe;
        // Html-Elemente
        private HtmlElementInterface KopfZeilen;
        private HtmlElementInterface ElementeEinerZeichnung;
        private HtmlElementInterface Blockliste;
        private HtmlElementInterface Layerliste;
        private HtmlElementInterface Fehlerliste;
        /// <summary>
        /// Hilfsfeld, für den Dateinamen
        /// </summary>
        public string DateiName { get; set; }
        /// <summary>
        /// zählt die Fehler.
        /// </summary>
        private int AnzahlFehler;
        /// <summary>
        /// Initialisiert eine neue Instanz des Log-Dokumentes.
        /// </summary>
        public DXFLogDokument()
            : base()
        {
            ResetListen();              // Initialisierung der Listen
            ErzeugeCSSStyleSheets();    // Erzeugung der Stylesheets 
            // The header container must exist before ErzeugeErsteKopfzeile, whose KopfZeile setter
            // adds to it.
            ErzeugeBereichFürKopfzeilen(); // Erzeugung des Bereiches für die Kopfzeilen
            ErzeugeErsteKopfzeile();
        }
        /// <summary>
        /// Erzeugt die Listen
        /// </summary>
        private void ResetListen()
        {
            LayerNamenListe = new SortedList<string, string>();
            BlockNamenListe = new SortedList<string, string>();
            FehlerNamenListe = new SortedList<string, string>();
            AnzahlFehler = 0;
            Fehlerliste = null;
            Layerliste = null;
            Blockliste = null;
        }
        /// <summary>
        /// Erzeugt die Stylesheetobjekte
        /// </summary>
        private void ErzeugeCSSStyleSheets()
        {
            Erzeuge_h1();       // Überschrift 1. Ordnung
            Erzeuge_h2();       // Überschrift 2. Ordnung
            // h4-Element:
            CSS_Definition html_h4 = AddCSSDefinition("h4");
            // Every h4 starts a new page when printed.
            html_h4.AddFreiesFormat("page-break-before", "always");
            // p-Element:
            Erzeuge_p();        // p-Element
            // div-Element:
            Erzeuge_div();       // div-Element
        }
        /// <summary>
        /// Erzeugt die Darstellungsinnformation für die h1 Elemente des HTML-Dokumentes.
        /// </summary>
        private void Erzeuge_h1()
        {
            // h1-Element:
            CSS_Definition html_h1 = AddCSSDefinition("h1");
            html_h1.Schriftformat.Schriftfarbe = "black";
            html_h1.Schriftformat.Schriftgröße = new CSS_Maßangaben("14");
            html_h1.Schriftformat.Schriftart = "Helvetica,Arial,sans-serif";
            html_h1.AußenrandAbstand.AbstandLinks = new CSS_Maßangaben("0");
            html_h1.AußenrandAbstand.AbstandRechts = new CSS_Maßangaben("20");
            html_h1.AußenrandAbstand.AbstandOben = new CSS_Maßangaben("0");
            html_h1.AußenrandAbstand.AbstandUnten = new CSS_Maßangaben("10");
            html_h1.Positionierung.Textumfluss = CSS_Textumfluss.unterbinden;  // Kein Fluss des Textes um h1 herum.
            html_h1.Positionierung.FortsetzungTextumfluss = CSS_FortsetzungTextumfluss.beidseits;
        }
        /// <summary>
        /// Erzeugt die Darstellungsinnformation für die h2 Elemente des HTML-Dokumentes.
        /// </summary>
        private void Erzeuge_h2()
        {
            // h2-Element:
            CSS_Definition html_h2 = AddCSSDefinition("h2");
            html_h2.Schriftformat.Schriftfarbe = "black";
            html_h2.Schriftformat.Schriftgröße = new CSS_Maßangaben("12");
            html_h2.Schriftformat.Schriftart = "Helvetica,Arial,sans-serif";
            html_h2.AußenrandAbstand.AbstandUnten = new CSS_Maßangaben("5");
            html_h2.Positionierung.FortsetzungTextumfluss = CSS_FortsetzungTextumfluss.links;
        }
        /// <summary>
        /// Erzeugt die Darstellungsinnformation für die h3 Elemente des HTML-Dokumentes.
        /// </summary>
        private void Erzeuge_h3()
        {
            // h3-Element:
            CSS_Definition html_h3 = AddCSSDefinition("h3");
            html_h3.Schriftformat.Schriftfarbe = "black";
            html_h3.Schriftformat.Schriftgröße = new CSS_Maßangaben("11");
            html_h3.AußenrandAbstand.AbstandUnten = new CSS_Maßangaben("3");
            html_h3.Positionierung.FortsetzungTextumfluss = CSS_FortsetzungTextumfluss.links;
        }
        /// <summary>
        /// Erzeugt die Darstellungsinnformation für die p Elemente des HTML-Dokumentes.
        /// </summary>
        private void Erzeuge_p()
        {
            // p-Element:
            CSS_Definition html_p = AddCSSDefinition("p");
            html_p.Schriftformat.Schriftfarbe = "black";
            html_p.Schriftformat.Schriftgröße = new CSS_Maßangaben("10");
            html_p.Schriftformat.Schriftart = "'Times New Roman',Times,serif";
            html_p.InnenAbstand.AbstandOben = new CSS_Maßangaben("0");
            html_p.InnenAbstand.AbstandUnten = new CSS_Maßangaben("0");
            html_p.AußenrandAbstand.AbstandOben = new CSS_Maßangaben("0");
            html_p.AußenrandAbstand.AbstandUnten = new CSS_Maßangaben("0");
        }
        /// <summary>
        /// Erzeugt die Darstellungsinnformation für die div Elemente des HTML-Dokumentes.
        /// </summary>
        private void Erzeuge_div()
        {
            // div-Element:
            CSS_Definition html_div = AddCSSDefinition("div");
            html_div.Schriftformat.Schriftfarbe = "black";
            html_div.Schriftformat.Schriftgröße = new CSS_Maßangaben("10");
            html_div.Schriftformat.Schriftart = "'Times New Roman',Times,serif";
        }
        /// <summary>
        /// Erzeugt einen Container zur Aufnahme der Kopfzeilen.
        /// </summary>
        private void ErzeugeBereichFürKopfzeilen()
        {
            // This div is the first element added to Body, so header lines stay above all drawing
            // sections even when KopfZeile is set later.
            KopfZeilen = Body.AddElement("div", "");
        }
        /// <summary>
        /// Erzeugt die erste Kopfzeile, mit Datum und Uhrzeit.
        /// </summary>
        private void ErzeugeErsteKopfzeile()
        {
            string ErsteKopfzeile = "Start der Logdatei am: " + DateTime.Now.ToLongDateString() + " um: " + DateTime.Now.ToLongTimeString() + "<br>\r\n";
            this.KopfZeile = ErsteKopfzeile;
        }
        /// <summary>
        /// Setzt eime Kopfzeile.
        /// </summary>
        public string KopfZeile
        {
            set
            {
                if (value == null) throw new ArgumentNullException("Kopfzeile");
                KopfZeilen.AddElement("p", value);
            }
        }
        /// <summary>
        /// Setzt einen Layernamen
        /// </summary>
        public string Layername
        {
            set
            {
                if (value == null) throw new ArgumentNullException("Layername");
                // SortedList.Add throws on a duplicate key, hence the check; repeated names are
                // ignored without notice.
                if (!LayerNamenListe.ContainsKey(value)) LayerNamenListe.Add(value, value);
            }
        }
        /// <summary>
        /// Setzt einen Blocknamen
        /// </summary>
        public string Blockname
        {
            set 
            {
                if (value == null) throw new ArgumentNullException("Blockname");
                if (!BlockNamenListe.ContainsKey(value)) BlockNamenListe.Add(value, value);
            }
        }
        /// <summary>
        /// Setzt eine Fehlermeldung
        /// </summary>
        public string Fehlermeldung
        {
            set
            {
                if (value == null) throw new ArgumentNullException("Fehlermeldung");
                // Duplicate messages are kept once, keyed by the raw message text.
                if (!FehlerNamenListe.ContainsKey(value)) FehlerNamenListe.Add(value, AnzahlFehler.ToString("F6") + ": " + value.Replace("\r\n", "&nabsp;"));
            }
        }
        /// <summary>
        /// Schreibt einen Zeichnungsnamen, und leitet einen neuen Listenbereich an
        /// </summary>
        public string Zeichnungsname
        {
            set
            {
                // After the null check, the collected layers, blocks and errors are written into
                // the previous drawing's section and the lists are emptied, so everything set
                // afterwards belongs to the new drawing. Names set before the first drawing name
                // are not written at that point; they stay in the lists and end up in the first
                // drawing's section.
                if (value == null) throw new ArgumentNullException("Zeichnungsname");
                // Alte Daten in das Dokument schreiben
                SchreibeAktuelleZeichnungsdaten();
                // Neue Listenausgabe
                ElementeEinerZeichnung = Body.AddElement("div", "");
                ElementeEinerZeichnung.AddElement("h1", "Zeichnung");
                ElementeEinerZeichnung.AddElement("h2", value);
            }
        }
        /// <summary>
        /// Muster, für das Zufügen der aktuellen Zeichnungsdaten in die Datei.
        /// 1. Es muß schon eine Zeichnung vorhanden sein.
        /// 2. Die Daten müssen im Dokument eingefügt werden.
        /// 3. Der Speicher muß geleert werden.
        /// </summary>
        private void SchreibeAktuelleZeichnungsdaten()
        {
            if(EsGibtBereitsEineZeichnung)FügeLayerBlockFehlerZuZeichnung();
        }
        /// <summary>
        /// True, wenn es bereits eine Zeichnung gibt.
        /// </summary>
        private bool EsGibtBereitsEineZeichnung { 
            // ElementeEinerZeichnung is never set back to null, so after the first drawing this
            // stays true.
            get { return ElementeEinerZeichnung!= null; } 
        }
        /// <summary>
        /// die eigentliche Datenaufnahme in das HTML-Dokument
        /// </summary>
        private void FügeLayerBlockFehlerZuZeichnung()
        {
            // Sections appear in this order: errors, layers, blocks. ResetListen must come last,
            // as it also resets AnzahlFehler and the list elements for the next drawing.
            FügeFehlermeldungenEin();
            FügeLayerNamenEin();
            FügeBlockNamenEin();
            ResetListen();
        }
        private void FügeLayerNamenEin()
        {
            // An empty list produces no heading at all.
            if (LayerNamenListe.Count > 0)
            {
                ElementeEinerZeichnung.AddElement("h3", "Layerliste");
                Layerliste = ElementeEinerZeichnung.AddElement("div","");
                ErzeugeZeilen(Layerliste, LayerNamenListe.Keys);
            }
        }
        private void FügeBlockNamenEin()
        {
            if (BlockNamenListe.Count > 0)
            {
                ElementeEinerZeichnung.AddElement("h3", "Blockliste");
                Blockliste = ElementeEinerZeichnung.AddElement("div","");
                ErzeugeZeilen(Blockliste, BlockNamenListe.Keys);
            }
        }
        private void FügeFehlermeldungenEin()
        {
            if (FehlerNamenListe.Count > 0)
            {
                ElementeEinerZeichnung.AddElement("h2", "Fehlermeldungen und Hinweise");
                Fehlerliste = ElementeEinerZeichnung.AddElement("div", ""); 
                ErzeugeZeilen(Fehlerliste, FehlerNamenListe.Keys);
            }
        }
        private void ErzeugeZeilen(HtmlElementInterface Liste, IList<string> NamenListe)
        {
            // Keys of a SortedList come in sorted order, so the lines are alphabetical.
            foreach (string Name in NamenListe)
            {
                Liste.AddElement("p", Name);
            }
        }
        /// <summary>
        /// Löscht einen Zeichnungsnamen
        /// </summary>
        /// <param name="Zeichnungsname"></param>
        public void LöscheZeichnungsname(string Zeichnungsname)
        {
            // The argument is only checked for null; the section removed is always the current
            // drawing, whatever name is passed.
            if (Zeichnungsname == null) throw new ArgumentNullException("Zeichnungsname");
            Body.Remove(ElementeEinerZeichnung);
        }
        /// <summary>
        /// Erzeugt den Inhalt der Log-Datei
        /// </summary>
        /// <returns>Eine Zeichenketten, die den Inhalt der Log-Datei darstellt.</returns>
        public override string ToString()
        {
            // Flushes the last drawing, which no later Zeichnungsname would write. Each call
            // appends another closing line, so call this once, when the log is written.
            SchreibeAktuelleZeichnungsdaten();
            //	Abschlusszeile mit Datum und Uhrzeit erzeugen.
            HtmlElementInterface abschluß = Body.AddElement("div", "");
            string ErsteKopfzeile = "Schließen der Logdatei am: " + DateTime.Now.ToLongDateString() + " um: " + DateTime.Now.ToLongTimeString() + "<br>\r\n";
            abschluß.AddElement(ErsteKopfzeile);
            return base.ToString();
        }
	}
}
