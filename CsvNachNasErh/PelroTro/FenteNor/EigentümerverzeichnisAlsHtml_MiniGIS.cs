using System;
using System.IO;
using System.Text;
using PelroTro.Html;
using PelroTro.FM_NAS_HelperClasses;

namespace PelroTro.FenteNor
{
	/// <summary>
	/// For use in the SYBEVAN MiniGIS Software
	/// </summary>
	public sealed class EigentümerverzeichnisAlsHtml_MiniGIS : EigentümerverzeichnisAlsHtml
	{
		string __Zeichnungspfad;
		string __DateiName;
		
		HtmlDokument Html_Zwi;
		
		/// <summary>
		/// The Contructor: the Directory is taken from DateiName
		/// </summary>
		/// <param name="DateiName">Textfile name</param>
		/// <param name="Bestand">Bestand for write out</param>
		public EigentümerverzeichnisAlsHtml_MiniGIS(string DateiName, IAX_Bestandsdatenauszug Bestand) 
			: base (DateiName, Bestand)
		{
			// A backslash is appended so the folder can be joined with bare file names further
			// down.
			__Zeichnungspfad = Path.GetDirectoryName(DateiName) + @"\";
			__DateiName = Path.GetFileName(DateiName);
			Console.WriteLine(@"Const " + __Zeichnungspfad + @" DN " + __DateiName);
		}
		
		/// <summary>
		/// Schreibt HTML-Kopf Gesamt
		/// </summary>
		public override void SchreibeGesamtKopf()
		{
			base.SchreibeGesamtKopf();
			// The overview document is kept here. Parcel pages replace Html and Body, and
			// SchreibeFuß switches back to this document.
			Html_Zwi = Html;
		}
		
		/// <summary>
		/// Schreibt einen Link in _InhaltNachFlurstück und ", " an die Stelle HtmlBody.
		/// </summary>
		/// <param name="Flurstückskennzeichen">eine Flurstückskennzeichen</param>
		/// <param name="Flurstücksnummer">eine Flurstücksnummer</param>
		public override void SchreibeLinkIn_InhaltNachFlurstück(string Flurstückskennzeichen, string Flurstücksnummer)
		{
			// This is a relative link to the parcel page in the same folder, followed by a comma
			// separator inside the overview body.
			HtmlElementInterface link = Body.AddElement(@"a", "");
			link.AddAttribut("href", Flurstückskennzeichen + ".html");
			link.AddElement(Flurstücksnummer);
			Body.AddElement(@", ");
		}
		
		/// <summary>
		/// Erzeugt einen Link
		/// </summary>
		/// <param name="Flurstückskennzeichen">eine Flurstückskennzeichen</param>
		/// <param name="Flurstücksnummer">eine Flurstücksnummer</param>
		public override void SchreibeLinkIn_InhaltNachNachname(string Flurstückskennzeichen, string Flurstücksnummer)
		{
			Body.AddElement(@"a", Flurstücksnummer).AddAttribut(@"href", Flurstückskennzeichen + ".html");
			Body.AddElement(@"<br>");
		}
		
		/// <summary>
		/// Schreibt einen Kopf für eine Flurstücksseite
		/// </summary>
		/// <param name="i">Zähler, für die Zeilenposition in einer Datei</param>
		public override void SchreibeKopfFürFlurstück(int i)
		{
			// Each parcel gets its own page, named from its identifier. A new document replaces
			// the current one until SchreibeFuß restores the overview.
			_DateiName = FlurstückBeschrieb.Flurstückskennzeichen + ".html";
			Html = new HtmlDokument();
			Body = Html.Body;
			SchreibeFlurstückAlsHtmlHead();
			Body.AddElement(@"h1", @"Flurstücks-/Eigentümernachweis");
			Body.AddElement(@"p", ErzeugeÜberschrift());
			HtmlElementInterface box = Body.AddElement("div", "");
			HtmlElementInterface box_link = box.AddElement("a", "");
			// These links point back to the anchors in the overview file, which is named without a
			// folder because it lies in the same directory.
			box_link.AddAttribut("href", __DateiName + "#InhaltNachFlurstueck");
			box_link.AddElement(@"Inhalt nach Flurstück");
			box.AddElement(@" ");
			box_link = box.AddElement("a", "");
			box_link.AddAttribut("href", __DateiName + "#InhaltNachName");
			box_link.AddElement(@"Inhalt nach Name");
		}
		
		/// <summary>
		/// Schreibt den Kopf für eine Flurstücksseite
		/// </summary>
		private void SchreibeFlurstückAlsHtmlHead()
		{
			Html.DocTypeVariante = Doctypes.html_401_transitional;
			Html.Title = "Gemar " + FlurstückBeschrieb.GemarkungName + ", Flur " + FlurstückBeschrieb.FlurNummer + ", Flst " + FlurstückBeschrieb.Flurstücksnummer;
			SchreibeEigentümerAlsHtmlStyleSheetes();
		}
		
		/// <summary>
		/// Seitenvorschub
		/// </summary>
		public override void SchreibeSeitenvorschub()
		{
			// This writes the current parcel page into the drawing folder and overwrites any
			// existing file, using the system ANSI code page.
			sr = new StreamWriter(__Zeichnungspfad + _DateiName, false, Encoding.Default);
			Console.WriteLine(@"PELROTRO.FENTENOR.EIGENTÜMERVERZEICHNISALSHTML_MINIGIS.SCHREIBESEITENVORSCHUB " + __Zeichnungspfad + "!" + _DateiName);
			sr.Write(Html.ToString());
			sr.Close();
		}
		
		/// <summary>
		/// Schreibt den Dokumentfuß
		/// </summary>
		public override void SchreibeFuß()
		{
			Html = Html_Zwi;
			Body = Html.Body;
			// Unlike the parcel pages, this is a full path: folder plus the overview file name
			// from the constructor.
			_DateiName = __Zeichnungspfad + __DateiName;
			base.SchreibeFuß();
		}
	}
}
