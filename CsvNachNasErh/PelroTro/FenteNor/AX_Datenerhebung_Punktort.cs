/*
 * Maps four-character keys to German descriptions of how a point's coordinates were obtained. The
 * table is built once in the static constructor, and each instance gets a reference to it through
 * InterneListe. Instances are created either from a key plus element names or from an XML reader
 * handled by the base class, and Write_XML writes the element back as a single line. Brauchbar is
 * a separate static check on a raw key string: it decides from a fixed set of keys plus a string
 * range whether the key marks usable coordinates, without consulting the table.
 */
namespace PelroTro.FenteNor
{
    using System.Text;
    using System.Xml;

    /// <summary>
    /// Attribut: description
    /// <para>Art des Attributs: :C</para>
    /// <para>Struktur: Datentyp</para>
    /// <para>Name des Datentyps: AX_Datenerhebung_Punktort</para>
    /// <para></para>
    /// </summary>
    public sealed class AX_Datenerhebung_Punktort : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// Single table shared by every instance of this type; instances keep only a reference to
        /// it through InterneListe, so a change to the table is seen by all of them.
        /// </summary>
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        /// <summary>
        /// Runs once, before the first instance is created or any static member such as Brauchbar
        /// is used, so Liste is already filled when a constructor assigns it to InterneListe.
        /// </summary>
        static AX_Datenerhebung_Punktort()
        {
            // The table comes from the shared factory on the base class and is then filled key by
            // key; the leading digits of the keys group related entries, e.g. 01xx for the GNSS
            // entries and 42xx for cadastral maps digitized by scale band.
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("0100", "Aus GNSS-Messung");
            Liste.Add("0110", "Aus langzeitstatischer GNSS-Messung");
            Liste.Add("0120", "Aus statischer GNSS-Messung");
            Liste.Add("0130", "Aus Echtzeit-GNSS-Messung");
            Liste.Add("0200", "Aus trigonometrischer Messung im TP-Netz");
            Liste.Add("0210", "Aus lokaler trigonometrischer Messung (innerhalb einer Punktgruppe)");
            // Entries 1010 to 1040 grade cadastral survey by positional accuracy; only 1010 and
            // 1020 are accepted by Brauchbar, while 1030 and 1040 fall to its default branch and
            // give false.
            Liste.Add("1000", "Aus Katastervermessung ermittelt");
            Liste.Add("1010", "Aus Katastervermessung mit höchster Lagegenauigkeit (NW)");
            Liste.Add("1020", "Aus Katastervermessung mit hoher Lagegenauigkeit (NW)");
            Liste.Add("1030", "Aus Katastervermessung mit mittlerer Lagegenauigkeit (NW)");
            Liste.Add("1040", "Aus Katastervermessung mit unzureichender Lagegenauigkeit (NW)");
            Liste.Add("1080", "Aus Vermessung mit unterer Positionsgenauigkeit");
            Liste.Add("1100", "Aufgrund Anforderungen mit Netzanschluss ermittelt");
            Liste.Add("1200", "Aufgrund Anforderungen mit Bezug zur Flurstücksgrenze ermittelt");
            Liste.Add("1300", "Aufgrund Anforderungen des LiegVermErlasses ermittelt");
            Liste.Add("1400", "Aufgrund Anforderungen des Fortführungerlasses II ermittelt");
            Liste.Add("1500", "Aufgrund Anforderungen älterer Vorschriften ermittelt");
            Liste.Add("1600", "Auf einheitlichem und eindeutigem Raumbezug basierend (E-Koord.)");
            Liste.Add("1610", "Auf bislang einheitlichem Raumbezug basierend ermittelt (B-Koord.)");
            Liste.Add("1620", "Auf früher gültigem Raumbezug basierend ermittelt(T-Koord.)");
            Liste.Add("1630", "Aufgrund Anforderungen des AP-Erlasses");
            Liste.Add("1640", "Aufgrund Anforderungen der LiVermA M-V, basierend auf AP-Feld");
            Liste.Add("1650", "Aufgrund Anforderungen der LiVermA M-V");
            Liste.Add("1700", "Aufgrund Anforderungen des LiegVermErlasses LSA");
            Liste.Add("1710", "Aufgrund Anforderungen der Anleitung für die Ausführung von Neuvermessungen, 1953, DDR");
            Liste.Add("1720", "Aufgrund Anforderungen der Liegenschaftsvermessungsordnung 112/82, DDR");
            Liste.Add("1800", "Aus Koordinatentransformation ermittelt");
            Liste.Add("1900", "Aus sonstiger Vermessung ermittelt");
            Liste.Add("2000", "Aus Luftbildmessung oder Fernerkundungsdaten ermittelt");
            Liste.Add("3000", "Aus Netzvermessung ermittelt");
            Liste.Add("3100", "Aufgrund Anforderungen des Festpunktfelderlasses ermittelt");
            Liste.Add("3200", "Aufgrund Anforderungen des Polygonpunktfelderlasses ermittelt");
            Liste.Add("3300", "Aus Polygonierungsmessung");
            Liste.Add("4000", "Aus Katasterunterlagen und Karten für graphische Zwecke ermittelt");
            Liste.Add("4100", "Aus Katasterzahlen für graphische Zwecke ermittelt");
            Liste.Add("4200", "Aus Katasterkarten digitalisiert");
            // None of the 4xxx digitizing keys appears in Brauchbar, and all of them sort above
            // 0210, so every one of them is reported as not usable.
            Liste.Add("4210", "Aus Katasterkarten digitalisiert, Kartenmaßstab M größer gleich 1 zu 1000");
            Liste.Add("4220", "Aus Katasterkarten digitalisiert, Kartenmaßstab 1 zu 1000 größer M größer gleich 1 zu 2000");
            Liste.Add("4230", "Aus Katasterkarten digitalisiert, Kartenmaßstab 1 zu 2000 größer M größer gleich 1 zu 3000");
            Liste.Add("4240", "Aus Katasterkarten digitalisiert, Kartenmaßstab 1 zu 3000 größer M größer gleich 1 zu 5000");
            Liste.Add("4250", "Aus Katasterkarten digitalisiert, Kartenmaßstab 1 zu 5000 größer M");
            Liste.Add("4260", "Mit sonstigen geometrischen Bedingungen und/oder Homogenisierung (M größer gleich 1 zu 1000)");
            Liste.Add("4270", "Mit Berechnung oder Abstandsbedingung (M größer gleich 1 zu 1000)");
            Liste.Add("4280", "Mit sonstigen geometrischen Bedingungen und/oder Homogenisierung (M kleiner 1 zu 1000)");
            Liste.Add("4290", "Mit Berechnung oder Abstandsbedingungen (M kleiner 1 zu 1000)");
            Liste.Add("4300", "Aus sonstigen Unterlagen digitalisiert");
            Liste.Add("4310", "Aus sonstigen Unterlagen digitalisiert, Kartenmaßstab M größer gleich 1 zu 1000");
            Liste.Add("4320", "Aus sonstigen Unterlagen digitalisiert, Kartenmaßstab 1 zu 1000 größer M größer gleich 1 zu 2000");
            Liste.Add("4330", "Aus sonstigen Unterlagen digitalisiert, Kartenmaßstab 1 zu 2000 größer M größer gleich 1 zu 3000");
            Liste.Add("4340", "Aus sonstigen Unterlagen digitalisiert, Kartenmaßstab 1 zu 3000 größer M größer gleich 1 zu 5000");
            Liste.Add("4350", "Aus sonstigen Unterlagen digitalisiert, Kartenmaßstab 1 zu 5000 größer M");
            Liste.Add("4360", "Aus sonstigen Unterlagen digitalisiert, mit sonstigen geometrischen Bedingungen und/oder Homogenisierung (M größer gleich 1 zu 1000)");
            Liste.Add("4370", "Aus sonstigen Unterlagen digitalisiert, Mit Berechnung oder Abstandsbedingung (M größer gleich 1 zu 1000)");
            Liste.Add("4380", "Aus sonstigen Unterlagen digitalisiert, Mit sonstigen geometrischen Bedingungen und/oder Homogenisierung (M kleiner 1 zu 1000)");
            Liste.Add("4390", "Aus sonstigen Unterlagen digitalisiert, Mit Berechnung oder Abstandsbedingungen (M kleiner 1 zu 1000)");
            // The 5xxx entries describe height determination; Brauchbar accepts all four of them
            // (5000, 5100, 5200, 5500).
            Liste.Add("5000", "Aus Nivellement");
            Liste.Add("5100", "Aus Präzisionsnivellement");
            Liste.Add("5200", "Aus Präzisionsnivellement (nur eine Messungsrichtung)");
            Liste.Add("5500", "Höhe aus Laserscannermessung");
            Liste.Add("6000", "Aus satellitengeodätischer Messung und Addition einer Undulation");
            Liste.Add("7000", "Aus trigonometrischer Messung");
            Liste.Add("8000", "Aus analoger Unterlage abgeleitet");
            Liste.Add("8100", "Aus näherungsweiser Berechnung oder Transformation");
            Liste.Add("8200", "Aus Stereo-Auswertung von Luftbildern");
            Liste.Add("8300", "Graphisch bestimmt");
            // Catch-all for an unspecifiable source; Brauchbar sends it to the default branch and
            // returns false.
            Liste.Add("9998", "Nach Quellenlage nicht zu spezifizieren");
        }


        /// <summary>
        /// Liefert true, wenn der Schlüssel brauchbare Koordinaten anzeigt
        /// </summary>
        /// <param name="Herkunft"></param>
        /// <returns></returns>
        public static bool Brauchbar(string Herkunft)
        {
            bool Res;
            // Works on the raw key only and never looks at Liste; case labels match exact strings,
            // so a key with extra spaces or another length can only reach the default branch.
            switch (Herkunft)
            {
                // Four spaces is the blank key the parameterless constructors of the sibling code
                // lists pass, and the value Herkunft returns when there are no process steps; it
                // is listed explicitly, although the default branch would also give false.
                case "    ":
                    Res = false;
                    break;
                // Exact keys accepted as usable; neighbours in the same group are not, e.g. 1600
                // returns true while 1610 and 1620 return false, and 1700 is accepted but 1710 and
                // 1720 are not.
                case "1000":
                case "1010":
                case "1020":
                case "1100":
                case "1200":
                case "1300":
                case "1400":
                case "1600":
                case "1630":
                case "1640":
                case "1650":
                case "1700":
                case "3000":
                case "3100":
                case "3200":
                case "3300":
                case "5000":
                case "5100":
                case "5200":
                case "5500":
                case "6000":
                    Res = true;
                    break;
                default:
                    // The 01xx and 02xx entries are accepted by a string range instead of case
                    // labels. String.Compare orders equal-length digit strings like numbers, so
                    // 0130 lies between 0100 and 0210 and gives true, while 1030 compares greater
                    // than 0210 and gives false. A null key also lands here, compares less than
                    // any string and gives false. Because the test is on order, not on the table,
                    // any string that sorts inside the bounds is accepted.
                    if (string.Compare(Herkunft, "0100") >= 0 && string.Compare(Herkunft, "0210") <= 0)
                        Res = true;
                    else
                        Res = false;
                    break;
            }
            return Res;
        }

        /// <summary>
        /// Konstruktor für \Alkis\AA_Objektartenbereich_Punktort\AX_Punktort_AP_Pun\herkunft
        /// </summary>
        /// <param name="Schlüssel">Schlüssel</param>
        public AX_Datenerhebung_Punktort(string Schlüssel, string xmlBezeichnung, string KurzBezeichnung)
            : base(Schlüssel, xmlBezeichnung, KurzBezeichnung)
        {
            // Attaches the shared static table after the base constructor has taken the key; this
            // constructor does not check the key against Liste, so an unknown key is not rejected
            // here.
            InterneListe = Liste;
        }

        /// <summary>
        /// Konstruktor für \Alkis\AA_Objektartenbereich_Punktort\AX_Punktort_AP_Pun\herkunft
        /// </summary>
        /// <param name="xmlNN">xmlNode</param>
        public AX_Datenerhebung_Punktort(XmlNode xmlNN, string KurzBezeichnung)
            : this(new XmlNodeReader(xmlNN), KurzBezeichnung)
        {
        }

        /// <summary>
        /// Einlesen der XML-Datei, und übernehmen der Daten
        /// </summary>
        /// <param name="xmlR">xmlFile reader</param>
        public AX_Datenerhebung_Punktort(XmlReader xmlR, string KurzBezeichnung)
            : base(xmlR, KurzBezeichnung)
        {
            // Instances read from XML get the same shared table, including those built from an
            // XmlNode, which arrive here wrapped in an XmlNodeReader.
            InterneListe = Liste;
        }

        /// <summary>
        /// Schreiben der Daten in XML
        /// </summary>
        /// <param name="xml_out">XML Ausgabe</param>
        /// <param name="tabs">Einzurückender Text</param>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // The code list elements (AX_Datenerhebung_Punktort, AX_Datenerhebung) get no
            // namespace prefix; any other name, such as a description created with
            // "description", is written with the gco prefix.
            if (xmlBezeichnung.StartsWith("AX_Datenerhebung"))
                xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">" + Text + "</" + xmlBezeichnung + ">");
            else
                xml_out.AppendLine(tabs + "<gco:" + xmlBezeichnung + ">" + Text + "</gco:" + xmlBezeichnung + ">");
        }
    }
}
