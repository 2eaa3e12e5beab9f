/*
 * Key list for lagergut of AX_Halde, which maps keys 1000 to 8000 onto NRW keys 13001 to 13007 and
 * 9999 onto 13000, omitting the 9999 description from its labels.
 */
using System.Xml;
namespace PelroTro.FenteNor
{
public sealed class AX_Lagergut_Halde : FM_NAS_SchlüsselWerte
{

#region static Werteliste
	static private PelroTro.FenteNor.IFM_NAS_SchlüsselWerte_WerteListe Liste;
	static AX_Lagergut_Halde()
{
		// Built directly with 8, one per entry below.
		Liste = new FM_NAS_SchlüsselWerte_WerteListe(8);
Liste.Add("1000", "Baustoffe");
Liste.Add("2000", "Kohle");
Liste.Add("4000", "Erde");
Liste.Add("5000", "Schutt");
Liste.Add("6000", "Schlacke");
Liste.Add("7000", "Abraum");
Liste.Add("8000", "Schrott, Altmaterial");
Liste.Add("9999", "Sonstiges");
	}
#endregion

	public AX_Lagergut_Halde(System.Xml.XmlNode xmlNN, string KurzBezeichnung) : base(xmlNN, KurzBezeichnung)
{
		InterneListe = Liste;
	}

}

   //------------------------
   //End Class AX_Lagergut_Halde
   //------------------------
}//end FenteNor Namespace
