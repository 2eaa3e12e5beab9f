/*
 * Holds the two condition codes for a tower (out of service and destroyed) in one static table
 * shared by each instance. AX_Turm checks these keys: 2200 switches its area signature, and 2100
 * or 2200 adds a bracketed note to its texts.
 */
namespace PelroTro.FenteNor
{
	public sealed class AX_Zustand_Turm : FM_NAS_SchlüsselWerte
	{
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static AX_Zustand_Turm()
		{
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("2100","Außer Betrieb, stillgelegt, verlassen","'Außer Betrieb, stillgelegt; verlassen' bedeutet, dass sich der Turm nicht mehr in regelmäßiger, der Bestimmung entsprechenden Nutzung befindet.");
			Liste.Add("2200","Verfallen, zerstört","'Verfallen, zerstört' bedeutet, dass sich der ursprüngliche Zustand des Turmes durch menschliche oder zeitliche Einwirkungen so verändert hat, dass eine Nutzung nicht mehr möglich ist.");
		}

		/// <summary>
		/// Konstruktor
		/// </summary>
		public AX_Zustand_Turm(System.Xml.XmlNode xmlNN,string KurzBezeichnung):base(xmlNN,KurzBezeichnung)
		{
			this.InterneListe = AX_Zustand_Turm.Liste;
		}

	}
}
