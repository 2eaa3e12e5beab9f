/*
 * Supplies the fixed code list for a square's function. The static constructor fills one shared
 * table once, before first use, and every instance passes its XML node and short label to the base
 * class, then attaches that same table as its InterneListe.
 */
using System.Xml;
using PelroTro;

namespace PelroTro.FenteNor
{
	/// <summary>
	/// Funktion eines Platzes.
	/// </summary>
	public sealed class AX_Funktion_Platz : FM_NAS_SchlüsselWerte
	{

		static private IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static AX_Funktion_Platz()
		{
			// The count passed matches the six entries added below; entry 5340 carries only a
			// short name and no explanation text.
			Liste = new FM_NAS_SchlüsselWerte_WerteListe(6);
			Liste.Add("5130", "Fußgängerzone", "'Fußgängerzone' ist ein dem Fußgängerverkehr vorbehaltener Bereich, in dem ausnahmsweise öffentlicher Personenverkehr, Lieferverkehr oder Fahrradverkehr zulässig sein kann.");
			Liste.Add("5310", "Parkplatz", "'Parkplatz' ist eine zum vorübergehenden Abstellen von Fahrzeugen bestimmte Fläche.");
			Liste.Add("5320", "Rastplatz", "'Rastplatz' ist eine Anlage zum Halten, Parken oder Rasten der Verkehrsteilnehmer mit unmittelbarem Anschluss zur Straße ohne Versorgungseinrichtung, ggf. mit Toiletten.");
			Liste.Add("5330", "Raststätte", "'Raststätte' ist eine Anlage an Verkehrsstraßen mit Bauwerken und Einrichtungen zur Versorgung und Erholung von Reisenden.");
			Liste.Add("5340", "Marktplatz");
			Liste.Add("5350", "Festplatz", "'Festplatz' ist eine Fläche, auf der zeitlich begrenzte Festveranstaltungen stattfinden.");

		}



		public AX_Funktion_Platz(XmlNode xmlNN, string KurzBezeichnung)
			: base(xmlNN, KurzBezeichnung)
		{
			InterneListe = Liste;
		}

	}
}
