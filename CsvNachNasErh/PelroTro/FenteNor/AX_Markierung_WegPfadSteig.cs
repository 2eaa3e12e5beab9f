/*
 * Code table for the marking of a path with three keys, built once statically and attached to each
 * instance read from a markierung element.
 */
using System;
using System.Xml;

namespace PelroTro.FenteNor
{
    public sealed class AX_Markierung_WegPfadSteig : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Markierung_WegPfadSteig()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

            // Added with key and short text only, through the two-argument Add.
            Liste.Add("1401", "Gekennzeichneter Wanderweg");
            Liste.Add("1402", "Gekennzeichneter Radwanderweg");
            Liste.Add("1403", "Gekennzeichnete Skaterstrecke");
        }

        #region Construction PelroTro.FenteNor
        public AX_Markierung_WegPfadSteig(XmlNode xmlNN, String KurzBezeichnung) :
                base(xmlNN, KurzBezeichnung)
        {
            InterneListe = Liste;
        }
        #endregion

    }
}
