/*
 * Three exporters each turn the current point into text in the shared builder SB: a GSI coordinate
 * line, a fixed-width list line, or a tail of semicolon-separated extra fields for the Brandenburg
 * text format. Punkt and SB come from the base classes.
 */
using System;
using Ausgleichung = SYBEVAN.Ausgleichung;


namespace PelroTro.FenteNor
{
    public sealed class PunkteAlsGsi : PunkteAlsTextdateiBasis
    {
        public PunkteAlsGsi(string DateiName, IAX_Bestandsdatenauszug Bestand)
            : base(DateiName, Bestand) { }

        protected override void SchreibePunkt()
        {
            // Points lacking an identifier or a current location are skipped, and nothing is
            // written for them.
            if (Punkt.punktkennung.HasValue)
            {
                if (Punkt.AktuellerPunktort != null)
                {
                    Ausgleichung.GsiKoordinatenZeile T;
                    // For identifiers of up to 15 characters, padding to 15 and cutting at index 9
                    // keeps the last six characters; for example '12345678' becomes '345678'.
                    string KoordZeilenName = Punkt.punktkennung.Text.PadLeft(15).Substring(9);
                    // The height passed is always 0.0, so only easting and northing carry data.
                    T = new Ausgleichung.GsiKoordinatenZeile(KoordZeilenName,Punkt.AktuellerPunktort.Rechts, Punkt.AktuellerPunktort.Hoch, 0.0);

                    this.SB.AppendLine(T.ToString());
                }
            }
        }
    }
    
    
    
    
    public sealed class PunkteAlsEinfacheListe : PunkteAlsTextdateiBasis
    {
        public PunkteAlsEinfacheListe(string DateiName, IAX_Bestandsdatenauszug Bestand)
            : base(DateiName, Bestand) { }

        protected override void SchreibePunkt()
        {
            if (Punkt.punktkennung.HasValue)
            {
                if (Punkt.AktuellerPunktort != null)
                {
                    // Dropping only the first of 15 padded characters yields a right-aligned
                    // 14-character name for identifiers up to 15 long.
                    string PsName = Punkt.punktkennung.Text.PadLeft(15).Substring(1);
                    this.SB.Append(PsName + "        ");
                    // The first two characters of the easting, formatted 12 wide with 3 decimals,
                    // are cut off before appending.
                    this.SB.Append(FMString.StrP(Punkt.AktuellerPunktort.Rechts,12,3).Substring(2));
                    this.SB.Append(" ");
                    this.SB.Append(FMString.StrP(Punkt.AktuellerPunktort.Hoch, 11, 3));
                    this.SB.AppendLine();
                }
            }
        }
    }

    

    public sealed class PunkteAlsTextDateiBrandenburg : PunkteAlsTextdatei
    {

        public PunkteAlsTextDateiBrandenburg(string DateiName, IAX_Bestandsdatenauszug Bestand)
            : base(DateiName, Bestand){}

        protected override void WriteZusatzAngaben()
        {
            if (Punkt.AktuellerPunktort != null)
            {
                this.SB.Append(";");
                this.SB.Append(Punkt.AktuellerPunktort.LZK + ";");
                this.SB.Append(Punkt.BemerkungZurAbmarkung + ";");

                string I = Punkt.HoleSonstigeEigenschaft("ENT");

                // When a property is absent, a run of blanks stands in so the following fields
                // keep their positions.
                if (I != null)
                {
                    this.SB.Append(I + ";");
                }
                else
                {
                    this.SB.Append("               ;");
                }

                I = Punkt.HoleSonstigeEigenschaft("BEM");

                if (I != null)
                {
                    this.SB.Append(I + ";");
                }
                else
                {
                    this.SB.Append("                  ;");
                }
                
                // Entries starting with ENT or BEM are skipped because those two were already
                // written; all others follow, each ending in a semicolon.
                foreach (IFM_NAS_AttributBase S in Punkt.sonstigeEigenschaften)
                {
                    if (S.Text.StartsWith("ENT")) { continue; }
                    else if (S.Text.StartsWith("BEM")) { continue; }
                    this.SB.Append(S.Text + ";");
                }
            }
        }
    }
}
