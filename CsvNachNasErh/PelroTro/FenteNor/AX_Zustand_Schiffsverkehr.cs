/*
 * Supplies the two-entry code list for the state of a shipping area; the static table is built
 * once, and every instance attaches it as InterneListe after the base constructor has run.
 */
using System.Xml;
using PelroTro;

namespace PelroTro.FenteNor
{
	/// <summary>
	/// Zustand ist der Erfüllungszustand, in dem sich ein Schiffsverkehr befindet (z. B. im Bau).
	/// </summary>
	public sealed class AX_Zustand_Schiffsverkehr : FM_NAS_SchlüsselWerte
	{

		static private IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static AX_Zustand_Schiffsverkehr()
		{
			Liste = new FM_NAS_SchlüsselWerte_WerteListe(2);
			Liste.Add("2100", "Außer Betrieb, stillgelegt, verlassen", "'Außer Betrieb, stillgelegt, verlassen' bedeutet, dass sich 'Schiffsverkehr' nicht mehr in regelmäßiger, der Bestimmung entsprechenden Nutzung befindet.");
			// Key 4000 is the one AX_Schiffsverkehr.PosSignatur tests to choose its line
			// signature.
			Liste.Add("4000", "Im Bau", "'Im Bau' bedeutet, dass 'Schiffsverkehr' noch nicht fertiggestellt ist.");

		}

		public AX_Zustand_Schiffsverkehr(XmlNode xmlNN, string KurzBezeichnung)
			: base(xmlNN, KurzBezeichnung)
		{
			InterneListe = Liste;
		}

	}
}
