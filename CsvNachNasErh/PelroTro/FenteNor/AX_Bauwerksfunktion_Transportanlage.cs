/*
 * Holds the three function codes of a transport installation (pipeline, conveyor belt and pump) in
 * one table. The table is built once and shared by every instance. AX_Transportanlage reads it
 * through its bauwerksfunktion field to choose line and point signatures.
 */
namespace PelroTro.FenteNor
{
	/// <summary>
	/// Funktion der Transportanlage
	/// </summary>
	public sealed class AX_Bauwerksfunktion_Transportanlage : FM_NAS_SchlüsselWerte
	{
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static AX_Bauwerksfunktion_Transportanlage()
		{
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("1101","Rohrleitung, Pipeline","'Rohrleitung, Pipeline' ist ein langgestreckter Hohlkörper zum Transport von Flüssigkeiten und Gasen.");
			Liste.Add("1102","Förderband, Bandstraße","'Förderband, Bandstraße' ist ein mechanisch bewegtes Band zum Transport von Gütern.");
			Liste.Add("1103","Pumpe","'Pumpe' ist eine Vorrichtung zum An-, Absaugen oder Injizieren von Flüssigkeiten oder Gasen; Verdichtungsstation für Gase.");
		}

		/// <summary>
		/// Konstruktor
		/// </summary>
		public AX_Bauwerksfunktion_Transportanlage(System.Xml.XmlNode xmlNN,string KurzBezeichnung):base(xmlNN,KurzBezeichnung)
		{
			// Every instance points at the one static table rather than holding its own copy.
			this.InterneListe = AX_Bauwerksfunktion_Transportanlage.Liste;
		}

	}
}
