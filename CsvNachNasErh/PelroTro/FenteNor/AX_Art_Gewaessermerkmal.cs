/*
 * Defines the code list for the kind of a water feature. The static constructor builds one table
 * of four-digit keys, each with a label and mostly a German definition, and the language runs it
 * once before the class is first used. Each instance is built from an XML node and a short name
 * passed to FM_NAS_SchlüsselWerte, then points InterneListe at that shared table.
 */
using System.Xml;
using System;
namespace PelroTro.FenteNor
{
    ///<summary>
    ///L Quelle: ALKIS_NAS_Attribute_7_AA_Kataloge_Liste_alphabetisch.pdf: 
    /// und vereinfachtes Datenschema MIT OBJEKTARTENKATALOG - Plattformtechnik NAS Version 6.0.0 Stand 2009-10-30
    ///</summary>
    public sealed class AX_Art_Gewaessermerkmal : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// One table for the whole type; every instance's InterneListe refers to this same object.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Art_Gewaessermerkmal()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();

            Liste.Add("1610", "Quelle", "'Quelle' ist eine natürliche, örtlich begrenzte Austrittsstelle von Wasser.");

            Liste.Add("1620", "Wasserfall", "'Wasserfall' ist ein senkrechter oder nahezu senkrechter Absturz eines Wasserlaufs, der über eine oder mehrere natürliche Stufen verlaufen kann.");
            Liste.Add("1630", "Stromschnelle", "'Stromschnelle' ist eine Flussstrecke mit höherer Strömungsgeschwindigkeit durch ein besonders starkes Gefälle sowie oft auch geringerer Wassertiefe.");

            Liste.Add("1640", "Sandbank", "'Sandbank' ist eine vegetationslose Sand- oder Kiesablagerung auf dem Meeresboden oder in Flüssen, die durch Brandung oder Strömung aufgebaut wird.");

            Liste.Add("1650", "Watt", "'Watt' ist ein aus Sand oder Schlick bestehender Boden an flachen Gezeitenküsten und in Mündungstrichtern von Flüssen, der bei Ebbe ganz oder teilweise trocken fällt und bei Flut vom sogenannten Wattenmeer überspült wird.");

            Liste.Add("1660", "Priel", "'Priel' ist eine natürliche Rinne im Watt, die auch bei Ebbe Wasser führt.");
            // Key 9999 is the catch-all; AX_Gewaessermerkmal gives it its own area symbol 8207 and
            // a separate label signature.
            Liste.Add("9999", "Sonstiges", "");
        }
        public AX_Art_Gewaessermerkmal(XmlNode xmlNN, string KurzBezeichnung) :
            base(xmlNN, KurzBezeichnung)
        {
            InterneListe = Liste;
        }
    }
}
