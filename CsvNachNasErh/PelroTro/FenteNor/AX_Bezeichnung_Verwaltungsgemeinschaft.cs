/*
 * Keeps one static list that maps the codes 1000, 2000, 3000 and 9999 to their labels. The static
 * constructor fills it once, and each instance built from an XML node and short label points
 * InterneListe at that shared list.
 */
namespace PelroTro.FenteNor
{
    /// <summary>
    /// AX_Bezeichnung_Verwaltungsgemeinschaft
    /// </summary>
    public sealed class AX_Bezeichnung_Verwaltungsgemeinschaft : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Bezeichnung_Verwaltungsgemeinschaft()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", "Samtgemeinde");
            Liste.Add("2000", "Verbandsgemeinde");
            Liste.Add("3000", "Amt");
            Liste.Add("9999", "Sonstiges");
        }

        public AX_Bezeichnung_Verwaltungsgemeinschaft(System.Xml.XmlNode xmlNN,string KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        {
            InterneListe = Liste;
        }
    }
}
