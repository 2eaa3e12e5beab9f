/*
 * Code list for the category of a cable car or suspension railway. A static table of six keys,
 * each with a name and a description, is filled once. Every instance built from an XML node points
 * its InterneListe at that shared table.
 */
using System.Xml;
using PelroTro.FenteNor;

namespace PelroTro.FenteNor
{

    //Attribut = AX_Bahnkategorie_Seilbahn_Schwebebahn;

    /// <summary>
    /// GDV_Code="BKT_Code"
    /// 
    /// Stand: 23.04.2012
    /// Herausgeber: AdV
    ///
    /// CodeName="AX_Bahnkategorie_Seilbahn_Schwebebahn"
    /// </summary>
    public sealed class AX_Bahnkategorie_SeilbahnSchwebebahn : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Bahnkategorie_SeilbahnSchwebebahn()
        {
            // Keys run from 2100 to 2600 in steps of 100, and there is no 9999 entry, unlike the
            // list for shipping-traffic facilities.
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(6);
            // AX_SeilbahnSchwebebahn.PosSignatur pairs these keys: 2100 with 2200 and 2300 with
            // 2400 each share a line symbol, while 2500 and 2600 get their own.
            Liste.Add("2100", "Luftseilbahn, Großkabinenbahn", "'Luftseilbahn, Großkabinenbahn' ist die Bezeichnung für eine Seilbahn, die Personen befördert und Güter transportiert. Die Kabinen und Transporteinrichtungen werden an einem Zugseil über ein Tragseil fortbewegt.");
            Liste.Add("2200", "Kabinenbahn, Umlaufseilbahn", "'Kabinenbahn, Umlaufseilbahn' ist die Bezeichnung für eine Seilbahn zur Beförderung von Personen und zum Transport von Gütern. Die Wagen oder Kabinen sind an einem umlaufenden Seil festgeklemmt.");
            Liste.Add("2300", "Sessellift", "'Sessellift' ist die Bezeichnung für eine Seilbahn zur Beförderung von Personen in Sitzen ohne Kabinenverkleidung.");
            Liste.Add("2400", "Ski-, Schlepplift", "'Ski-, Schlepplift' ist die Bezeichnung für eine Seilbahn, mit der Skifahrer stehend den Berg hinauf gezogen werden");
            Liste.Add("2500", "Schwebebahn", "'Schwebebahn' ist die Bezeichnung für eine Bahn, bei der elektrisch angetriebene Fahrzeuge unter einer Fahrschiene hängen.");
            Liste.Add("2600", "Materialseilbahn", "'Materialseilbahn' ist die Bezeichnung für eine Seilbahn, die ausschließlich Güter transportiert.");
        }
        /// <summary>
        /// Callers in AX_SeilbahnSchwebebahn pass "BKT" as the short tag; the shared list is
        /// attached after the base constructor has run.
        /// </summary>
        public AX_Bahnkategorie_SeilbahnSchwebebahn(XmlNode xmlNN, string KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        { this.InterneListe = Liste; }
    }
}
