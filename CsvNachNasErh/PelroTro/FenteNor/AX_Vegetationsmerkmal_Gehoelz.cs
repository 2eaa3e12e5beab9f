/*
 * Key list for the vegetationsmerkmal of AX_Gehoelz, holding only 1400. With 1400, AX_Gehoelz
 * takes NRW key 33010 instead of 33000 and point signature 3472 instead of 3470.
 */
using System.Xml;
namespace PelroTro.FenteNor
{
public sealed class AX_Vegetationsmerkmal_Gehoelz : FM_NAS_SchlüsselWerte
{

#region static Werteliste
	static private PelroTro.FenteNor.IFM_NAS_SchlüsselWerte_WerteListe Liste;
	static AX_Vegetationsmerkmal_Gehoelz()
{
		Liste = PelroTro.FenteNor.FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
Liste.Add("1400", "Latschenkiefer");
	}
#endregion

	public AX_Vegetationsmerkmal_Gehoelz(System.Xml.XmlNode xmlNN, string KurzBezeichnung) : base(xmlNN, KurzBezeichnung)
{
		// Shared static list.
		InterneListe = Liste;
	}

}

   //------------------------
   //End Class AX_Vegetationsmerkmal_Gehoelz
   //------------------------
}//end FenteNor Namespace
