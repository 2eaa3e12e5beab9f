/*
 * Code list for the kind of a shipping-traffic facility. A static table maps each key, such as
 * "1410", to a short name and a description. It is filled once, before the first instance is
 * created. Every instance built from an XML node sets its InterneListe to that one shared table,
 * so all instances use the same list.
 */
using System.Xml;
using PelroTro.FenteNor;

namespace PelroTro.FenteNor
{

    //Attribut = AX_Art_EinrichtungenFuerDenSchiffsverkehr;

    /// <summary>
    /// GDV_Code="ART_Code"
    /// 
    /// Stand: 23.04.2012
    /// Herausgeber: AdV
    ///
    /// CodeName="AX_Art_EinrichtungenFuerDenSchiffsverkehr"
    /// </summary>
    public sealed class AX_Art_EinrichtungenFuerDenSchiffsverkehr : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// Shared by all instances and assigned only in the static constructor, so it is already
        /// filled when any instance constructor runs.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Art_EinrichtungenFuerDenSchiffsverkehr()
        {
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(6);
            Liste.Add("1410", "Bake", "'Bake' ist ein festgegründetes pfahl- oder gittermastartiges Schifffahrtszeichen mit Kennung durch Form oder Form und Farbe.");
            Liste.Add("1420", "Leuchtfeuer", "'Leuchtfeuer' sind Anlagen, die ein Feuer tragen, das über den ganzen Horizont oder in festgelegten Sektoren oder Richtungen gezeigt wird und die bei Tage als Körperzeichen dienen.");
            Liste.Add("1430", "Kilometerstein", "'Kilometerstein' ist ein Punkt mit einem festen Wert im Netz der Gewässer, der in der Örtlichkeit durch eine Markierung (z.B. Kilometerstein) repräsentiert wird.");
            Liste.Add("1440", "Tafel an Gewässern", "'Tafel an Gewässern' ist eine horizontale Ausführung einer Anzeigetafel, die an ein Schifffahrtszeichen (Bake, Leuchttonne) angehängt ist und delenAufschriften längsseits von achtern zu lesen sind.");
            Liste.Add("1450", "Pricke", "'Pricke' ist ein festgegründetes Stangenschifffahrtszeichen, in der Regel von Form eines Pfahles mit Kennung für Unter- und Warteplätze.");
            Liste.Add("1460", "Anleger", "'Anleger' ist eine feste oder schwimmende Einrichtung zum Anlegen von Schiffen.");
            // 9999 is the catch-all key; AX_EinrichtungenFuerDenSchiffsverkehr gives it its own
            // case in PosSignatur and GetPpoSignatur, separate from the default branch.
            Liste.Add("9999", "Sonstiges", "'Sonstiges' bedeutet, dass die Art bekannt, aber nicht in der Attributwertliste aufgeführt ist.");
        }
        /// <summary>
        /// The base constructor runs first with the node and the short tag
        /// (AX_EinrichtungenFuerDenSchiffsverkehr passes "ART"); InterneListe is assigned only
        /// after it returns.
        /// </summary>
        public AX_Art_EinrichtungenFuerDenSchiffsverkehr(XmlNode xmlNN, string KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        { this.InterneListe = Liste; }
    }
}
