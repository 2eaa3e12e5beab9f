#region using

using PelroTro.FenteNor;

#endregion using

namespace PelroTro.FenteNor
{
	/// <summary>
	/// AX_Eigentuemerart_Namensnummer - Beschreibung und Zweck siehe AX_Namensnummer
	/// </summary>
	public sealed class AX_Eigentuemerart_Namensnummer : FM_NAS_SchlüsselWerte
	{
		#region Statische Variablen

		/// <summary>
		/// Alle für AX_Eigentuemerart_Namensnummer verwendeten Werte
		/// </summary>
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		/// <summary>
		/// Statischer Konstruktor, er initialisiert "Liste"
		/// </summary>
		static AX_Eigentuemerart_Namensnummer()
		{
			// Filled once per type and shared by all instances. A key missing here has no text for
			// Beschreibung.
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("1000", "Natürliche Personen");
			Liste.Add("2000", "Juristische Personen");
			Liste.Add("3000", "Körperschaften");
			Liste.Add("3100", "Stiftung");
			Liste.Add("4000", "Kirchliches Eigentum");
			Liste.Add("4100", "Evangelische Kirche");
			Liste.Add("4200", "Katholische Kirche");
			Liste.Add("4900", "Andere Kirchen, Religionsgemeinschaften usw.\t");
			Liste.Add("5100", "Bundesrepublik Deutschland");
			Liste.Add("5400", "Kreis");
			Liste.Add("5500", "Gemeinde");
			Liste.Add("5800", "Zweckverbände, Kommunale Betriebe");
			Liste.Add("5920", "Eigenes Bundesland");
			Liste.Add("6000", "Anderes Bundesland (allg.)");
			Liste.Add("8000", "Herrenlos");
			Liste.Add("9000", "Eigentümer unbekannt");
		}

		#endregion Statische Variablen

		#region Konstruktor

		/// <summary>
		/// Konstruktor mit Standard-Schlüssel ("    ") zur Initialisierung
		/// </summary>
		public AX_Eigentuemerart_Namensnummer()
			: this("    ")
		{
		}

		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="BezeichnungInNAS">Schlüssel von AX_Eigentuemerart_Namensnummer</param>
		private AX_Eigentuemerart_Namensnummer(string BezeichnungInNAS)
			:
 base(BezeichnungInNAS, "eigentuemerart", "ART")
		{
			// Points the instance at the shared static list. Nothing is copied per object.
			InterneListe = Liste;
		}

		#endregion Konstruktor
	}
}
