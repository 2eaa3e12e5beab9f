/*
 * Key list for the funktion attribute of AX_Gehoelz, holding only 1000. AX_Gehoelz adds its
 * description to NutzungsartZusatz and its key to the layer name.
 */
using System.Xml;
namespace PelroTro.FenteNor
{
public sealed class AX_Funktion_Gehoelz : FM_NAS_SchlüsselWerte
{

#region static Werteliste
	static private PelroTro.FenteNor.IFM_NAS_SchlüsselWerte_WerteListe Liste;
	static AX_Funktion_Gehoelz()
{
		Liste = PelroTro.FenteNor.FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
Liste.Add("1000", "Windschutz");
	}
#endregion

	public AX_Funktion_Gehoelz(System.Xml.XmlNode xmlNN, string KurzBezeichnung) : base(xmlNN, KurzBezeichnung)
{
		// Shared static list, one per type.
		InterneListe = Liste;
	}

}

   //------------------------
   //End Class AX_Funktion_Gehoelz
   //------------------------
}//end FenteNor Namespace
