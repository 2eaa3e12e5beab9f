/*
 * Supplies the fixed code list for the function of a shipping area: one static table, filled once,
 * is shared by every instance and attached as InterneListe after the base constructor has run.
 */
using System.Xml;
using PelroTro;

namespace PelroTro.FenteNor
{
	/// <summary>
	/// Funktion eines Schiffsverkehr.
	/// </summary>
	public sealed class AX_Funktion_Schiffsverkehr : FM_NAS_SchlüsselWerte
	{

		static private IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static AX_Funktion_Schiffsverkehr()
		{
			// Five entries follow, matching the number passed; 5630 and 5640 carry only a short
			// name.
			Liste = new FM_NAS_SchlüsselWerte_WerteListe(5);

			// Gebäude und Freifläche zu Verkehrsanlagen, Schifffahrt - wird im LDS-Katalog nicht angezeigt, daher nicht im Kurzbeschrieb ergänzt
			Liste.Add("2341", "Gebäude und Freifläche zu Verkehrsanlagen, Schifffahrt");

			// These are the five keys that AX_Schiffsverkehr.NutzungsartNRWSchlüssel maps; any
			// other key in this attribute reaches its reporting default.
			Liste.Add("5610", "Hafenanlage (Landfläche)", "'Hafenanlage (Landfläche)' bezeichnet die Fläche innerhalb von 'Hafen', die nicht von Wasser bedeckt ist und die ausschließlich zum Betrieb des Hafens dient.");
			Liste.Add("5620", "Schleuse (Landfläche)", "'Schleuse (Landfläche)' bezeichnet die Fläche innerhalb von 'Schleuse', die nicht von Wasser bedeckt ist und die ausschließlich zum Betrieb der Schleuse dient.");
			Liste.Add("5630", "Anlegestelle");
			Liste.Add("5640", "Fähranlage");

		}

		public AX_Funktion_Schiffsverkehr(XmlNode xmlNN, string KurzBezeichnung)
			: base(xmlNN, KurzBezeichnung)
		{
			InterneListe = Liste;
		}

	}
}
