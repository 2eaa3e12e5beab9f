/*
 * Holds a static table of gravity-point order keys that is filled once and shared as InterneListe
 * by instances built from an XmlNode. The keys are stored as strings, so "0500" keeps its leading
 * zero.
 */
using System.Xml;

namespace PelroTro.FenteNor {
	public sealed class AX_Ordnung_Schwerefestpunkt : FM_NAS_SchlüsselWerte
	{
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		
		static AX_Ordnung_Schwerefestpunkt() {
			Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

			Liste.Add ("0500","SFP(0) - Schweregrundnetzpunkt");
			Liste.Add ("1000","SFP(1) - Schwerefestpunkt 1.Ordnung, Hauptschwerenetzpunkt");
			Liste.Add ("2000","SFP(2) - Schwerefestpunkt 2.Ordnung");
			Liste.Add ("3000","SFP(3) - Schwerefestpunkt 3.Ordnung");
					Liste.Add ("9000","SFP, der nur eine interne Bedeutung hat");
            Liste.Add ("9998","Nach Quellenlage nicht zu spezifizieren");

		}
		public AX_Ordnung_Schwerefestpunkt(XmlNode xmlNN, string KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        {
        	InterneListe = Liste;
		}

        /// <summary>
        /// This constructor leaves InterneListe unset.
        /// </summary>
        public AX_Ordnung_Schwerefestpunkt (string Schlüssel, string xmlBezeichnung, string KurzBezeichnung)
            : base(Schlüssel, xmlBezeichnung, KurzBezeichnung)
        {
        }
	}
}
