/*
 * Code table for the state of a structure in the traffic area with the single key 2100, built once
 * statically and attached to each instance after the base reads the node.
 * AX_BauwerkImVerkehrsbereich turns that key into the label (außer Betrieb).
 */
using System;
using System.Xml;

namespace PelroTro.FenteNor
{
    public sealed class AX_Zustand_BauwerkImVerkehrsbereich : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Zustand_BauwerkImVerkehrsbereich()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("2100", "Außer Betrieb, stillgelegt, verlassen", "'Außer Betrieb, stillgelegt, verlassen' bedeutet, dass sich 'Bauwerk im Verkehrsbereich' nicht mehr in regelmäßiger, der Bestimmung entsprechenden Nutzung befindet.");
        }

        #region Construction PelroTro.FenteNor
        public AX_Zustand_BauwerkImVerkehrsbereich(XmlNode xmlNN, String KurzBezeichnung) :
                base(xmlNN, KurzBezeichnung)
        {
            InterneListe = Liste;
        }
        #endregion

    }
}
