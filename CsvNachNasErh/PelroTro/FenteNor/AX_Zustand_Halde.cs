/*
 * Key list for zustand of AX_Halde, whose layer name and NutzungsartZusatz take the key and
 * description; only 2100 carries a definition text as third argument.
 */
using System.Xml;
namespace PelroTro.FenteNor
{
public sealed class AX_Zustand_Halde : FM_NAS_SchlüsselWerte
{

#region static Werteliste
	static private PelroTro.FenteNor.IFM_NAS_SchlüsselWerte_WerteListe Liste;
	static AX_Zustand_Halde()
{
		// Built directly with 2, one per entry below, not through the factory.
		Liste = new FM_NAS_SchlüsselWerte_WerteListe(2);
Liste.Add("2100", "Außer Betrieb, stillgelegt, verlassen", "\u0027Außer Betrieb, stillgelegt; verlassen\u0027 bedeutet, dass sich die Halde nicht mehr in regelmäßiger, der Bestimmung entsprechenden Nutzung befindet.");
Liste.Add("8000", "Erweiterung, Neuansiedlung");
	}
#endregion

	public AX_Zustand_Halde(System.Xml.XmlNode xmlNN, string KurzBezeichnung) : base(xmlNN, KurzBezeichnung)
{
		InterneListe = Liste;
	}

}

   //------------------------
   //End Class AX_Zustand_Halde
   //------------------------
}//end FenteNor Namespace
