/*
 * Defines a key-value list type for buchungsart codes. A static constructor fills one shared list
 * with code, name and description triples, and each instance points its InterneListe at that same
 * list. The base class receives the key together with the element name buchungsart and the short
 * code BAR, so lookups and output run there against the shared list. The public constructor
 * creates an instance whose key is four spaces, which matches none of the listed codes.
 */
namespace PelroTro.FenteNor
{
    /// <summary>
    /// Sealed, so the set of codes can only change by editing the static constructor below, not by
    /// subclassing.
    /// </summary>
    public sealed class AX_Buchungsart_Buchungsstelle : FM_NAS_SchlüsselWerte
    {
        #region Werteliste.

        /// <summary>
        /// Shared by every instance. It is filled once and then only reached through InterneListe,
        /// so changing an entry here affects all objects of this type.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        /// <summary>
        /// Runs once, before the first instance is created or a static member is used, so the list
        /// is complete before any constructor assigns it.
        /// </summary>
        static AX_Buchungsart_Buchungsstelle()
        {
            // The list object comes from the base class factory, and its behaviour on a repeated
            // key is not defined here. Each code below is added exactly once.
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            // Each Add call takes the four-digit key first, then the short name, then the long
            // description. The keys are added in ascending order from 1100 to 6101.
            Liste.Add("1100", "Grundstück", "Das Grundstück ist ein räumlich abgegrenzter Teil der Erdoberfläche, der auf einem besonderen Blatt, dem Grundbuchblatt, für sich allein oder auf einem gemeinschaftlichen Grundbuchblatt unter einer eindeutigen Nummer des Bestandsverzeichnisses eingetragen ist (Grundstück im Rechtssinn). Das Grundstück besteht aus einem oder mehreren Flurstücken.");
            // Codes 1101 and 1102 describe combined shares of a plot. Their descriptions, like
            // several later ones, mark them as a booking type for the Fiktive Blatt.
            Liste.Add("1101", "Aufgeteiltes Grundstück WEG", "Ein aufgeteiltes GrundstückWEG ist die Zusammenfassung aller in Wohnungs- oder Teileigentum aufgeteilten Anteile eines Grundstücks. Es handelt sich daher um eine Buchungsart für das Fiktive Blatt.");
            Liste.Add("1102", "Aufgeteiltes Grundstück Par. 3 Abs. 4 GBO", "Ein aufgeteiltes Grundstück nach Par. 3 Abs. 4 GBO ist die Zusammenfassung aller dienenden Miteigentumsanteile eines Grundstücks (Miteigentumsanteil nach § 3 Abs. 4 GBO). Es handelt sich daher um eine Buchungsart für das Fiktive Blatt.");
            // Descriptions are plain string literals and may be long. The single quotes inside
            // them need no escaping in a C# string.
            Liste.Add("1200", "Ungetrennter Hofraum", "Zu einem ungetrennten Hofraum gehören Grundstücke, die zwar in ihren Außengrenzen, nicht aber bezüglich der daran bestehenden Anteile vermessen und katastermäßig erfasst sind. Im Grundbuch werden die nicht ausgemessenen , einzelnen Grundstücksflächen als 'Anteil an einem ungetrennten Hofraum' ausgewiesen. Bis zur Vermessung der einzelnen Grundstücksflächen und Aufnahme in das Liegenschaftsbuch gilt das Gebäudesteuerbuch als amtliches Verzeichnis nach Par. 2 Abs. 2 GBO. Diese Nummer des Gebäudesteuerbuchs ist bis zur Vermessung im Grundbuch eingetragen. Für ungetrennte Hofräume existieren zwei miteinander korrespondierende Eintragungen: In einem Grundbuchblatt sind alle ungetrennten Hofräume eines Grundbuchbezirks verzeichnet. Im zweiten Grundbuchblatt ist im Bestandsverzeichnis dann der 'Anteil an einem bestimmten ungetrennten Hofraum' eingetragen. Nach der katasterlichen Erfassung wird die bisherige Eintragung in beiden Grundbüchern gelöscht und das vermessenene Grundstück als 'normales Grundstück' gebucht.");
            // Codes 1301 to 1303 follow the same three kinds, in the same order, as 1101, 1102 and
            // 1200: Wohnungs-/Teileigentum, Miteigentum Par. 3 Abs. 4 GBO and Hofraum.
            Liste.Add("1301", "Wohnungs-/Teileigentum", "Das Wohnungseigentum kann nach Par. 3 Wohnungseigentumsgesetz (WEG) durch Vertrag der Miteigentümer oder nach Par. 8 WEG durch Erklärung des Eigentümers begründet werden. Das entstehende Wohnungseigentum (Teileigentum) ist echtes Eigentum bürgerlichen Rechts in Form einer rechtlichen Verbindung von Miteigentum an Grundstück und Gebäude mit Sondereigentum an einer Wohnung bzw. Teileigentum an nicht zu Wohnzwecken dienenden Räumen.");
            Liste.Add("1302", "Miteigentum Par. 3 Abs. 4 GBO", "Ein Miteigentum nach Par. 3 Abs. 4 der Grundbuchordnung (GBO) ist ein Miteigentum an einem dienenden Grundstück. Ist das Grundstück im wirtschaftlichen Sinn als Zubehör mehrerer anderer Grundstücke anzusehen und steht es im Miteigentum dieser Grundstücke (Bruchteilseigentum nach Par. 1008 ff des Bürgerlichen Gesetzbuchs (BGB), muss das Grundstück nicht in einem separaten Grundbuch geführt werden. Vielmehr wird das dienende Grundstück in ideellen Miteigentumsanteilen auf den Grundbuchblättern der herrschenden Grundstücke gebucht.");
            Liste.Add("1303", "Anteil am ungetrennten Hofraum", "Hierbei handelt es sich um die Buchung des Anteils am ungetrennten Hofraum.");
            // The 14xx codes subdivide the 13xx shares again and keep the same last digit, so 1401
            // pairs with 1301, 1402 with 1302 and 1403 with 1303.
            Liste.Add("1401", "Aufgeteilter Anteil Wohnungs-/Teileigentum", "Hier wurde der mit dem Sondereigentum verbundene Miteigentumsanteil (Wohnungs-/Teileigentum) nochmals unterteilt. Die vorgenommene Grundbucheintragung deutet auf eine Untergemeinschaft innerhalb der Gesamtgemeinschaft hin. Es handelt sich um eine Buchungsart für das Fiktive Blatt.");
            Liste.Add("1402", "Aufgeteilter Anteil Miteigentum Par. 3 Abs. 4 GBO", "Hier wurde der Miteigentumsanteil nach Par. 3 (4) GBO nochmals unterteilt. Die vorgenommene Grundbucheintragung deutet auf eine Untergemeinschaft innerhalb der Gesamtgemeinschaft hin. Es handelt sich um eine Buchungsart für das Fiktive Blatt.");
            Liste.Add("1403", "Aufgeteilter Anteil am ungetrennten Hofraum", "Hier wurde der Anteil an ungeteiltem Hofraum nochmals unterteilt. Die vorgenommene Grundbucheintragung deutet auf eine Untergemeinschaft innerhalb der Gesamtgemeinschaft hin. Es handelt sich um eine Buchungsart für das Fiktive Blatt.");
            // The 15xx codes repeat the pattern one level further as shares of shares. They are
            // again matched by last digit to 1301 to 1303.
            Liste.Add("1501", "Anteil an Wohnungs-/Teileigentumsanteil", "Hier wird der Anteil an dem Wohnungs-/Teileigentumsanteil im Grundbuch eingetragen.");
            Liste.Add("1502", "Anteil an Miteigentumsanteil Par. 3 Abs. 4 GBO", "Hier wird der Anteil an dem Miteigentumsanteil nach Par. 3 Abs. 4 GBO im Grundbuch eingetragen");
            Liste.Add("1503", "Anteil am Anteil zum ungetrennten Hofraum", "Hier wird der Anteil an dem Anteil an dem ungetrennten Hofraum im Grundbuch eingetragen.");
            // From 2101 on, the codes cover rights rather than plots. 2101 to 2110 are the
            // individual kinds of right.
            Liste.Add("2101", "Erbbaurecht", "Veräußerliches und vererbliches grundstücksgleiches Recht, auf oder unter der Erdoberfläche eines (in der Regel) fremden Grundstücks ein Bauwerk zu haben.");
            Liste.Add("2102", "Untererbbaurecht", "Untererbbaurecht ist das Erbbaurecht an einem Erbbaurecht. Hier ist der Belastungsgegenstand nicht das Grundstück, sondern das auf diesem lastenden Erbbaurecht.");
            Liste.Add("2103", "Gebäudeeigentum", "Das Gebäudeeigentum an einem Grundstück als Ganzes zur Errichtung und Nutzung eines Gebäudes.");
            Liste.Add("2104", "Fischereirecht", "Fischereirecht ist die Befugnis, in einem Binnengewässer (See, Teich, Fluß, Bach) Fische, Krebse und andere nutzbare Wassertiere (z.B. Muscheln, Frösche), die nicht Gegenstand des Jagdrechts sind, zu hegen und sich anzueignen.");
            Liste.Add("2105", "Bergwerksrecht", "Bergwerksrecht ist das ausschließliche Recht, in einem bestimmten Feld die in der Bewilligung bezeichneten Bodenschätze aufzusuchen und zu gewinnen (Par.9 I, Par. 8 BBergG vom 13.08.1980, BGBl. I 1310).");
            // 2106 and 2107 leave the exact kind of right to a separate attribute, 'Ergänzung der
            // Buchung', which their descriptions name and this list does not hold.
            Liste.Add("2106", "Nutzungsrecht", "Hierunter sind alle Nutzungsrechte zu verstehen, die im Bestandsverzeichnis eingetragen werden, unabhängig von ihrer öffentlich- oder privatrechtlichen Natur. Die nähere Bezeichnung des Nutzungsrechts ergibt sich aus dem Attribut 'Ergänzung der Buchung'.");
            Liste.Add("2107", "Realgewerberecht", "Hierbei handelt es sich um die frei veräußerliche und vedrerbliche Befugnis zum Betrieb eines bestimmten Gewerbes, die mit dem Besitz einer Liegenschaft verbunden sein kann aber nicht zwingend an ein bestimmtes Grundstücks gebunden sein muss. Die nähere Bezeichnung des Nutzungsrechts ergibt sich aus dem Attribut 'Ergänzung der Buchung'.");
            Liste.Add("2108", "Gemeinderecht", "Gemeinderecht ist das Recht zur Nutzung eines gemeinschftlichen Grundstücks. Die näheren Angaben zu diesem Recht sind in privatrechtlichen Verträgen enthalten.");
            Liste.Add("2109", "Stavenrecht", "Ist ein mit dem Erbbaurecht vergleichbares Recht in den nordfriesischen Küstenregionen.");
            // 2110 is added with an empty description string, as are 4100 and 5201 to 5203, so for
            // these keys only the name carries text.
            Liste.Add("2110", "Hauberge", "");
            // The 22xx block mirrors the 11xx aggregates for rights. These are summaries of shares
            // marked as Fiktive Blatt types, with 2201 to 2205 tied by name to Erbbaurecht,
            // Untererbbaurecht, the Par. 3 Abs. 4 case, the Körperschaft case and Gebäudeeigentum.
            Liste.Add("2201", "Aufgeteiltes Erbbaurecht WEG", "Diese Buchungsart ist die Zusammenfassung aller Anteile eines Erbbaurechts, die auf mehreren Grundbuchblättern gebucht sind. Es handelt sich hier um eine Buchungsart für das Fiktive Blatt.");
            Liste.Add("2202", "Aufgeteiltes Untererbbaurecht WEG", "Diese Buchungsart ist die Zusammenfassung aller Anteile eines Untererbbaurechts, die auf mehreren Grundbuchblättern gebucht sind. Es handelt sich hier um eine Buchungsart für das Fiktive Blatt.");
            Liste.Add("2203", "Aufgeteiltes Recht Par. 3 Abs. 4 GBO", "Diese Buchungsart ist die Zusammenfassung aller dienenden Miteigentumsanteile eines Erbbaurechts. Es handelt sich hier um eine Buchungsart für das Fiktive Blatt.");
            Liste.Add("2204", "Aufgeteiltes Recht, Körperschaft", "Diese Buchungsart ist die Zusammenfassung aller auf den Grundbuchblättern der herrschenden Grundstücke gebuchten Nutzanteile an einer Körperschaft. Es handelt sich hier um eine Buchungsart für das Fiktive Blatt. Eine Körperschaft besteht aus einem Verband von Mitgliedern, deren Mitgliedschaft an landesrechtliche (meistens altrechtliche ) und persönliche Merkmale gebunden ist; die Mitglieder haben das Recht zur Nutzung des Grundstücks in einem bestimmten Umfang (z.B. Körperschaftswaldungen).");
            Liste.Add("2205", "Aufgeteiltes Gebäudeeigentum", "Diese Buchungsart ist die Zusammenfassung aller Anteile eines Gebäudeeigentums, die auf mehreren Grundbuchblättern gebucht sind. Es handelt sich hier um eine Buchungsart für das Fiktive Blatt.");
            // 2301 to 2305 are the individual shares that 2201 to 2205 collect, matched by last
            // digit. For example, 2302 is the share counterpart of 2202.
            Liste.Add("2301", "Wohnungs-/Teilerbbaurecht", "Wohnungs-/Teilerbaurechte können nach Par. 30 WEG unter Anwendung der Par. 3, 8 WEG begründet werden, wobei an die Stelle des Miteigentums am Grundstück die Mitberechtigung nach Bruchteilen an einem Erbbaurecht tritt, mit welchem das Sondereigentum an der Wohnung bzw. den nicht zu Wohnzwecken dienenden Räumen verbunden wird.");
            Liste.Add("2302", "Wohnungs-/Teiluntererbbaurecht", "Wohnungs-/Teiluntererbbaurecht ist die Aufteilung eines Untererbbaurechts analog Par. 30 WEG.");
            Liste.Add("2303", "Erbbaurechtsanteil Par. 3 Abs. 4 GBO", "Ein Erbbaurechtsanteil nach Par. 3 Abs. 4 der Grundbuchordnung (GBO) ist ein Miteigentum an einem dienenden Erbbaurecht.");
            Liste.Add("2304", "Anteiliges Recht, Körperschaft", "Eintragung eines Anteils an dem Recht - Körperschaft nach Par. 9 GBO im Grundbuch des jeweils herrschenden Grundstückes, dabei besteht die Körperschaft aus einem Verband von Mitgliedern, deren Mitgliedschaft an gebietliche und persönliche Merkmale geknüpft ist (z. B. Körperschaftswaldungen).");
            Liste.Add("2305", "Anteil am Gebäudeeigentum", "Ist der Anteil des Nutzungsberechtigten für die Nutzung des auf dem Grundstück stehenden Gebäudes.");
            // 2401 to 2405 subdivide the 23xx shares again, matched by last digit, as 1401 to 1403
            // do for land.
            Liste.Add("2401", "Aufgeteilter Anteil Wohnungs-/Teilerbbaurecht", "Hierbei wurde der Anteil an einem Wohnungs-/Teilerbbaurecht nochmals unterteilt. Es handelt sich um eine Buchungsart für das Fiktive Blatt.");
            Liste.Add("2402", "Aufgeteilter Anteil Wohnungs-/Teiluntererbbaurecht", "Hierbei wurde der Anteil an einem Wohnungs-/Teiluntererbbaurecht nochmals unterteilt. Es handelt sich um eine Buchungsart für das Fiktive Blatt.");
            Liste.Add("2403", "Aufgeteilter Erbbaurechtsanteil Par. 3 Abs. 4 GBO", "Hierbei wurde der Anteil an einem Erbbaurechtsanteil nochmals unterteilt. Es handelt sich um eine Buchungsart für das Fiktive Blatt.");
            Liste.Add("2404", "Aufgeteiltes anteiliges Recht, Körperschaft", "Hierbei wurde der Anteil an einem anteiligem Recht Körperschaft nochmals unterteilt. Es handelt sich um eine Buchungsart für das Fiktive Blatt.");
            Liste.Add("2405", "Aufgeteilter Anteil am Gebäudeeigentum", "Hierbei wurde der Anteil an einem Gebäudeeigentum nochmals unterteilt. Es handelt sich um eine Buchungsart für das Fiktive Blatt.");
            // 2501 to 2505 are shares of those shares, the counterpart of 1501 to 1503 for rights.
            Liste.Add("2501", "Anteil am Wohnungs-/Teilerbbaurechtsanteil", "Hier wird der Anteil an dem Wohnungs-/Teilerbbaurechtsanteil im Grundbuch eingetragen.");
            Liste.Add("2502", "Anteil am Wohnungs-/Teiluntererbbaurechtsanteil", "Hier wird der Anteil an dem Wohnungs-/Teiluntererbbaurechtsanteil im Grundbuch eingetragen.");
            Liste.Add("2503", "Anteil am Erbbaurechtsanteil Par. 3 Abs. 4 GBO", "Hier wird der Anteil an dem Erbbaurechtsanteil im Grundbuch eingetragen.");
            Liste.Add("2504", "Anteil am anteiligen Recht, Körperschaft", "Hier wird der Anteil an dem anteiligen Recht Körperschaft im Grundbuch eingetragen.");
            Liste.Add("2505", "Anteil am Anteil zum Gebäudeeigentum", "Hier wird der Anteil an dem Anteil zum Gebäudeeigentum im Grundbuch eingetragen.");
            // The remaining codes 3100, 4100, 5101, 5200 to 5203 and 6101 have no aggregated or
            // subdivided counterparts in this list.
            Liste.Add("3100", "Vermerk subjektiv dinglicher Rechte (Par. 9 GBO)", "Der Vermerk ist ein Hinweis auf eine in Abteilung II des Grundbuchs des dienenden Grundstücks eingetragene Belastung. Er selbst ist kein Recht; seine Eintragung sichert lediglich, dass bei einer Aufhebung des Rechts im Grundbuch des dienenden Grundstücks die Bewilligung derer erforderlich ist, die der Rechtsänderung nach Par. 876 S. 2, 877, 888 BGB zustimmen müssen.");
            Liste.Add("4100", "Stockwerkseigentum", "");
            Liste.Add("5101", "Von Buchungspflicht befreit Par. 3 Abs. 2 GBO", "Grundstücke nach Par. 3 Abs. 2 sind von der Buchungspflicht befreit und werden auf dem Katasterblatt gebucht.");
            // 5200 is the general entry. 5201 to 5203 follow it as named variants, each without a
            // description.
            Liste.Add("5200", "Anliegerflurstück", "Ein Flurstück dessen Teilflächen den anliegenden Flurstücken zugerechnet wird.");
            Liste.Add("5201", "Anliegerweg", "");
            Liste.Add("5202", "Anliegergraben", "");
            Liste.Add("5203", "Anliegerwasserlauf, Anliegergewässer", "");
            // 6101 is the highest key. Any key outside the added set, such as the four-space
            // default, has no entry here.
            Liste.Add("6101", "Nicht gebuchtes Fischereirecht", "Das nicht gebuchte Fischereirecht wird nach Wasserrecht im Fischwasserkataster nachgewiesen und ist im Grundbuch nicht gebucht.");
        }

        #endregion Werteliste.

        /// <summary>
        /// Passes a key of four spaces, the same length as the real codes but matching none of
        /// them, so a new instance starts without a listed value.
        /// </summary>
        public AX_Buchungsart_Buchungsstelle()
            : this("    ")
        {
        }

        /// <summary>
        /// Private, so callers cannot choose a key at construction and must go through the public
        /// constructor. The key, the element name buchungsart and the short code BAR all go to the
        /// base class.
        /// </summary>
        private AX_Buchungsart_Buchungsstelle(string Schlüssel)
            : base(Schlüssel, "buchungsart", "BAR")
        {
            // Points the instance at the shared static list instead of building its own, so every
            // instance looks codes up in the one table filled above.
            InterneListe = Liste;
        }
    }
}
