/*
 * Code list for how far the trustworthiness of a point's coordinates has been checked, with four
 * levels from 1100 (adjustment with statistical tests) to 1400 (no checks). Each entry carries
 * both a short label and a longer explanation, passed through the three-argument Add. The table is
 * filled once statically and shared by reference, and instances are fixed to the element name
 * vertrauenswuerdigkeit and the short name VWL. The parameterless constructor uses the four-space
 * blank key.
 */
namespace PelroTro.FenteNor
{
    /// <summary>
    /// Attribut: vertrauenswuerdigkeit
    /// <para>Art des Attributs: freier Text</para>
    /// <para>Struktur: echt</para>
    /// <para></para>
    /// <para>Beschreibung:</para>
    /// <para>Prüfungsgrad der Vertrauenswürdigkeit der Koordinatenwerte </para>
    /// </summary>
    public sealed class AX_Vertrauenswuerdigkeit_Punktort : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        /// <summary>
        /// Runs once before first use, so Liste is complete before any constructor attaches it.
        /// </summary>
        static AX_Vertrauenswuerdigkeit_Punktort()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            // Arguments are key, short text and long text; in all four entries the long text opens
            // with the short one.
            Liste.Add("1100", "Vertrauenswürdigkeitsstufe Ausgleichung", "Vertrauenswürdigkeitsstufe Ausgleichung: Die Vertrauenswürdigkeit ist durch Ausgleichung und durch mathematisch-statistische Testverfahren festgestellt. Bei den örtlichen Ver-messungen sind die Anschlusspunkte auf Identität überprüft.");
            Liste.Add("1200", "Vertrauenswürdigkeitsstufe Berechnung", "Vertrauenswürdigkeitsstufe Berechnung: Die Vertrauenswür-digkeit ist durch Berechnung überprüft. Bei den örtlichen Vermessungen sind die Anschlusspunkte auf Identität überprüft. Die Zuverlässigkeit ist durch Programm festgestellt bzw. ergibt sich durch die rechnerisch wirksam kontrollierte Ermittlung der Position (Doppelbestimmung).");
            Liste.Add("1300", "Vertrauenswürdigkeitsstufe Bestimmungsverfahren", "Vertrauenswürdigkeitsstufe Bestimmungsverfahren: Die Vertrauenswürdigkeit ist durch die Art der Bestimmung der Posi-tion überprüft. Bei den örtlichen Vermessungen sind die Anschlusspunkte auf Identität überprüft. Die Position ist durch wirksame Kontrollen überprüft.");
            Liste.Add("1400", "Vertrauenswürdigkeitsstufe ohne Kontrollen", "Vertrauenswürdigkeitsstufe ohne Kontrollen: Die Berechnung ist nicht überprüft.");
        }

        /// <summary>
        /// Konstruktor für \Alkis\AA_Objektartenbereich_Punktort\AX_Punktort_AP_Pun\vertrauenswuerdigkeit
        /// </summary>
        public AX_Vertrauenswuerdigkeit_Punktort() : this("    ") { }

        /// <summary>
        /// Konstruktor für \Alkis\AA_Objektartenbereich_Punktort\AX_Punktort_AP_Pun\vertrauenswuerdigkeit
        /// </summary>
        /// <param name="Schlüssel">Schlüssel</param>
        public AX_Vertrauenswuerdigkeit_Punktort(string Schlüssel)
            : base(Schlüssel, "vertrauenswuerdigkeit", "VWL")
        {
            // This constructor does not check the key against the four entries.
            InterneListe = Liste;
        }
    }
}
