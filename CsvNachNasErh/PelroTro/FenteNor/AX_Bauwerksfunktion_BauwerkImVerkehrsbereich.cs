/*
 * Code table for the function of a structure in the traffic area, built once in a static
 * constructor and attached to each instance after the base has read the key from the node.
 * AX_BauwerkImVerkehrsbereich creates it for the bauwerksfunktion element and switches on its
 * Schlüssel to choose area, line and text signatures. A key added here therefore renders nothing
 * there until a matching case is added there too.
 */
using System;
using System.Xml;

namespace PelroTro.FenteNor
{
    public sealed class AX_Bauwerksfunktion_BauwerkImVerkehrsbereich : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// Private and static, so one list serves every instance of this sealed type.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Bauwerksfunktion_BauwerkImVerkehrsbereich()
        {
            // Each entry is key, short text and definition; the definitions for 1803 and 1830
            // begin with a tab character, which stays part of the stored string.
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1800", "Brücke", "'Brücke' ist ein Bauwerk zum Zweck der Überführung eines Verkehrsweges über einen anderen Verkehrsweg oder über ein Gewässer sowie zur Überführung über ein tieferliegendes Gelände.");
            Liste.Add("1801", "Mehrstöckige Brücke", "'Mehrstöckige Brücke' ist eine Brücke, die mit Verkehrswegen in mehreren Etagen ausgestattet ist.");
            Liste.Add("1802", "Bogenbrücke", "'Bogenbrücke' ist eine Brücke, bei der das Tragwerk aus Bögen besteht.");
            Liste.Add("1803", "Fachwerkbrücke", "\t'Fachwerkbrücke' ist eine Brücke, bei der das Tragwerk aus starr zusammengesetzten Tragbalken (Holz oder Metall) besteht.");
            Liste.Add("1804", "Hängebrücke", "'Hängebrücke' ist eine Brücke, bei der das Tragwerk von Hängegurten (Kabel) an einem oder mehreren Pylonen gehalten wird.");
            Liste.Add("1805", "Pontonbrücke", "'Pontonbrücke' ist eine Behelfsbrücke, die sich aus kastenförmigen Schwimmkörpern zusammensetzt.");
            Liste.Add("1806", "Drehbrücke", "'Drehbrücke' ist eine Brücke, bei der sich das Tragwerk um einen senkrechten Zapfen (Königsstuhl) dreht.");
            Liste.Add("1807", "Hebebrücke", "'Hebebrücke' ist eine Brücke, bei der das Tragwerk an Seilen oder Ketten emporgehoben wird.");
            Liste.Add("1808", "Zugbrücke", "'Zugbrücke' ist eine Brücke, bei der das Tragwerk um eine waagerechte Achse hochgeklappt wird.");
            Liste.Add("1810", "Landebrücke", "");
            Liste.Add("1820", "Steg", "'Steg' ist ein Bauwerk, das Fußgängern den Übergang über ein Gewässer ermöglicht.");
            Liste.Add("1830", "Hochbahn, Hochstraße", "\t'Hochbahn, Hochstraße' ist ein brückenartiges, aufgeständertes Verkehrsbauwerk.");
            Liste.Add("1840", "Brückenpfeiler", "");
            Liste.Add("1845", "Widerlager", "");
            Liste.Add("1850", "Brückenjoch", "");
            Liste.Add("1870", "Tunnel, Unterführung", "'Tunnel, Unterführung' ist ein künstlich angelegtes unterirdisches Bauwerk, das im Verlauf von Verkehrswegen durch Bergmassive oder unter Flussläufen, Meerengen, städt. Bebauungen u. a. hindurchführt.");
            Liste.Add("1880", "Schutzgalerie", "'Schutzgalerie' ist eine in der Regel arkadenartige Überbauung von Verkehrswegen, die zum Schutz gegen Lawinen, Schneeverwehungen und Steinschlägen sowie zum Schutz gegen Emission dient.");
            Liste.Add("1890", "Schleusenkammer", "'Schleusenkammer' ist eine Einrichtung zur Überführung von Wasserfahrzeugen zwischen Gewässern mit unterschiedlichen Wasserspiegelhöhen.");
            Liste.Add("1900", "Durchfahrt", "'Durchfahrt' ist eine Stelle, an der mit Fahrzeugen durch ein Bauwerk (z.B. ein Turm, eine Mauer) hindurch gefahren werden kann.");
            Liste.Add("1910", "Anflugbefeuerung", "");
            // 9999 is the catch-all key; AX_BauwerkImVerkehrsbereich maps it to its own area
            // signature and to the label sB.
            Liste.Add("9999", "Sonstiges", "'Sonstiges' bedeutet, dass die Bauwerksfunktion bekannt, aber nicht in der Attributwertliste aufgeführt ist.");
        }

        #region Construction PelroTro.FenteNor
        /// <summary>
        /// Assigns the shared table only after the base constructor has processed the node, so
        /// InterneListe points at it from this body onward.
        /// </summary>
        public AX_Bauwerksfunktion_BauwerkImVerkehrsbereich(XmlNode xmlNN, String KurzBezeichnung) :
                base(xmlNN, KurzBezeichnung)
        {
            InterneListe = Liste;
        }
        #endregion

    }
}
