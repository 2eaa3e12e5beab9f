/*
 * Defines two small code lists for vegetation features, each built once in a static constructor
 * and shared by all instances through InterneListe: zustand has the single key 5000 and funktion
 * the single key 1000.
 */
using System.Xml;
namespace PelroTro.FenteNor
{
    public sealed class AX_Zustand_Vegetationsmerkmal : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Zustand_Vegetationsmerkmal()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();

            // 5000 is the only zustand key AX_Vegetationsmerkmal tests, both in PosSignatur and
            // for a ZUS request.
            Liste.Add("5000", "Nass");
        }
        public AX_Zustand_Vegetationsmerkmal(XmlNode xmlNN, string KurzBezeichnung) :
            base(xmlNN, KurzBezeichnung)
        {
            InterneListe = Liste;
        }
    }

    public sealed class AX_Funktion_Vegetationsmerkmal : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Funktion_Vegetationsmerkmal()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();

                // AX_Vegetationsmerkmal uses funktion only to extend LayerRing and in Write_XML;
                // no symbol depends on it.
                Liste.Add("1000", "Windschutz");
        }
        public AX_Funktion_Vegetationsmerkmal(XmlNode xmlNN, string KurzBezeichnung) :
            base(xmlNN, KurzBezeichnung)
        {
            InterneListe = Liste;
        }
    }
}
