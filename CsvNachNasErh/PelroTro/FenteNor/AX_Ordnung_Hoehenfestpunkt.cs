/*
 * Maps height-point order keys to their descriptions through a static table. The static
 * constructor fills it once, and every instance built from an XmlNode shares it as InterneListe.
 * The keys are four-character strings.
 */
using System.Xml;

namespace PelroTro.FenteNor
{
    public sealed class AX_Ordnung_Hoehenfestpunkt : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Ordnung_Hoehenfestpunkt()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

			Liste.Add ("1000","NivP(1) - Haupthöhenpunkt, Zwischenlinienpunkt 1.Ordnung");
					Liste.Add ("1001","NivP(1) - Netzverdichtung GPS (Niedersachsen)");
			Liste.Add ("2000","NivP(2) - Nivellementpunkt 2. Ordnung");
			Liste.Add ("3000","NivP(3) - Nivellementpunkt 3. Ordnung");
					Liste.Add ("3001","NivP(3) - nivellitisch bestimmter Bodenpunkt für Referenzstation");
			Liste.Add ("4000","NivP(4) - Nivellementpunkt 4. Ordnung");
					Liste.Add ("6000","ÜH - Übergeordneter Höhenfestpunkt (Berlin)");
					Liste.Add ("9000","Höhenfestpunkt, der nur eine interne Bedeutung hat");
            Liste.Add ("9998","Nach Quellenlage nicht zu spezifizieren");

		}

		/// <summary>
		/// Only this constructor attaches the table; the key-based constructor does not set
		/// InterneListe.
		/// </summary>
		public AX_Ordnung_Hoehenfestpunkt(XmlNode xmlNN, string KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        {
            InterneListe = Liste;
        }
	
        public AX_Ordnung_Hoehenfestpunkt (string Schlüssel, string xmlBezeichnung, string KurzBezeichnung)
            : base(Schlüssel, xmlBezeichnung, KurzBezeichnung)
        {
        }
    }
}
