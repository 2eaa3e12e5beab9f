/*
 * Code list for the salutation attribute. The static constructor fills one shared list with three
 * keys, and every instance starts with a four-space key and uses that list.
 */
using System;

namespace PelroTro.FenteNor
{
	public sealed class AX_Anrede_Person //
		: FM_NAS_SchlüsselWerte
	{
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		static AX_Anrede_Person()
		{
			Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("1000", "Frau");
			Liste.Add("2000", "Herr");
			Liste.Add("3000", "Firma");
		}

		public AX_Anrede_Person()
			: this("    ")
		{
		}

		private AX_Anrede_Person(String Schlüssel)
			: base(Schlüssel, "anrede", "ANR")
		{
			InterneListe = Liste;
		}

	}
}
