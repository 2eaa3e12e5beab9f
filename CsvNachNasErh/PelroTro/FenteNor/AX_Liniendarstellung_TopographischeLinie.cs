/*
 * Keeps the three line-style keys in one static list and attaches it to each value read for a
 * topographic line under short name LDS.
 */
using System;
using System.Xml;
namespace PelroTro.FenteNor
{
	/// <summary>
	/// Attributart: AX_Liniendarstellung_TopographischeLinie
    /// Kurzname: LDS
	/// Bemerkung: Zusatzinformation zur Präsentation von Modellarten
    /// Beschreibung: Formale Beschreibung der Linengeometrie.
  	/// </summary>
	public sealed class AX_Liniendarstellung_TopographischeLinie : FM_NAS_SchlüsselWerte
	{
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Liniendarstellung_TopographischeLinie()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            // AX_TopographischeLinie maps 1000 to line signature 2001, 2000 to 2006 and 3000 to
            // 2008; a missing value also gives 2008.
            Liste.Add("1000","Durchgezogen"); 
            Liste.Add("2000","Lang gestrichelt"); 
            Liste.Add("3000","Kurz gestrichelt\t"); 
        }
        public AX_Liniendarstellung_TopographischeLinie(XmlNode xmlNN, String KurzBezeichnung) : base(xmlNN, KurzBezeichnung)
        {
            InterneListe = Liste;
        }
	}	
}
