/*
 * Shared key list for the funktion attribute of AX_Friedhof, filled once by the static
 * constructor. AX_Friedhof switches on keys 9401 to 9404 and reports any other key as unhandled.
 */
using System.Xml;
namespace PelroTro.FenteNor
{
public sealed class AX_Funktion_Friedhof : FM_NAS_SchlüsselWerte
{

#region static Werteliste
	static private PelroTro.FenteNor.IFM_NAS_SchlüsselWerte_WerteListe Liste;
	static AX_Funktion_Friedhof()
{
		Liste = PelroTro.FenteNor.FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
Liste.Add("9401", "Gebäude- und Freifläche Friedhof");
Liste.Add("9402", "Friedhof (ohne Gebäude)");
Liste.Add("9403", "Friedhof (Park)", "\u0027Friedhof (Park)\u0027 ist ein Friedhof, der als Park angelegt ist.");
Liste.Add("9404", "Historischer Friedhof", "\u0027Historischer Friedhof\u0027 ist ein Friedhof, der als historisch gilt.");
	}
#endregion

	public AX_Funktion_Friedhof(System.Xml.XmlNode xmlNN, string KurzBezeichnung) : base(xmlNN, KurzBezeichnung)
{
		// Every instance refers to the same static list rather than a copy of its own.
		InterneListe = Liste;
	}

}

   //------------------------
   //End Class AX_Funktion_Friedhof
   //------------------------
}//end FenteNor Namespace
