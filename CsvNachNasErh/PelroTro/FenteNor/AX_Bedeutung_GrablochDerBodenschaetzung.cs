/*
 * Defines the code list for the meaning of a soil-survey dig hole, built once in the static
 * constructor and shared by all instances through InterneListe.
 */
using System.Xml;
namespace PelroTro.FenteNor
{
    ///<summary>
    /// Default out of VSD
    ///</summary>
    public sealed class AX_Bedeutung_GrablochDerBodenschaetzung : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Bedeutung_GrablochDerBodenschaetzung()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();

            // Entries carry only key and label; AX_GrablochDerBodenschaetzung maps these five keys
            // to point and text symbols.
            Liste.Add("1100", "Grabloch, bestimmend, lagerichtig (innerhalb der Fläche)");
            Liste.Add("1200", "Grabloch, bestimmend, lagerichtig (außerhalb des Abschnitts)");
            Liste.Add("1300", "Grabloch, nicht lagerichtig, im Abschnitt nicht vorhanden");
            Liste.Add("2000", "Grabloch für Muster-, Landesmuster-, Vergleichsstück");
            Liste.Add("3000", "Grabloch, nicht bestimmend");
        }
        public AX_Bedeutung_GrablochDerBodenschaetzung(XmlNode xmlNN, string KurzBezeichnung) :
            base(xmlNN, KurzBezeichnung)
        {
            InterneListe = Liste;
        }
    }
}
