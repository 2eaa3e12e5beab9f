/*
 * Key attribute for the verkehrseinrichtung element; its static constructor registers seven codes
 * in one list shared by every instance. Each of the seven codes has its own branch in
 * KS_Verkehrszeichen.PosSignatur, which maps it to a point or line signature.
 */
using NUnit.Framework;
using NUnit.Framework.Constraints;

namespace PelroTro.FenteNor
{
	public class KS_Verkehrseinrichtung_Verkehrszeichen:FM_NAS_SchlüsselWerte
	{
		protected new static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static KS_Verkehrseinrichtung_Verkehrszeichen()
		{
			Liste=FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("1100", "Sperrpfahl, Poller", "'Sperrpfahl, Poller' Ein Sperrpfahl ist ein starker Pfahl aus Holz, Metall oder auch Stein. Ein Poller ist kürzer und stärker als ein Sperrpfahl");
			// The two-argument Add registers a code and a label with no description.
			Liste.Add("1110", "Barriere");
			Liste.Add("1199", "sonstige Absperrung");
			Liste.Add("1210", "Parkscheinautomat", "Ein 'Parkscheinautomat' ist eine Einrichtung zur Überwachung der Parkzeit.");
			Liste.Add("1220", "Parkuhr", "Eine 'Parkuhr' ist eine Einrichtung zur Überwachung der Parkzeit.");
			Liste.Add("1400", "Warnleuchte");
			Liste.Add("1600", "Leitplanke");
		}

		public KS_Verkehrseinrichtung_Verkehrszeichen():this("    ") {}
		private KS_Verkehrseinrichtung_Verkehrszeichen(string Schlüssel):base(Schlüssel, "verkehrseinrichtung", "VEI") { InterneListe=Liste; }
	}
}
