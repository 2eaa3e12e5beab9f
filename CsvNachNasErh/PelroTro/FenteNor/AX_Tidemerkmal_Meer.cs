/*
 * Supplies the key list for the tide attribute of AX_Meer. The static constructor fills one list
 * per type with the single key 1000, and every instance built from an XML node points InterneListe
 * at it.
 */
using System;
using System.Xml;

namespace PelroTro.FenteNor
{
	/// <summary>
	/// Objektarten, die zum gesetzlich festgelegten Katalog des Liegenschaftskatasters gehören
	/// </summary>
	public sealed class AX_Tidemerkmal_Meer: FM_NAS_SchlüsselWerte
	{
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static AX_Tidemerkmal_Meer()
		{
			Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

			Liste.Add("1000", "Mit Tideeinfluss", "'Mit Tideeinfluss' sind periodische Änderungen des Wasserspiegels und horizontale Bewegungen des Wassers, hervorgerufen durch die Massenanziehungs- und Fliehkräfte des Systems Sonne, Mond und Erde in Verbindung mit der Erdrotation.");
		}

		public AX_Tidemerkmal_Meer(XmlNode xmlNN, String KurzBezeichnung)
			:base(xmlNN, KurzBezeichnung)
		{
			this.InterneListe = Liste;
		}
	}
}
