/*
 * Maps code strings to three German labels for one attribute kind, stored once in a static list
 * that all instances share.
 */
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    ///         Klasse für AX_Horizontfreiheit_Netzpunkt
    /// </summary>
    public sealed class AX_Horizontfreiheit_Netzpunkt : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        /// <summary>
        /// Filled once before first use; entries added here become visible to every instance.
        /// </summary>
        static AX_Horizontfreiheit_Netzpunkt()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", "Uneingeschränkt");
            Liste.Add("2000", "Eingeschränkt");
            Liste.Add("3000", "Nicht geeignet");
        }

        /// <param name="xmlNN"></param>
        /// <param name="KurzBezeichnung"></param>
        public AX_Horizontfreiheit_Netzpunkt(XmlNode xmlNN, string KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        {
            // Assigns the shared list, not a copy.
            InterneListe = Liste;
        }

    }
}
