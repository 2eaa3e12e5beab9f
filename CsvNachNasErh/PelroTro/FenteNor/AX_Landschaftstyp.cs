/*
 * Supplies the landscape-type key list. The factory creates it once as a static list, and it is
 * attached to every parsed instance. AX_Landschaft and AX_KleinraeumigerLandschaftsteil create
 * these values with short name LTP.
 */
using System;
using System.Xml;
namespace PelroTro.FenteNor
{
	/// <summary>
	/// Attributart: AX_Landschaftstyp
    /// Kurzname: LTP
    /// Beschreibung: Formale Beschreibung des Landschaftstyps
  	/// </summary>
	public sealed class AX_Landschaftstyp : FM_NAS_SchlüsselWerte
	{
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Landschaftstyp()
        {
            // Created through the factory without a size, unlike the lists here that are built
            // with an explicit count.
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1100","Gebirge"); 
            Liste.Add("1200","Berg"); 
            Liste.Add("1300","Niederung/Senke"); 
            Liste.Add("1400","Tal"); 
            Liste.Add("1500","Tiefebene"); 
            Liste.Add("1600","Plateau/Hochebene"); 
            Liste.Add("1700","Mündungsgebiet"); 
            Liste.Add("1800","Dünenlandschaft"); 
            Liste.Add("1900","Waldlandschaft"); 
            Liste.Add("2000","Inselgruppe"); 
            Liste.Add("2100","Seenlandschaft"); 
            Liste.Add("2200","Siedlungslandschaft"); 
            Liste.Add("2300","Moorlandschaft"); 
            Liste.Add("2400","Heidelandschaft"); 
            Liste.Add("2500","Wattlandschaft"); 
        }
        /// <summary>
        /// The key read here feeds the point signature name in AX_KleinraeumigerLandschaftsteil:
        /// with key 1200 and an Art of three spaces it becomes 74002_LTY_1200.
        /// </summary>
        public AX_Landschaftstyp(XmlNode xmlNN, String KurzBezeichnung) : base(xmlNN, KurzBezeichnung)
        {
            InterneListe = Liste;
        }
	}	
}
