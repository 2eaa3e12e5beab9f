/*
 * Holds a static two-entry table of Schwerefestpunkt function keys, filled once and shared by
 * every instance. Only the XmlNode constructor attaches it as InterneListe.
 */
using System.Xml;

namespace PelroTro.FenteNor
{
    public sealed class AX_Funktion_Schwerefestpunkt : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Funktion_Schwerefestpunkt()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

				Liste.Add ("1000","Zentrum");
				Liste.Add ("2000","Exzentrum");
		}

        public AX_Funktion_Schwerefestpunkt(XmlNode xmlNN, string KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        {
            InterneListe = Liste;
        }

        public AX_Funktion_Schwerefestpunkt(string Schlüssel, string xmlBezeichnung, string KurzBezeichnung)
            : base(Schlüssel, xmlBezeichnung, KurzBezeichnung)
        {
        }
    }

}
