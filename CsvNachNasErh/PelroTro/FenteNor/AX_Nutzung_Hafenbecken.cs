/*
 * Key list for the nutzung attribute of AX_Hafenbecken, filled once per type by the static
 * constructor. AX_Hafenbecken puts the key into its layer name and appends the description after
 * the name in NutzungsartZusatz, so a name with key 1000 gives the name, a space and "Zivil".
 */
using System.Xml;
namespace PelroTro.FenteNor
{
public sealed class AX_Nutzung_Hafenbecken : FM_NAS_SchlüsselWerte
{

#region static Werteliste
	static private PelroTro.FenteNor.IFM_NAS_SchlüsselWerte_WerteListe Liste;
	static AX_Nutzung_Hafenbecken()
{
		Liste = PelroTro.FenteNor.FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
Liste.Add("1000", "Zivil", "\u0027Zivil\u0027 bedeutet, dass \u0027Hafenbecken\u0027 privaten oder öffentlichen Zwecken dient und nicht militärisch genutzt wird.");
Liste.Add("2000", "Militärisch", "\u0027Militärisch\u0027 bedeutet, dass \u0027Hafenbecken\u0027 nur von Streitkräften genutzt wird.");
Liste.Add("3000", "Teils zivil, teils militärisch", "\u0027Teils zivil, teils militärisch\u0027 bedeutet, dass \u0027Hafenbecken\u0027 sowohl zivil als auch militärisch genutzt wird.");
	}
#endregion

	public AX_Nutzung_Hafenbecken(System.Xml.XmlNode xmlNN, string KurzBezeichnung) : base(xmlNN, KurzBezeichnung)
{
		// Shared by every instance.
		InterneListe = Liste;
	}

}

   //------------------------
   //End Class AX_Nutzung_Hafenbecken
   //------------------------
}//end FenteNor Namespace
