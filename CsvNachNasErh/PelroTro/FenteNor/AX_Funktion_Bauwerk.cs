namespace PelroTro.FenteNor
{
    /// <summary>
    ///
    ///NAS-Attributart: Funktion des Bauwerks
    ///
    ///Attributart Beschreibung: 
    ///Die Funktion des Bauwerks im Sinne der bestehenden Einrichtung.
    ///
    ///Wert ist vom Typ Ganzzahl
    ///
    ///Wertebeschreibung:
    ///1000 Ganzzahl 1000 Hochwasser-, Sturmflutschutz
    ///Beschreibung: 
    ///'Hochwasser-, Sturmflutschutz' bedeutet, dass das Bauwerk dem Schutz vor Hochwasser bzw. Sturmflut dient.
    ///2000 Ganzzahl 2000 Lärmschutz
    ///Beschreibung: 
    ///'Lärmschutz' bedeutet, dass das Bauwerk dem Schutz vor Lärmemissionen dient.
    ///
    ///AAA- Schlüssel: 5086
    ///Datentyp: Ganzzahl
    ///
    /// </summary>
    public sealed class AX_Funktion_Bauwerk : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        /// <summary>
        /// The two known keys of AX_Funktion_Bauwerk; the list is built once per type and shared by
        /// all instances.
        /// </summary>
        static AX_Funktion_Bauwerk()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", "Hochwasser-, Sturmflutschutz", "'Hochwasser-, Sturmflutschutz' bedeutet, dass das Bauwerk dem Schutz vor Hochwasser bzw. Sturmflut dient.");
            Liste.Add("2000", "Lärmschutz", "'Lärmschutz' bedeutet, dass das Bauwerk dem Schutz vor Lärmemissionen dient.");
        }
        /// <summary>
        /// Binds the key read from XML to this list for descriptions.
        /// </summary>
        public AX_Funktion_Bauwerk(System.Xml.XmlNode xmlNN, string KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        { InterneListe = Liste; }

    }
}
