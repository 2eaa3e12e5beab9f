/*
 * Copies selected values from an AX_LagebezeichnungMitHausnummer into flat string properties. The
 * constructor does all the work, and the properties stay writable afterwards. Missing house number
 * or locality becomes an empty string, and each missing reference becomes 16 spaces.
 */
using System;
using PelroTro.FenteNor;

namespace PelroTro.FM_NAS_HelperClasses
{
    public sealed class LagebezeichnungMitHausnummer
    {
        public LagebezeichnungMitHausnummer(AX_LagebezeichnungMitHausnummer LMH)
        {
            this.LMH = LMH;
            // If any step throws, the exception text goes to the console and the object is kept.
            // Properties set before the failure keep their values, and later ones stay null.
            try
            {
                // The nested identifier's id is used when present; otherwise the object's own id
                // is used.
                if (LMH.identifier != null)
                    this.id = LMH.identifier.id;
                else
                    this.id = LMH.id;
                // Lagebezeichnung is still null here, and concatenating null with a string gives
                // just that string, so the result is the source value.
                this.Lagebezeichnung += LMH.lagebezeichnung.LageBezeichnung;
                Schlüssel = LMH.lagebezeichnung.Schlüssel;
                if (LMH.hausnummer != null)
                    this.Hausnummer = LMH.hausnummer;
                else
                    this.Hausnummer = "";
                if (LMH.ortsteil != null)
                    this.Ortsteil = LMH.ortsteil;
                else
                    this.Ortsteil = "";
                if (LMH.Hat_AP_PTO)
                {
                    // Only the first entry of AP_PTOs.Values is read, because of the break below.
                    // If the collection is empty, Rechts and Hoch stay null.
                    foreach (IAP_PTO x in LMH.AP_PTOs.Values)
                    {
                        this.Rechts = x.RechtsStringMitPunkt;
                        this.Hoch = x.HochStringMitPunkt;
                        break;
                    }
                }
                // Each of these reference blocks takes the key at index 0 when entries exist, and
                // otherwise writes "".PadRight(16), which is 16 spaces.
                if (LMH.beziehtSichAuf.Count > 0)
                    this.beziehtSichAufGebäude = LMH.beziehtSichAuf.GetKey(0);
                else
                    this.beziehtSichAufGebäude = "".PadRight(16);
                if (LMH.weistZum.Count > 0)
                    this.weistZumTurm = LMH.weistZum.GetKey(0);
                else
                    this.weistZumTurm = "".PadRight(16);
                if (LMH.gehoertZu.Count > 0)
                    this.gehoertZuFlurstück = LMH.gehoertZu.GetKey(0);
                else
                    this.gehoertZuFlurstück = "".PadRight(16);
                if (LMH.hat.Count > 0)
                    this.hatHistorischesFlurstück = LMH.hat.GetKey(0);
                else
                    this.hatHistorischesFlurstück = "".PadRight(16);
                if (LMH.beziehtSichAuchAuf.Count > 0)
                    this.beziehtSichAuchAufGeorefGebAdresse = LMH.beziehtSichAuchAuf.GetKey(0);
                else
                    this.beziehtSichAuchAufGeorefGebAdresse = "".PadRight(16);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }
        }
        public string id { get; set; }
        public string Schlüssel { get; set; }
        public string Lagebezeichnung { get; set; }
        public string Hausnummer { get; set; }
        public string Ortsteil { get; set; }
        public string Rechts { get; set; }
        public string Hoch { get; set; }
        public AX_LagebezeichnungMitHausnummer LMH { get; set; }
        public string beziehtSichAufGebäude { get; set; }
        public string weistZumTurm { get; set; }
        public string gehoertZuFlurstück { get; set; }
        public string hatHistorischesFlurstück { get; set; }
        public string beziehtSichAuchAufGeorefGebAdresse { get; set; }
    }
}
