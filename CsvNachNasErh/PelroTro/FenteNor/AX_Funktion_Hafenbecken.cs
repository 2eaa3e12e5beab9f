/*
 * Key list for the funktion attribute of AX_Hafenbecken, holding only 8810. AX_Hafenbecken maps
 * 8810 to NRW key 42010; with no funktion it keeps 42000.
 */
using System.Xml;
namespace PelroTro.FenteNor
{
public sealed class AX_Funktion_Hafenbecken : FM_NAS_SchlüsselWerte
{

#region static Werteliste
	static private PelroTro.FenteNor.IFM_NAS_SchlüsselWerte_WerteListe Liste;
	static AX_Funktion_Hafenbecken()
{
		Liste = PelroTro.FenteNor.FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
Liste.Add("8810", "Sportboothafenbecken");
	}
#endregion

	public AX_Funktion_Hafenbecken(System.Xml.XmlNode xmlNN, string KurzBezeichnung) : base(xmlNN, KurzBezeichnung)
{
		// All instances share this one list.
		InterneListe = Liste;
	}

}

   //------------------------
   //End Class AX_Funktion_Hafenbecken
   //------------------------
}//end FenteNor Namespace
