/*
 * Key attribute for the richtzeichen element, backed by a list of three codes that the static
 * constructor builds once and every instance shares. KS_Verkehrszeichen reads codes 1110 and 1200
 * from it to choose its line and point signatures.
 */
using NUnit.Framework;
using NUnit.Framework.Constraints;

namespace PelroTro.FenteNor
{
	public class KS_Richtzeichen_Verkehrszeichen:FM_NAS_SchlüsselWerte
	{
		protected new static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static KS_Richtzeichen_Verkehrszeichen()
		{
			Liste=FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("1110", "Leitmarkierung unterbrochen", "	'Leitmarkierung' ist ein auf der Fahrbahnoberfläche einer Straße angebrachtes Richtzeichen. Sie besteht in der Regel aus gleich langen Strichen mit regelmäßigen Abständen. Eine Leitlinie kann auch als Warnlinie ausgeführt werden; bei der Warnlinie sind die Striche länger als die Lücken.");
			Liste.Add("1111", "Leitmarkierung durchgezogen", "	'Leitmarkierung' ist ein auf der Fahrbahnoberfläche einer Straße angebrachtes Richtzeichen.");
			Liste.Add("1200", "Leitpfosten", "");
		}
		public KS_Richtzeichen_Verkehrszeichen():this("    ") {}
		/// <summary>
		/// The public constructor starts from the four-space key, which the owning object treats as
		/// unset; the element name and the short code RIZ go to the base.
		/// </summary>
		private KS_Richtzeichen_Verkehrszeichen(string Schlüssel):base(Schlüssel, "richtzeichen", "RIZ") { InterneListe=Liste; }
	}
}
