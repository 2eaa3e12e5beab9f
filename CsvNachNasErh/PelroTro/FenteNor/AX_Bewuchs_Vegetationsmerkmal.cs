/*
 * Defines the code list for vegetation growth. Each key has a label, and most also have a German
 * definition. The static constructor builds the table once, before the type is first used, and
 * every instance built from an XML node and short name shares it through InterneListe.
 * AX_Vegetationsmerkmal switches on these keys to choose its symbols.
 */
using System.Xml;
namespace PelroTro.FenteNor
{
    public sealed class AX_Bewuchs_Vegetationsmerkmal : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Bewuchs_Vegetationsmerkmal()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            // The single-tree keys 1011 and 1012 get only point symbols in AX_Vegetationsmerkmal,
            // while the stand keys 1021 to 1023 also get area 1560.
            Liste.Add("1011", "Nadelbaum", "'Nadelbaum' beschreibt die Zugehörigkeit eines einzeln stehenden Baumes zur Gruppe der Nadelhölzer.");
            Liste.Add("1012", "Laubbaum", "'Laubbaum' beschreibt die Zugehörigkeit eines einzeln stehenden Baumes zur Gruppe der Laubhölzer.");
            Liste.Add("1021", "Baumbestand, Laubholz", "'Baumbestand, Laubholz' beschreibt den Bewuchs einer Vegetationsfläche mit Laubbäumen.");
            Liste.Add("1022", "Baumbestand, Nadelholz", "'Baumbestand, Nadelholz' beschreibt den Bewuchs einer Vegetationsfläche mit Nadelbäumen.");
            Liste.Add("1023", "Baumbestand, Laub- und Nadelholz", "'Baumbestand, Laub- und Nadelholz' beschreibt den Bewuchs einer Vegetationsfläche mit Laub- und Nadelbäumen.");
            Liste.Add("1100", "Hecke", "'Hecke' besteht aus einer Reihe dicht beieinander stehender, meist wildwachsender Sträucher.");
            // 1101 to 1103 have no definition, only a label; AX_Vegetationsmerkmal still gives
            // each a separate placement rule, 2009 to 2011.
            Liste.Add("1101", "Heckenkante, rechts");
            Liste.Add("1102", "Heckenkante, links");
            Liste.Add("1103", "Heckenmitte");
            Liste.Add("1210", "Baumreihe, Laubholz", "'Laubholz' beschreibt die Zugehörigkeit einer Baumreihe zur Gruppe der Laubhölzer.");
            Liste.Add("1220", "Baumreihe, Nadelholz", "'Nadelholz' beschreibt die Zugehörigkeit einer Baumreihe zur Gruppe der Nadelhölzer.");
            Liste.Add("1230", "Baumreihe, Laub- und Nadelholz", "'Laub- und Nadelholz' beschreibt den Bewuchs einer Baumreihe mit Laub- und Nadelbäumen.");
            // 1250 has no case in AX_Vegetationsmerkmal's PosSignatur, so it takes that switch's
            // default branch and depends on zustand.
            Liste.Add("1250", "Gehölz", "'Gehölz' ist eine Fläche, die mit einzelnen Bäumen, Baumgruppen, Büschen, Hecken und Sträuchern bestockt ist.");
            Liste.Add("1260", "Gebüsch", "'Gebüsch' beschreibt den Bewuchs einer Vegetationsfläche mit Holzpflanzen, deren Sprossen sich nahe der Bodenoberfläche verzweigen.");
            Liste.Add("1300", "Schneise", "\t'Schneise' ist eine künstlich angelegte Waldeinteilungslinie zur dauerhaften Begrenzung forstlicher Wirtschaftsflächen (räumliche Ordnung), die in der Regel geradlinig verläuft.");
            Liste.Add("1400", "Röhricht, Schilf", "'Röhricht, Schilf' beschreibt den Bewuchs einer Vegetations- oder Wasserfläche mit Schilfrohr- und schilfrohrähnlichen Pflanzen.");
            Liste.Add("1500", "Gras", "'Gras' beschreibt den Bewuchs einer Vegetationsfläche mit schlanken, krautigen einkeimblättrigen Blütenpflanzen.");
            // 1510 gets the same area, point symbol and rule as 1500 in AX_Vegetationsmerkmal,
            // plus line symbol 2003.
            Liste.Add("1510", "Rain");
            Liste.Add("1600", "Zierfläche");
            Liste.Add("1700", "Korbweide");
            Liste.Add("1800", "Reet", "'Reet' bezeichnet eine ständig oder zeitweise unter Wasser stehende und mit Reet bewachsene Fläche.");
        }
        public AX_Bewuchs_Vegetationsmerkmal(XmlNode xmlNN, string KurzBezeichnung) :
            base(xmlNN, KurzBezeichnung)
        {
            // Only the reference is stored; the entries stay in the static list.
            InterneListe = Liste;
        }
    }
}
