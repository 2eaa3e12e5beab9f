/*
 * Maps the function keys of a Lagefestpunkt to their German texts through one static table that
 * the static constructor fills once. Only the XmlNode constructor attaches that table as
 * InterneListe; the key-based constructor does not assign it.
 */
using System.Xml;

namespace PelroTro.FenteNor
{
    public sealed class AX_Funktion_Lagefestpunkt : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Funktion_Lagefestpunkt()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

					Liste.Add ("1000","Zentrum");
					Liste.Add ("2000","Exzentrum, Stationspunkt, Nebenstand");
					Liste.Add ("3000","Zwillingspunkt, Orientierungspunkt");
					Liste.Add ("4000","Versicherungspunkt");
        }

        public AX_Funktion_Lagefestpunkt(XmlNode xmlNN, string KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        {
            InterneListe = Liste;
        }

        public AX_Funktion_Lagefestpunkt (string Schlüssel, string xmlBezeichnung,
                                          string KurzBezeichnung)
            : base(Schlüssel, xmlBezeichnung, KurzBezeichnung)
        {
        }
    }
}
