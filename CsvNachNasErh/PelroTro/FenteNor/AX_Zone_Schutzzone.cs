/*
 * Code list for the zone of a protection zone, shared as one static table by all instances.
 * AX_Schutzzone creates it under short name ZON and writes its key straight into the zone element.
 */
namespace PelroTro.FenteNor
{
	using System.Xml;
	using PelroTro;


	public sealed class AX_Zone_Schutzzone : FM_NAS_SchlüsselWerte
	{
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		static AX_Zone_Schutzzone()
		{
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("1010","Zone I");
			Liste.Add("1020","Zone II");
			Liste.Add("1030","Zone III");
			Liste.Add("1031","Zone IIIa");
			Liste.Add("1032","Zone IIIb");
			Liste.Add("1040","Zone IV");
			Liste.Add("1060","Kernzone");
			Liste.Add("1070","Pflegezone");
			Liste.Add("1080","Entwicklungszone");
			Liste.Add("1090","Regenerationszone");
			Liste.Add("9997","Attribut trifft nicht zu");
		}



		public AX_Zone_Schutzzone(XmlNode xmlNN, string KurzBezeichnung)
			: base(xmlNN, KurzBezeichnung)
		{
			this.InterneListe = Liste;
		}
	}
}
