/*
 * Code table for the kind of a register sheet. Unlike the other key lists here it is not built
 * from an XML node. The public constructor creates an instance holding a key of four spaces
 * through the private constructor, which passes the element name blattart and the short code BLT
 * to the base.
 */
namespace PelroTro.FenteNor
{
    public sealed class AX_Blattart_Buchungsblatt : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Blattart_Buchungsblatt()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", "Grundbuchblatt", "Ein Grundbuchblatt ist ein Buchungsblatt, das die Buchung im Grundbuch enthält.");
            Liste.Add("2000", "Katasterblatt", "Ein Katasterblatt ist ein Buchungsblatt, das die Buchung im Liegenschaftskataster enthält.");
            Liste.Add("3000", "Pseudoblatt", "Ein Pseudoblatt ist ein Buchungsblatt, das die Buchung, die bereits vor Eintrag im Grundbuch Rechtskraft erlangt hat, enthält (z.B. Übernahme von Flurbereinigungsverfahren, Umlegungsverfahren).");
            Liste.Add("4000", "Erwerberblatt", "Ein Erwerberblatt ist ein Buchungsblatt, das die Buchung, die bereits im Liegenschaftskataster, aber noch nicht im Grundbuch gebucht ist, enthält (Buchungsvorschlag für die Grundbuchverwaltung). Pseudoblatt und Erwerberblatt werden nach Eintragung in das Grundbuch historisch.");
            Liste.Add("5000", "Fiktives Blatt", "Das fiktive Blatt enthält die aufgeteilten Grundstücke und Rechte als Ganzes. Es bildet um die Miteigentumsanteile eine fachliche Klammer.");
        }
        /// <summary>
        /// The placeholder key of four spaces matches none of the five list entries.
        /// </summary>
        public AX_Blattart_Buchungsblatt() :
                this("    ")
        {

        }
        /// <summary>
        /// Private, so code outside this type can only obtain the placeholder instance; the key is
        /// fixed at construction through the base.
        /// </summary>
        private AX_Blattart_Buchungsblatt(string Schlüssel) :
                base(Schlüssel, "blattart", "BLT")
        {
            InterneListe = Liste;
        }

    }
}
