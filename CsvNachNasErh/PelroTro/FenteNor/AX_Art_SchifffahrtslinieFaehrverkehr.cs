/*
 * Holds the key list for the kind of ferry line and attaches it to each value read from XML. The
 * static constructor fills one shared list once with four key, name and description entries.
 * AX_SchifffahrtslinieFaehrverkehr creates these values with short name BED, and every instance
 * points at that same list.
 */
using System;
using System.Xml;
namespace PelroTro.FenteNor
{
	/// <summary>
	/// Attributart: AX_Art_SchifffahrtslinieFaehrverkehr
    /// Kurzname: BED
    /// Beschreibung: Art der Schifffahrtslinie über künstliche bzw. natürliche Gewässer (Fluss, See, Küstengewässer, Kanal).
  	/// </summary>
	public sealed class AX_Art_SchifffahrtslinieFaehrverkehr : FM_NAS_SchlüsselWerte
	{
        /// <summary>
        /// One list shared by all instances, filled only in the static constructor.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Art_SchifffahrtslinieFaehrverkehr()
        {
            // The argument 4 equals the number of entries added below; unlike the other key lists
            // here, each entry also carries a long description.
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(4);
            // Keys 1710, 1720 and 1730 make AX_SchifffahrtslinieFaehrverkehr label the line as a
            // ferry; 1740 instead switches its line signature from 2609 to 2592.
            Liste.Add("1710","Autofährverkehr","\t'Autofährverkehr' ist ein in der Regel nach festem Fahrplan über Flüsse, Seen, Kanäle, Meerengen oder Meeresarme stattfindender Schiffsverkehr zwischen zwei Anlegestellen speziell für Fahrzeuge des Straßenverkehrs."); 
            Liste.Add("1720","Eisenbahnfährverkehr","'Eisenbahnfährverkehr' ist ein in der Regel nach festem Fahrplan über Flüsse, Seen, Kanäle, Meerengen oder Meeresarme stattfindender Schiffsverkehr zwischen zwei Anlegestellen speziell für Fahrzeuge des Schienenverkehrs."); 
            Liste.Add("1730","Personenfährverkehr","\t'Personenfährverkehr' ist ein in der Regel nach festem Fahrplan über Flüsse, Seen, Kanäle, Meerengen oder Meeresarme stattfindender Schiffsverkehr zwischen zwei Anlegestellen für Personenbeförderung."); 
            Liste.Add("1740","Linienverkehr","\t'Linienverkehr' ist die auf einer festgelegten Route nach einem festen Fahrplan verkehrende Güter- und Personenschifffahrt."); 
        }
        public AX_Art_SchifffahrtslinieFaehrverkehr(XmlNode xmlNN, String KurzBezeichnung) : base(xmlNN, KurzBezeichnung)
        {
            // Assigned only after the base constructor has returned.
            InterneListe = Liste;
        }
	}	
}
