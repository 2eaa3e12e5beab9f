/*
 * Defines the allowed bauwerksfunktion keys for the sonstiges Bauwerk object as one static table.
 * The static constructor fills the list once, and each instance built from an XML node sets its
 * InterneListe to that shared list.
 */
namespace PelroTro.FenteNor
{
    /// <summary>
    /// NAS-Attributart   : [bauwerksfunktion] Funktion des Bauwerks
    /// Beschreibung      :  [Die Funktion des Bauwerks im Sinne des Sonstigen Bauwerks oder sonstige(r) Einrichtung.]
    /// </summary>
    public sealed class AX_Bauwerksfunktion_SonstigesBauwerkOderSonstigeEinrichtung : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// One list per type, shared by all instances. The runtime runs the static constructor
        /// once, before the first instance is created, so the table is never rebuilt per XML node.
        /// </summary>
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Bauwerksfunktion_SonstigesBauwerkOderSonstigeEinrichtung()
        {
            // Entries are added as key, name and, where given, a German definition; the keys are
            // four-digit strings. AX_SonstigesBauwerkOderSonstigeEinrichtung switches on these
            // same strings in PosSignatur, GetPpoSignatur and GetPtoSignatur, so a changed key
            // must be changed there as well.
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1610", "Überdachung");
            Liste.Add("1611", "Carport");
            // This entry passes an explicit empty string as its third argument, where the other
            // entries without a definition use the two-argument form.
            Liste.Add("1620", "Treppe", "");
            Liste.Add("1621", "Freitreppe");
            Liste.Add("1622", "Rolltreppe");
            Liste.Add("1630", "Treppenunterkante");
            Liste.Add("1640", "Kellereingang", "'Kellereingang' ist der Eingang zu einem unterirdischen Vorratsraum außerhalb von Gebäuden.");
            Liste.Add("1650", "Rampe");
            Liste.Add("1670", "Terrasse", "Es werden nur unterkellerte Terrassen erfasst.");
            Liste.Add("1700", "Mauer", "'Mauer' ist ein freistehendes, langgestrecktes Bauwerk, das aus Natur- bzw. Kunststeinen oder anderen Materialien besteht.");
            // PosSignatur tells the rechts and links variants of Mauer and Stützmauer (1701/1721
            // and 1702/1722) apart only by their line positioning rule.
            Liste.Add("1701", "Mauerkante, rechts");
            Liste.Add("1702", "Mauerkante, links");
            Liste.Add("1703", "Mauermitte");
            Liste.Add("1720", "Stützmauer", "'Stützmauer' ist eine zum Stützen von Erdreich dienende Mauer.");
            Liste.Add("1721", "Stützmauer, rechts");
            Liste.Add("1722", "Stützmauer, links");
            Liste.Add("1723", "Stützmauermitte");
            Liste.Add("1740", "Zaun", "'Zaun' ist eine Abgrenzung oder Einfriedung aus Holz- oder Metallstäben oder aus Draht bzw. Drahtgeflecht.");
            Liste.Add("1750", "Denkmal, Denkstein, Standbild", "'Denkmal, Denkstein, Standbild' ist ein zum Gedenken errichtetes Bauwerk an eine Person, ein Ereignis oder eine plastische Darstellung.");
            Liste.Add("1760", "Bildstock, Wegekreuz, Gipfelkreuz", "'Bildstock, Wegekreuz, Gipfelkreuz' ist ein frei stehendes Mal aus Holz oder Stein, das in einem tabernakelartigen Aufbau ein Kruzifix oder eine Heiligendarstellung enthält und als Andachtsbild, als Erinnerung an Verstorbene oder als Sühnemal errichtet wurde; ist ein errichtetes Kreuz z.B. an Wegen; ist ein Kreuz auf dem Gipfel eines Berges.");
            Liste.Add("1761", "Bildstock");
            Liste.Add("1762", "Wegekreuz");
            Liste.Add("1763", "Gipfelkreuz");
            Liste.Add("1770", "Meilenstein, historischer Grenzstein", "'Meilenstein, historischer Grenzstein' sind Steine von kulturgeschichtlicher Bedeutung, die als Meilensteine (Entfernungsangaben in Meilen) am Rande einer Straße aufgestellt sind oder als Grenzsteine vergangene Eigentumsverhältnisse dokumentieren.");
            Liste.Add("1780", "Brunnen", "'Brunnen' ist eine Anlage zur Gewinnung von Grundwasser bzw. ein architektonisch ausgestaltetes Bauwerk mit Becken zum Auffangen von Wasser.");
            Liste.Add("1781", "Brunnen (Trinkwasserversorgung)", "'Brunnen (Trinkwasserversorgung)' bedeutet, dass in dem Brunnen ausschließlich Trinkwasser gewonnen wird.");
            Liste.Add("1782", "Springbrunnen, Zierbrunnen");
            Liste.Add("1783", "Ziehbrunnen");
            Liste.Add("1790", "Spundwand", "'Spundwand' ist ein Sicherungsbauwerk (wasserdichte Wand) aus miteinander verbundenen schmalen, langen Holz-, Stahl- oder Stahlbetonbohlen zum Schutz gegen das Außenwasser. Die Bohlen werden horizontal hinter Pfählen (Bohlwand) oder vertikal als Spundwand eingebaut und meist rückwärtig verankert.");
            Liste.Add("1791", "Höckerlinie", "'Höckerlinie' bezeichnet die ehemalige Panzersperre Westwall.");
            // This is the catch-all key. PosSignatur and both text cases of GetPtoSignatur give it
            // its own signature and label.
            Liste.Add("9999", "Sonstiges", "'Sonstiges' bedeutet, dass die Bauwerksfunktion bekannt, aber nicht in der Attributwertliste aufgeführt ist.");
        }
        /// <summary>
        /// The base constructor body runs before the assignment in this body, so InterneListe is
        /// still unset while the base constructor runs.
        /// </summary>
        public AX_Bauwerksfunktion_SonstigesBauwerkOderSonstigeEinrichtung(System.Xml.XmlNode xmlNN, string KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        { InterneListe = Liste; }
    }
}
