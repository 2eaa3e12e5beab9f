/*
 * Provides the fixed key list for how building details are drawn and links it into each value read
 * from XML. The static constructor registers fifteen key and name pairs once in a shared list.
 * Each instance, created by AX_Gebaeudeausgestaltung with short name DAR, then sets InterneListe
 * to that list after the base constructor returns.
 */
using System;
using System.Xml;
namespace PelroTro.FenteNor
{
	/// <summary>
	/// Attributart: AX_Darstellung_Gebaeudeausgestaltung
    /// Kurzname: DAR
	/// Bemerkung: Quelle Tabelle_Praesentationsobjekte_xml.pdf
    /// Beschreibung: Formale Beschreibung der Präsentationsangaben für Linien und Flächen (Gebäudeausgestaltung)
  	/// </summary>
	public sealed class AX_Darstellung_Gebaeudeausgestaltung : FM_NAS_SchlüsselWerte
	{
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Darstellung_Gebaeudeausgestaltung()
        {
            // 15 matches the count of entries added below. The keys are not contiguous: they jump
            // from 0252 to 1011, and 1016 follows 1014.
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(15);
            Liste.Add("0251","Topographische Begrenzungslinie"); 
            Liste.Add("0252","Überdeckte topographische Begrenzungslinie"); 
            Liste.Add("1011","Hochhausbegrenzungslinie"); 
            Liste.Add("1012","Begrenzungslinie eines öffentlichen Gebäudes"); 
            Liste.Add("1013","Begrenzungslinie eines nicht öffentlichen Gebäudes"); 
            Liste.Add("1014","Offene Begrenzungslinie eines Gebäudes"); 
            Liste.Add("1016","Begrenzungslinie eines unterirdischen Gebäudes"); 
            Liste.Add("1041","Durchfahrt im Gebäude"); 
            Liste.Add("1042","Durchfahrt an überbauter Straße"); 
            Liste.Add("1043","Arkade"); 
            Liste.Add("1044","Freitreppe"); 
            Liste.Add("1045","Überdachung"); 
            Liste.Add("1046","Aufgeständertes Gebäude"); 
            Liste.Add("1047","Begrenzungslinie auskragendes Geschoss, aufgehendes Mauerwerk"); 
            Liste.Add("1048","Rampe"); 
        }
        public AX_Darstellung_Gebaeudeausgestaltung(XmlNode xmlNN, String KurzBezeichnung) : base(xmlNN, KurzBezeichnung)
        {
            // Every instance shares this one list instead of building its own, so an entry added
            // to it shows up for all instances.
            InterneListe = Liste;
        }
	}	
}
