/*
 * Key attribute for the zusatzzeichen element; the static constructor fills one shared list with
 * codes 1110 and 1120 once, and every instance uses it through InterneListe.
 */
using NUnit.Framework;
using NUnit.Framework.Constraints;

namespace PelroTro.FenteNor
{
	public class KS_Zusatzzeichen_Verkehrszeichen:FM_NAS_SchlüsselWerte
	{
		protected new static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static KS_Zusatzzeichen_Verkehrszeichen()
		{
			Liste=FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("1110", "Schwerbehinderte", "'Schwerbehinderte' Ist ein Schild oder auf der Fahrbahnoberfläche einer Straße angebrachtes Verkehrszeichen.");
			Liste.Add("1120", "Kraftomnibus", "'Kraftomnibus frei' Ist ein Schild oder auf der Fahrbahnoberfläche einer Straße angebrachtes Verkehrszeichen.");
		}

		public KS_Zusatzzeichen_Verkehrszeichen():this("    ") {}
		/// <summary>
		/// The public constructor passes the four-space key, marking it unset, along with the short
		/// code ZSZ.
		/// </summary>
		private KS_Zusatzzeichen_Verkehrszeichen(string Schlüssel):base(Schlüssel, "zusatzzeichen", "ZSZ") { InterneListe=Liste; }
	}
}
