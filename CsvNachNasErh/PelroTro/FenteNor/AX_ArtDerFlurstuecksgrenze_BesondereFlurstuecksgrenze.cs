/*
 * Supplies the fixed table of border-kind codes and their German descriptions for the border-kind
 * attribute. A static constructor fills one shared list once, and every instance built from an XML
 * node points its inherited lookup list at it.
 */
using System.Xml;

namespace PelroTro.FenteNor
{
    public sealed class AX_ArtDerFlurstuecksgrenze_BesondereFlurstuecksgrenze
     : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// Shared by all instances and filled only by the static constructor, so entries added
        /// there are visible to every object of this type.
        /// </summary>
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        /// <summary>
        /// Runs once before first use of the type and registers fifteen code/description pairs.
        /// </summary>
        static AX_ArtDerFlurstuecksgrenze_BesondereFlurstuecksgrenze()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", "Strittige Grenze");
            Liste.Add("2001", "Nicht festgestellte Grenze");
            Liste.Add("2002", "Verwaltungsstreitverfahren (Grenze)");
            Liste.Add("2003", "Mittellinie in Gewässern");
            Liste.Add("2004", "Flurstücksgrenze nicht feststellbar");
            Liste.Add("2100", "Topographische Gewaesserbegrenzung");
            Liste.Add("3000", "Grenze der Flur");
            Liste.Add("7003", "Grenze der Gemarkung");
            Liste.Add("7101", "Grenze der Bundesrepublik Deutschland");
            Liste.Add("7102", "Grenze des Bundeslandes");
            Liste.Add("7103", "Grenze des Regierungsbezirks");
            Liste.Add("7104", "Grenze des Landkreises");
            Liste.Add("7106", "Grenze der Gemeinde");
            Liste.Add("7107", "Grenze des Gemeindeteils");
            Liste.Add("7108", "Grenze der Verwaltungsgemeinschaft");
        }

        public AX_ArtDerFlurstuecksgrenze_BesondereFlurstuecksgrenze(XmlNode xmlNN, string KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        {
            // Assigns the shared list instead of copying it, so all instances use the same
            // entries.
            InterneListe = Liste;
        }
    }
}
