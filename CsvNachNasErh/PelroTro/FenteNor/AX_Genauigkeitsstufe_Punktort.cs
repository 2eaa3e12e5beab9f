/*
 * Code list for the accuracy level of a point: twelve keys mapped to upper bounds of the standard
 * deviation, from 2 mm for 1000 to 500 cm for 3300, with 5000 covering anything above 500 cm. The
 * table is built once statically and shared by reference, and every instance is fixed to the
 * element name genauigkeitsstufe and the short name GST. The parameterless constructor starts with
 * the four-space blank key.
 */
namespace PelroTro.FenteNor
{
    /// <summary>
    /// Attribut: genauigkeitsstufe
    /// <para>Art des Attributs: freier Text</para>
    /// <para>Struktur: echt</para>
    /// <para></para>
    /// <para>Beschreibung:</para>
    /// <para>Angabe der Größenordung der Standardabweichung von Festpunkten aus lokaler trigonometrischer Messung innerhalb einer Punktgruppe</para>
    /// </summary>
    public sealed class AX_Genauigkeitsstufe_Punktort : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        /// <summary>
        /// Runs once before first use; the keys rise as the bound grows, so a larger key always
        /// means a looser bound.
        /// </summary>
        static AX_Genauigkeitsstufe_Punktort()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", "Standardabweichung S kleiner gleich 2 mm");
            Liste.Add("1100", "Standardabweichung S kleiner gleich 5 mm");
            Liste.Add("1200", "Standardabweichung S kleiner gleich 1 cm");
            Liste.Add("2000", "Standardabweichung S kleiner gleich 2 cm");
            Liste.Add("2100", "Standardabweichung S kleiner gleich 3 cm");
            Liste.Add("2200", "Standardabweichung S kleiner gleich 6 cm");
            Liste.Add("2300", "Standardabweichung S kleiner gleich 10 cm");
            Liste.Add("3000", "Standardabweichung S kleiner gleich 30 cm");
            Liste.Add("3100", "Standardabweichung S kleiner gleich 60 cm");
            Liste.Add("3200", "Standardabweichung S kleiner gleich 100 cm");
            Liste.Add("3300", "Standardabweichung S kleiner gleich 500 cm");
            Liste.Add("5000", "Standardabweichung S groesser 500 cm");
        }

        /// <summary>
        /// Konstruktor für \Alkis\AA_Objektartenbereich_Punktort\AX_Punktort_AP_Pun\genauigkeitsstufe
        /// </summary>
        public AX_Genauigkeitsstufe_Punktort() : this("    ") { }

        /// <summary>
        /// Konstruktor für \Alkis\AA_Objektartenbereich_Punktort\AX_Punktort_AP_Pun\genauigkeitsstufe
        /// </summary>
        /// <param name="Schlüssel">Schlüssel</param>
        public AX_Genauigkeitsstufe_Punktort(string Schlüssel)
            : base(Schlüssel, "genauigkeitsstufe", "GST")
        {
            // Only the key differs between instances; the table reference is the same for all of
            // them.
            InterneListe = Liste;
        }
    }
}
