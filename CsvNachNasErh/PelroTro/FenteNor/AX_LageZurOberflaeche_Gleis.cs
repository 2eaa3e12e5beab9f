/*
 * Code list for the position of a track relative to the ground surface. It holds two keys with
 * short names, and every instance points its InterneListe at the shared static table.
 */
using System.Xml;
using PelroTro.FenteNor;

namespace PelroTro.FenteNor
{

    //Attribut = AX_LageZurOberflaeche_Gleis;

    /// <summary>
    /// GDV_Code="OFL_Code"
    /// 
    /// Stand: 30.01.2012
    /// Herausgeber: AdV
    ///
    /// CodeName="AX_LageZurOberflaeche_Gleis"
    /// </summary>
    public sealed class AX_LageZurOberflaeche_Gleis : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_LageZurOberflaeche_Gleis()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1200", "Unter der Erdoberfläche");
            // AX_Gleis.PosSignatur tests only for 1200, so 1400 takes the same branch as any other
            // key.
            Liste.Add("1400", "Aufgeständert");
        }
        public AX_LageZurOberflaeche_Gleis(XmlNode xmlNN, string KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        { this.InterneListe = Liste; }
    }
}
