/*
 * Holds the three quality keys for house coordinates in a shared static list.
 * AX_GeoreferenzierteGebaeudeadresse creates each instance under short name QUA, and the instance
 * attaches the list after its base constructor runs.
 */
using System;
using System.Xml;
namespace PelroTro.FenteNor
{
	/// <summary>
	/// Attributart: AX_Qualitaet_Hauskoordinate
    /// Kurzname: QUA
    /// Beschreibung: Quellbeschreibung der Hauskoordinate.
  	/// </summary>
	public sealed class AX_Qualitaet_Hauskoordinate : FM_NAS_SchlüsselWerte
	{
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Qualitaet_Hauskoordinate()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            // Keys step by 1000, and the letter in parentheses is part of the stored name text.
            Liste.Add("1000","gebaeudeumring (A)"); 
            Liste.Add("2000","innerhalbFlurstueck (B)"); 
            Liste.Add("3000","interpoliert (C)"); 
        }
        public AX_Qualitaet_Hauskoordinate(XmlNode xmlNN, String KurzBezeichnung) : base(xmlNN, KurzBezeichnung)
        {
            InterneListe = Liste;
        }
	}	
}
