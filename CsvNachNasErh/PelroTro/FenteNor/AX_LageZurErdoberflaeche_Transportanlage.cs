/*
 * Defines three positions of a transport installation relative to ground level, and the attribute
 * that reads one of them from XML. All instances share one static table.
 * AX_Transportanlage.PosSignatur treats key 1400 (elevated) like a missing value, while 1200 and
 * 1700 switch pipelines and conveyors to other line signatures.
 */
namespace PelroTro.FenteNor
{
	public sealed class AX_LageZurErdoberflaeche_Transportanlage : FM_NAS_SchlüsselWerte
	{
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static AX_LageZurErdoberflaeche_Transportanlage()
		{
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("1200","Unter der Erdoberfläche","'Unter der Erdoberfläche' bedeutet, dass sich die Transportanlage unter der Erdoberfläche befindet.");
			Liste.Add("1400","Aufgeständert","'Aufgeständert' bedeutet, dass eine Transportanlage durch Tragwerke (Stützen, Pfeiler) über das Niveau der Erdoberfläche geführt wird, um z.B. Hindernisse zu überwinden.");
			Liste.Add("1700","Unter der Wasseroberfläche","'Unter der Wasseroberfläche' bedeutet, dass sich eine Transportanlage unter der Wasseroberfläche befindet.");
		}

		/// <summary>
		/// Konstruktor
		/// </summary>
		public AX_LageZurErdoberflaeche_Transportanlage(System.Xml.XmlNode xmlNN,string KurzBezeichnung):base(xmlNN,KurzBezeichnung)
		{
			this.InterneListe = AX_LageZurErdoberflaeche_Transportanlage.Liste;
		}

	}
}
