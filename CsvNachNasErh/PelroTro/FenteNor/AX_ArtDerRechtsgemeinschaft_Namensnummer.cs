/*
 * Holds the code catalog for the artDerRechtsgemeinschaft attribute. The static constructor fills
 * a single list shared by all instances with four code/text pairs. Each new instance starts with
 * the four-space key, passes its attribute name and the short tag "ARG" to the base class, and
 * points InterneListe at the shared list.
 */
#region using

using PelroTro.FenteNor;

#endregion using

namespace PelroTro.FenteNor
{
	/// <summary>
	/// AX_ArtDerRechtsgemeinschaft_Namensnummer
	/// </summary>
	public class AX_ArtDerRechtsgemeinschaft_Namensnummer : FM_NAS_SchlüsselWerte
	{
		#region Statische Variablen

		/// <summary>
		/// Alle für AX_ArtDerRechtsgemeinschaft_Namensnummer verwendeten Werte
		/// </summary>
		protected static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		#endregion Statische Variablen

		#region Konstruktor

		/// <summary>
		/// statischer Konstruktor
		/// </summary>
		static AX_ArtDerRechtsgemeinschaft_Namensnummer()
		{
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("1000", "Erbengemeinschaft");
			Liste.Add("2000", "Gütergemeinschaft");
			Liste.Add("3000", "BGB-Gesellschaft");
			Liste.Add("9999", "Sonstiges");
		}

		/// <summary>
		/// Schlüssel = "    "
		/// </summary>
		public AX_ArtDerRechtsgemeinschaft_Namensnummer()
			: this("    ")
		{
		}

		/// <summary>
		/// AX_ArtDerRechtsgemeinschaft_Namensnummer
		/// </summary>
		/// <param name="Schlüssel">AX_ArtDerRechtsgemeinschaft_Namensnummer</param>
		private AX_ArtDerRechtsgemeinschaft_Namensnummer(string Schlüssel)
			:
			base(Schlüssel, "artDerRechtsgemeinschaft", "ARG")
		{
			// All instances share this static list, so any change to it affects every instance.
			InterneListe = Liste;
		}

		#endregion Konstruktor
	}
}
