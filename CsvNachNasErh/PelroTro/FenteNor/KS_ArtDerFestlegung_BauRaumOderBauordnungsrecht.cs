#if NUNIT
using NUnit.Framework;
using System;
#endif


namespace PelroTro.FenteNor
{
	#region KS_ArtDerFestlegung_BauRaumOderBauordnungsrecht
	public class KS_ArtDerFestlegung_BauRaumOderBauordnungsrecht : FM_NAS_SchlüsselWerte
	{
		#region Initialisieren
		protected static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static KS_ArtDerFestlegung_BauRaumOderBauordnungsrecht()
		{
			Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("1715", "Bebauungsplan, einleitender Beschluss");
			Liste.Add("1821", "Gestaltungssatzung");
		}
		#endregion Initialisieren
		
		#region Konstruktoren
		/// <inheritdoc cref="KS_ArtDerFestlegung_BauRaumOderBauordnungsrecht(System.String)"/>
		public KS_ArtDerFestlegung_BauRaumOderBauordnungsrecht():this("    ")
		{ }
		private KS_ArtDerFestlegung_BauRaumOderBauordnungsrecht(string Schlüssel) : base(Schlüssel, "artDerFestlegung", "ADF")
		{
			this.InterneListe = Liste;
		}
		#endregion Konstruktoren
	}
	#endregion KS_ArtDerFestlegung_BauRaumOderBauordnungsrecht

}
