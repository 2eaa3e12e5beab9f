/*
 * Lists the products a transport installation carries and reads one such value from XML. All
 * instances share one static table. AX_Transportanlage prints the chosen entry's Beschreibung when
 * asked for Art "PRO".
 */
namespace PelroTro.FenteNor
{
	/// <summary>
	/// transportiertes oder zu transportierendes Produkt 
	/// </summary>
	public sealed class AX_Produkt_Transportanlage : FM_NAS_SchlüsselWerte
	{
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static AX_Produkt_Transportanlage()
		{
			// Water appears as general code 1130 plus finer codes 1131 to 1133. Each is its own
			// key, and nothing here links the finer codes to 1130.
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("1110","Erdöl","	'Erdöl' ist ein flüssiges und brennbares Kohlenwasserstoffgemisch, das gefördert oder transportiert wird.");
			Liste.Add("1120","Gas","'Gas' ist eine gasförmige und brennbare Materie, die gefördert oder transportiert wird.");
			Liste.Add("1130","Wasser","'Wasser' ist die chemische Verbindung von Wasserstoff mit Sauerstoff, die gefördert oder transportiert wird.");
			Liste.Add("1131","Trinkwasser","'Trinkwasser' ist ein für den menschlichen Genuss und Gebrauch geeignetes Wasser, das transportiert wird.");
			Liste.Add("1132","Brauchwasser","'Brauchwasser' ist ein für technische u.a. Zwecke verwendetes Wasser, das transportiert wird.");
			Liste.Add("1133","Abwasser","'Abwasser' ist ein verunreinigtes Wasser aus Haushaltungen, Gewerbe- und Industriebetrieben sowie Niederschlagswasser, das transportiert wird.");
			Liste.Add("1140","Fernwärme","");
		}

		/// <summary>
		/// Konstruktor
		/// </summary>
		public AX_Produkt_Transportanlage(System.Xml.XmlNode xmlNN,string KurzBezeichnung):base(xmlNN,KurzBezeichnung)
		{
			this.InterneListe = AX_Produkt_Transportanlage.Liste;
		}

	}
}
