/*
 * Code list for the function of a structure in a water area, built once into a static table shared
 * by all instances. AX_BauwerkImGewaesserbereich creates it under short name BWF and branches on
 * these keys; 2135 is the only key none of its branches name.
 */
namespace PelroTro.FenteNor
{
    using System.Xml;
    using PelroTro;


    public sealed class AX_Bauwerksfunktion_BauwerkImGewaesserbereich : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Bauwerksfunktion_BauwerkImGewaesserbereich()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
		Liste.Add("2010","Durchlass");
		Liste.Add("2011","Rohrdurchlass");
		Liste.Add("2012","Düker");
		Liste.Add("2020","Rückhaltebecken");
		Liste.Add("2030","Staumauer");
		Liste.Add("2040","Staudamm");
		Liste.Add("2050","Wehr");
		Liste.Add("2060","Sicherheitstor");
		Liste.Add("2070","Siel");
		Liste.Add("2080","Sperrwerk");
		Liste.Add("2090","Schöpfwerk");
		Liste.Add("2110","Fischtreppe");
		Liste.Add("2120","Pegel");
		Liste.Add("2131","Wellenbrecher, Buhne");
		Liste.Add("2133","Hafendamm, Mole");
		Liste.Add("2135","Deckwerk");
		Liste.Add("2136","Ufermauer, Kaimauer");
		Liste.Add("9999","Sonstiges");
        }



        public AX_Bauwerksfunktion_BauwerkImGewaesserbereich(XmlNode xmlNN, string KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        {
            // Shares the static table rather than building one per instance.
            this.InterneListe = Liste;
        }
    }
}
