/*
 * Holds one key of the gefahrzeichen list; the static constructor fills that shared list once with
 * a single code, 1100, and every instance points InterneListe at it.
 */
using NUnit.Framework;
using NUnit.Framework.Constraints;

namespace PelroTro.FenteNor
{
	public class KS_Gefahrzeichen_Verkehrszeichen:FM_NAS_SchlüsselWerte
	{
		protected new static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static KS_Gefahrzeichen_Verkehrszeichen()
		{
			Liste=FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("1100", "Kinder", "Zeichen 136 STVO, Kinder");
		}
		public KS_Gefahrzeichen_Verkehrszeichen():this("    ") {}
		private KS_Gefahrzeichen_Verkehrszeichen(string Schlüssel):base(Schlüssel, "gefahrzeichen", "GFZ") { InterneListe=Liste; }
	}
}
