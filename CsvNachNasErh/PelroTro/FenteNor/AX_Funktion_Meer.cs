/*
 * Supplies the key list for the funktion attribute of AX_Meer. The static constructor fills one
 * shared list once per type, with the single key 8710. Each instance, built from an XML node and a
 * short label, points InterneListe at that list.
 */
using System;
using System.Xml;

namespace PelroTro.FenteNor
{
	/// <summary>
	/// Objektarten, die zum gesetzlich festgelegten Katalog des Liegenschaftskatasters gehören
	/// </summary>
	public sealed class AX_Funktion_Meer: FM_NAS_SchlüsselWerte
	{
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static AX_Funktion_Meer()
		{
			Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

			Liste.Add("8710", "Küstengewässer", "'Küstengewässer' ist die Fläche zwischen der Küstenlinie bei mittlerem Hochwasser oder der seewärtigen Begrenzung der oberirdischen Gewässer und der seewärtigen Begrenzung des deutschen Hoheitsgebietes. Dem mittleren Hochwasser ist der mittlere Wasserstand der Ostsee gleichzusetzen.");
		}

		public AX_Funktion_Meer(XmlNode xmlNN, String KurzBezeichnung)
			:base(xmlNN, KurzBezeichnung)
		{
			this.InterneListe = Liste;
		}
	}
}
