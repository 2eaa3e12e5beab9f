/*
 * Code list for the state of a structure in a water area. AX_BauwerkImGewaesserbereich switches
 * label text and some signatures on its two keys, 2100 and 4000.
 */
namespace PelroTro.FenteNor
{
	using System.Xml;
	using PelroTro;


	public sealed class AX_Zustand_BauwerkImGewaesserbereich : FM_NAS_SchlüsselWerte
	{
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		static AX_Zustand_BauwerkImGewaesserbereich()
		{
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("2100", "Außer Betrieb, stillgelegt, verlassen");
			Liste.Add("4000", "Im Bau");

		}



		public AX_Zustand_BauwerkImGewaesserbereich(XmlNode xmlNN, string KurzBezeichnung)
			: base(xmlNN, KurzBezeichnung)
		{
			this.InterneListe = Liste;
		}
	}
}
