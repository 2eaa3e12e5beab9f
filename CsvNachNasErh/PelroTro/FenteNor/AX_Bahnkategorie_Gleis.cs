/*
 * Code list for the railway category of a track. Its static table of thirteen keys with short
 * names is filled once, and every instance built from an XML node points its InterneListe at it.
 */
using System.Xml;
using PelroTro.FenteNor;

namespace PelroTro.FenteNor
{

    //Attribut = AX_Bahnkategorie_Gleis;

    /// <summary>
    /// GDV_Code="BKT_Code"
    /// 
    /// Stand: 30.01.2012
    /// Herausgeber: AdV
    ///
    /// CodeName="AX_Bahnkategorie_Gleis"
    /// </summary>
    public sealed class AX_Bahnkategorie_Gleis : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Bahnkategorie_Gleis()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1100", "Eisenbahn");
            Liste.Add("1102", "Güterverkehr");
            Liste.Add("1104", "S-Bahn");
            // "1200" means Stadtbahn here, while the same string in AX_Art_Gleis means
            // Drehscheibe; AX_Gleis keeps them apart by reading them from separate fields.
            Liste.Add("1200", "Stadtbahn");
            Liste.Add("1201", "Straßenbahn");
            Liste.Add("1202", "U-Bahn");
            Liste.Add("1300", "Bergbahn, Seilbahn");
            Liste.Add("1301", "Zahnradbahn");
            Liste.Add("1302", "Standseilbahn");
            Liste.Add("1400", "Museumsbahn");
            Liste.Add("1500", "Bahn im Freizeitpark");
            Liste.Add("1600", "Magnetschwebebahn");
            // In AX_Gleis.PosSignatur, 9999 is handled together with Eisenbahn and the other plain
            // line types, not by the default branch.
            Liste.Add("9999", "Sonstiges");
        }
        public AX_Bahnkategorie_Gleis(XmlNode xmlNN, string KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        { this.InterneListe = Liste; }
    }
}
