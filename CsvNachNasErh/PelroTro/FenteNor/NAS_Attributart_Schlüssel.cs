/*
 * Code-list attributes. Each class fills a static list of key, short text and optional description
 * once, in its static constructor, and every instance shares that list through InterneListe. The
 * public constructor always starts with a key of four spaces. The private one passes that key, the
 * XML element name and a three-letter code to FM_NAS_SchlüsselWerte.
 */
using NUnit.Framework;

namespace PelroTro.FenteNor
{
	#region KS_ART_EinrichtungImBahnverkehr

	public class KS_Art_EinrichtungImBahnverkehr : FM_NAS_SchlüsselWerte
	{
		/// <summary>
		/// Static, so the list is filled once per type when the type is first used, and all
		/// instances share it.
		/// </summary>
		protected static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static KS_Art_EinrichtungImBahnverkehr()
		{
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			// The third argument is an optional long description. Entries such as "1200" are added
			// with a key and short text only.
			Liste.Add("1100", "Gleisende, Prellbock", @"'Gleisende, Prellbock' ist der Abschluss eines Gleises einer Strecke für den Schienenverkehr. Ein Prellbock verhindert, dass ein Zug oder Waggon über das Schienenende hinausrollen kann.");
			Liste.Add("1200", "Bahn-Kilometerstein");
		}

		/// <summary>
		/// Four spaces is the blank key, and KS_Vegetationsmerkmal compares its key attributes
		/// against it to skip unset values.
		/// </summary>
		public KS_Art_EinrichtungImBahnverkehr()
			: this("    ")
		{
		}

		/// <summary>
		/// Being private, this constructor is reachable only through the public one, so every
		/// instance begins with the blank key.
		/// </summary>
		private KS_Art_EinrichtungImBahnverkehr(string Schlüssel)
			: base(Schlüssel, "art", "ART")
		{
			this.InterneListe = KS_Art_EinrichtungImBahnverkehr.Liste;
		}
	}

	#endregion

	#region KS_Bauwerksfunktion_BauwerkImGewaesserbereich

	public class KS_Bauwerksfunktion_BauwerkImGewaesserbereich : FM_NAS_SchlüsselWerte
	{
		protected static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static KS_Bauwerksfunktion_BauwerkImGewaesserbereich()
		{
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("1100", "Rohrdurchlass");
			Liste.Add("1200", "Einlass/Auslass");
		}

		public KS_Bauwerksfunktion_BauwerkImGewaesserbereich()
			: this("    ")
		{
		}

		private KS_Bauwerksfunktion_BauwerkImGewaesserbereich(string Schlüssel)
			: base(Schlüssel, "bauwerksfunktion", "BWF")
		{
			this.InterneListe = KS_Bauwerksfunktion_BauwerkImGewaesserbereich.Liste;
		}
	}

	#endregion

	#region KS_Zustand_BauwerkImGewaesserbereich

	/// <summary>
	/// Unlike the two classes above, this one is sealed and keeps its list private.
	/// </summary>
	public sealed class KS_Zustand_BauwerkImGewaesserbereich : FM_NAS_SchlüsselWerte
	{
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static KS_Zustand_BauwerkImGewaesserbereich()
		{
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("2100", "Außer Betrieb, stillgelegt, verlassen", @"'Außer Betrieb, stillgelegt; verlassen' bedeutet, dass sich 'Bauwerk im Gewässerbereich' nicht mehr in regelmäßiger, der Bestimmung entsprechenden Nutzung befindet.");
			Liste.Add("4000", "Im Bau", @"'Im Bau' bedeutet, dass 'Bauwerk im Gewässerbereich' noch nicht fertiggestellt ist.");
		}

		public KS_Zustand_BauwerkImGewaesserbereich()
			: this("    ")
		{
		}

		private KS_Zustand_BauwerkImGewaesserbereich(string Schlüssel)
			: base(Schlüssel, "zustand", "ZUS")
		{
			this.InterneListe = KS_Zustand_BauwerkImGewaesserbereich.Liste;
		}
	}

	#endregion
}
