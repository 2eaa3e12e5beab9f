/*
 * Defines the code list for the archaeological type of a historic structure, and an attribute type
 * that reads one such value from an XML node. A static constructor fills one table of keys, labels
 * and definitions once. Every instance created from XML points its InterneListe at that same
 * shared table, so all instances use identical entries.
 */
namespace PelroTro.FenteNor
{
	public sealed class AX_ArchaeologischerTyp_HistorischesBauwerkOderHistorischeEinrichtung : FM_NAS_SchlüsselWerte
	{
		/// <summary>
		/// Shared by all instances. It is filled once by the static constructor and never
		/// reassigned anywhere in this class.
		/// </summary>
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static AX_ArchaeologischerTyp_HistorischesBauwerkOderHistorischeEinrichtung()
		{
			// Keys are four-digit strings, and they are compared as exact strings. For example,
			// AX_HistorischesBauwerkOderHistorischeEinrichtung checks
			// archaeologischerTyp.Schlüssel against "1010" to pick the signatures for that entry.
			Liste = new FM_NAS_SchlüsselWerte_WerteListe(13);
			Liste.Add("1000","Grab","'Grab' ist eine künstlich geschaffene Bestattungsstätte unter, auf oder über der Erdoberfläche.");
			Liste.Add("1010","Großsteingrab (Dolmen), Hünenbett","'Großsteingrab (Dolmen), Hünenbett' ist ein Grab mit Steineinbau, d. h. es ist ein aus großen Steinen (z.B. Findlingen) errichteter Grabbau.");
			Liste.Add("1020","Grabhügel (Hügelgrab)","'Grabhügel (Hügelgrab)' ist ein meist runder oder ovaler Hügel, der über einer ur- oder frühgeschichtlichen Bestattung aus Erde aufgeschüttet oder aus Plaggen aufgeschichtet wurde.");
			Liste.Add("1100","Wasserleitung","'Wasserleitung' ist ein meist offenes System von Gräben, Kunstgräben und Kanälen, in dem Wasser transportiert wird.");
			Liste.Add("1110","Aquädukt","'Aquädukt' ist ein brückenartiges Steinbauwerk zur Überführung von Freispiegel-Wasserleitungen mit natürlichem Gefälle über Täler oder andere Bodenunebenheiten.");
			Liste.Add("1200","Befestigung (Wall, Graben)","'Befestigung (Wall, Graben)' ist ein aus Erde aufgeschütteter Grenz-, Schutz- oder Stadtwall. Zu der Befestigung (Wall) zählen auch Limes und Landwehr.");
			Liste.Add("1210","Wachtturm (römisch), Warte","'Wachtturm (römisch), Warte' ist ein allein oder in Verbindung mit einem Befestigungssystem (Limes) stehender Beobachtungsturm.");
			Liste.Add("1300","Steinmal","'Steinmal' ist eine kultische oder rechtliche Kennzeichnung, bestehend aus einzelnen oder Gruppen von Steinen.");
			Liste.Add("1400","Befestigung (Burgruine)","'Befestigung (Burgruine)' ist eine künstliche Anlage zur Sicherung von Leben und Gut.");
			Liste.Add("1420","Schanze","'Schanze' ist eine mittelalterliche oder neuzeitliche, in der Regel geschlossene, quadratische, rechteckige oder sternförmige Wallanlage mit Außengraben.");
			Liste.Add("1430","Lager","'Lager' ist die Bezeichnung für ein befestigtes Truppenlager in der Römer- oder in der Neuzeit (z.B. bei Belagerungen im 30 jährigen Krieg).");
			Liste.Add("1500","Historische Mauer","'Historische Mauer' ist eine Mauer mit kulturgeschichtlicher Bedeutung.");
			Liste.Add("1510","Stadtmauer","");
			Liste.Add("1520","Sonstige historische Mauer","");
			Liste.Add("9999","Sonstiges","'Sonstiges' bedeutet, dass der archäologische Typ bekannt, aber nicht in der Attributwertliste aufgeführt ist");
		}

		/// <summary>
		/// Konstruktor
		/// </summary>
		public AX_ArchaeologischerTyp_HistorischesBauwerkOderHistorischeEinrichtung(System.Xml.XmlNode xmlNN,string KurzBezeichnung):base(xmlNN,KurzBezeichnung)
		{
			// This runs only after the base constructor has taken the node and the short label.
			// The shared list is attached once base construction has finished.
			this.InterneListe = AX_ArchaeologischerTyp_HistorischesBauwerkOderHistorischeEinrichtung.Liste;
		}

	}
}
