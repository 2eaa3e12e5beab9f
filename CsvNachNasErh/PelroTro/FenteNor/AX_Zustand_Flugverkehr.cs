using System.Xml;
using PelroTro.FenteNor;
namespace PelroTro.FenteNor
{
/// <summary>
/// Code list for the state of air traffic areas; each instance reads one key from XML and resolves
/// its texts against the shared static list.
/// </summary>
public sealed class AX_Zustand_Flugverkehr : FM_NAS_SchlüsselWerte
{

#region static Werteliste
	static private PelroTro.FenteNor.IFM_NAS_SchlüsselWerte_WerteListe Liste;
	/// <summary>
	/// Runs once per type before first use, so every instance shares the same two entries and no
	/// instance can change them.
	/// </summary>
	static AX_Zustand_Flugverkehr()
{
		Liste = PelroTro.FenteNor.FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
Liste.Add("2100", "Außer Betrieb, stillgelegt, verlassen", "\u0027Außer Betrieb, stillgelegt; verlassen\u0027 bedeutet, dass sich \u0027Flugverkehr\u0027 nicht mehr in regelmäßiger, der Bestimmung entsprechenden Nutzung befindet.");
Liste.Add("4000", "Im Bau", "\u0027Im Bau\u0027 bedeutet, dass \u0027Flugverkehr\u0027 noch nicht fertiggestellt ist.");
	}
#endregion

	/// <summary>Liste der möglichen Werte:
	/// 2100 Außer Betrieb, stillgelegt, verlassen, 'Außer Betrieb, stillgelegt; verlassen' bedeutet, dass sich 'Flugverkehr' nicht mehr in regelmäßiger, der Bestimmung entsprechenden Nutzung befindet.
	/// 4000 Im Bau, 'Im Bau' bedeutet, dass 'Flugverkehr' noch nicht fertiggestellt ist.
	/// <para>'Zustand (Flugverkehr)'.</para>
	/// </summary>
	public AX_Zustand_Flugverkehr(System.Xml.XmlNode xmlNN, string KurzBezeichnung) : base(xmlNN, KurzBezeichnung)
{
		// Points the instance at the shared list so key lookups resolve against exactly the keys
		// added above.
		InterneListe = Liste;
	}

}

   //------------------------
   //End Class AX_Zustand_Flugverkehr
   //------------------------
}//end FenteNor Namespace
