/*
 * Supplies the fixed code table for the kind of a path or trail. The table is a static list of
 * key, short text and definition, built once when the type is first used. Each instance reads the
 * node through the base and then points its inherited InterneListe at that shared list.
 */
using System;
using System.Xml;

namespace PelroTro.FenteNor
{
    public class AX_Art_WegPfadSteig : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// Protected and static, so any subclass would share this one list rather than get its own.
        /// </summary>
        protected static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Art_WegPfadSteig()
        {
            // Filled in the static constructor, so the list already exists before any instance
            // constructor assigns it; the same list object serves every instance instead of being
            // rebuilt per node.
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1103", "Fußweg", "'Fußweg' ist ein Weg, der auf Grund seines Ausbauzustandes nur von Fußgängern zu begehen ist.");
            Liste.Add("1105", "Karren- und Ziehweg", "Karrenweg ist ein Weg im Gebirge, der meist sehr steil ist und nur mit einem Gespann befahren werden kann. Ziehweg ist ein Weg, der der Holzabfuhr im Gebirge dient.");
            Liste.Add("1106", "Radweg", "'Radweg' ist ein Weg, der als besonders gekennzeichneter und abgegrenzter Teil einer Straße oder mit selbständiger Linienführung für den Fahrradverkehr bestimmt ist.");
            Liste.Add("1107", "Reitweg", "'Reitweg' ist ein besonders ausgebauter Weg, auf dem ausschließlich das Reiten zugelassen ist.");
            Liste.Add("1108", "Wattenweg", "");
            Liste.Add("1109", "(Kletter-)Steig im Gebirge", "'(Kletter-)Steig im Gebirge' ist ein stellenweise mit Drahtseilen gesicherter Pfad, der zur Überwindung besonders steiler Stellen mit Leitern versehen sein kann.");
            Liste.Add("1110", "Rad- und Fußweg", "'Rad- und Fußweg' ist ein Weg, der als besonders gekennzeichneter und abgegrenzter Teil einer Straße oder mit selbständiger Linienführung ausschließlich für den Fahrrad- und Fußgängerverkehr bestimmt ist.");
            Liste.Add("1111", "Skaterstrecke", "'Skaterstrecke' ist ein für Skater besonders ausgebauter asphaltierter Weg.");
        }

        #region Construction PelroTro.FenteNor
        public AX_Art_WegPfadSteig(XmlNode xmlNN, String KurzBezeichnung) :
                base(xmlNN, KurzBezeichnung)
        {
            // Runs only after the base constructor has finished with the node, so nothing the base
            // does during that read can reach this table through InterneListe; lookups made
            // afterwards resolve against it.
            InterneListe = Liste;
        }
        #endregion
    }
}
