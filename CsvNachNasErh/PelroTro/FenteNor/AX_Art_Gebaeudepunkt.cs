/*
 * Maps four-digit code strings to German labels for one attribute kind, kept in a static list
 * shared by all instances.
 */
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    ///         Klasse für AX_Art_Gebaeudepunkt
    /// </summary>
    public sealed class AX_Art_Gebaeudepunkt : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        /// <summary>
        /// Runs once before first use, so the list is full before any constructor assigns it.
        /// </summary>
        static AX_Art_Gebaeudepunkt()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1100", "First");
            Liste.Add("1200", "Traufe");
            Liste.Add("2100", "Eingang");
            Liste.Add("2200", "Lichtschacht");
        }

        /// <param name="xmlNN"></param>
        /// <param name="KurzBezeichnung"></param>
        public AX_Art_Gebaeudepunkt(XmlNode xmlNN, string KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        {
            // All instances share this one list object.
            InterneListe = Liste;
        }

    }
}
