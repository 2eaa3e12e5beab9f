/*
 * Holds the fixed key list of AdV standard models and attaches it to every instance. The static
 * constructor fills one shared list with key and long-name pairs, such as DLKM with
 * LiegenschaftskatasterModell, once before the type is first used. Each of the three constructors
 * hands its key, XML node or reader to the base and then sets InterneListe to that shared list.
 */
using System;
using System.Xml;

namespace PelroTro.FenteNor
{
    public class AA_AdVStandardModell : FM_NAS_SchlüsselWerte
    {
        #region Auswahlliste

        /// <summary>
        /// One list for all instances, filled with 20 pairs by the static constructor below.
        /// </summary>
        protected static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AA_AdVStandardModell()
        {
            AA_AdVStandardModell.Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            // Pairs are added as key first, then long name; the key form is what AA_Modellart
            // passes in, for example "DLKM".
            AA_AdVStandardModell.Liste.Add("DLKM", "LiegenschaftskatasterModell");
            AA_AdVStandardModell.Liste.Add("DKKM500", "KatasterkartenModell500");
            AA_AdVStandardModell.Liste.Add("DKKM1000", "KatasterkartenModell1000");
            AA_AdVStandardModell.Liste.Add("DKKM2000", "KatasterkartenModell2000");
            AA_AdVStandardModell.Liste.Add("DKKM5000", "KatasterkartenModell5000");
            AA_AdVStandardModell.Liste.Add("Basis-DLM", "BasisLandschaftsModell");
            AA_AdVStandardModell.Liste.Add("DLM50", "LandschaftsModell50");
            AA_AdVStandardModell.Liste.Add("DLM250", "LandschaftsModell250");
            AA_AdVStandardModell.Liste.Add("DLM1000", "LandschaftsModell1000");
            AA_AdVStandardModell.Liste.Add("DTK10", "TopographischeKarte10");
            AA_AdVStandardModell.Liste.Add("DTK25", "TopographischeKarte25");
            AA_AdVStandardModell.Liste.Add("DTK50", "TopographischeKarte50");
            AA_AdVStandardModell.Liste.Add("DTK100", "TopographischeKarte100");
            AA_AdVStandardModell.Liste.Add("DTK250", "TopographischeKarte250");
            AA_AdVStandardModell.Liste.Add("DTK1000", "TopographischeKarte1000");
            AA_AdVStandardModell.Liste.Add("DFGM", "Festpunktmodell");
            AA_AdVStandardModell.Liste.Add("DGM2", "DigitalesGelaendemodell2");
            AA_AdVStandardModell.Liste.Add("DGM5", "DigitalesGelaendemodell5");
            AA_AdVStandardModell.Liste.Add("DGM25", "DigitalesGelaendemodell25");
            AA_AdVStandardModell.Liste.Add("DGM50", "DigitalesGelaendemodell50");
        }

        #endregion

        #region Constructor, destructor

        public AA_AdVStandardModell(String Schlüssel, String xmlBezeichnung, String KurzBezeichnung)
            : base(Schlüssel, xmlBezeichnung, KurzBezeichnung)
        {
            // Runs only after the base constructor has finished, so the shared list is attached to
            // the instance from this point on.
            InterneListe = Liste;
        }
        public AA_AdVStandardModell(XmlNode xmlNN, String KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        {
            // The base constructor works on the node first; the shared list is attached only
            // afterwards, as in the key constructor.
            InterneListe = Liste;
        }
        public AA_AdVStandardModell(XmlReader xmlR, String KurzBezeichnung)
            : base(xmlR, KurzBezeichnung)
        {
            // Same order for the reader overload: base first, then the shared list.
            InterneListe = Liste;
        }

        #endregion
    }
}
