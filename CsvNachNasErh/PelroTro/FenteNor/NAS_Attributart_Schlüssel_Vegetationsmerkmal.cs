/*
 * Code lists behind the bewuchs and zustand properties of KS_Vegetationsmerkmal. They follow the
 * shared pattern of a static list per type and a blank four-space starting key. The element names
 * "bewuchs" and "zustand" match the cases in KS_Vegetationsmerkmal.AnalyseXML, and "BWS" is the
 * Art value that its GetPpoSignatur handles.
 */
namespace PelroTro.FenteNor
{
	#region KS_Bewuchs_Vegetationsmerkmal

	public class KS_Bewuchs_Vegetationsmerkmal : FM_NAS_SchlüsselWerte
	{
		#region interne Liste
		/// <summary>
		/// Protected, so a derived class reaches this same static list rather than a separate copy.
		/// </summary>
		protected static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static KS_Bewuchs_Vegetationsmerkmal() //LEIDER muß diese Liste für alle nicht-abstrakten Klass-Varianten gleich sein.
		{
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();

			// Keys 1013, 2100 and 2200 pick special point signatures in KS_Vegetationsmerkmal,
			// while 1100 and 3100 fall back to the default KS_1015.
			Liste.Add("1013", "Solitärstrauch");
			Liste.Add("1100", "Rasen", @"Rasen bezeichnet eine Vegetationsdecke aus Gräsern, die feste verwurzelt, durch Wurzeln und Ausläufer mit der Vegetationstrageschicht verbunden ist und nicht landwirtschaftlich genutzt wird. Rasen findet Verwendung in Gärten oder Grünanlagen (z.B. Sportplatz, Golfplatz) und wird meist kurz geschnitten.");
			Liste.Add("2100", "erhw. Laubbaum", @"'erhw.Laubbaum' beschreibt die Zugehörigkeit eines einzeln stehenden, erhaltungswürdigen Baumes zur Gruppe der Laubhölzer.");
			Liste.Add("2200", "erhw. Nadelbaum", @"'erhw.Nadelbaum' beschreibt die Zugehörigkeit eines einzeln stehenden, erhaltungswürdigen Baumes zur Gruppe der Nadelhölzer.");
			Liste.Add("3100", "Beet");
		}
		#endregion

		public KS_Bewuchs_Vegetationsmerkmal()
			: this("    ")
		{
		}

		/// <summary>
		/// The short code "BWS" is the Art value that KS_Vegetationsmerkmal.GetPpoSignatur matches.
		/// </summary>
		private KS_Bewuchs_Vegetationsmerkmal(string Schlüssel)
			: base(Schlüssel, "bewuchs", "BWS")
		{
			InterneListe = KS_Bewuchs_Vegetationsmerkmal.Liste;
		}
	}
	#endregion

	#region KS_Zustand_Vegetationsmerkmal

	/// <summary>
	/// The list holds a single key, "1100", and an instance stays blank until AnalyseXML sets a key
	/// read from the input.
	/// </summary>
	public sealed class KS_Zustand_Vegetationsmerkmal : FM_NAS_SchlüsselWerte
	{
		#region interne Liste
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static KS_Zustand_Vegetationsmerkmal() //LEIDER muß diese Liste für alle nicht-abstrakten Klass-Varianten gleich sein.
		{
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();

			Liste.Add("1100", "Nass", @"'Nass' bezeichnet eine Vegetationsfläche, die aufgrund besonderer Bodenbeschaffenheit ganzjährig wassergesättigt ist, zeitweise auch unter Wasser stehen kann, aus kommunaler Sicht.");
		}
		#endregion

		public KS_Zustand_Vegetationsmerkmal()
			: this("    ")
		{
		}

		private KS_Zustand_Vegetationsmerkmal(string Schlüssel)
			: base(Schlüssel, "zustand", "ZUS")
		{
			InterneListe = KS_Zustand_Vegetationsmerkmal.Liste;
		}
	}
	#endregion
}
