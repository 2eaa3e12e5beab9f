/*
 * Key list for zustand of AX_Friedhof. AX_Friedhof adds the key to its layer name and the
 * description to NutzungsartZusatz, alone or after the name with a space.
 */
using System.Xml;
namespace PelroTro.FenteNor
{
public sealed class AX_Zustand_Friedhof : FM_NAS_SchlüsselWerte
{

#region static Werteliste
	static private PelroTro.FenteNor.IFM_NAS_SchlüsselWerte_WerteListe Liste;
	static AX_Zustand_Friedhof()
{
		Liste = PelroTro.FenteNor.FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
Liste.Add("2100", "Außer Betrieb, stillgelegt, verlassen");
Liste.Add("8000", "Erweiterung, Neuansiedlung");
	}
#endregion

	public AX_Zustand_Friedhof(System.Xml.XmlNode xmlNN, string KurzBezeichnung) : base(xmlNN, KurzBezeichnung)
{
		// One list shared by all instances.
		InterneListe = Liste;
	}

}

   //------------------------
   //End Class AX_Zustand_Friedhof
   //------------------------
}//end FenteNor Namespace
