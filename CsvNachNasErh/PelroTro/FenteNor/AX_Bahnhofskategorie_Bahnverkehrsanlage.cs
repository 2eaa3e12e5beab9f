/*
 * Gives the three station category codes 1010, 1020 and 1030 a name and a longer description each.
 * They sit in one static table shared by all instances built from an XML node.
 */
using System.Xml;

namespace PelroTro.FenteNor
{
    public sealed class AX_Bahnhofskategorie_Bahnverkehrsanlage : FM_NAS_SchlüsselWerte
    {
        #region Attribute
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        #region Schlüsseltabelle
        static AX_Bahnhofskategorie_Bahnverkehrsanlage()
        {
            // Unlike the other code tables, this one is created directly through a constructor
            // instead of through the FM_NAS_AttributBase factory, so a change to that factory does
            // not reach it.
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(3);
            Liste.Add("1010", "Bahnhof", "'Bahnhof' ist eine Anlage im Netz der Schienenbahnen und der Seilbahnen (Bahnkategorie 'Schwebebahn') zur Abwicklung des Personen- und Güterverkehrs entsprechend der Angaben des Betreibers.");
            Liste.Add("1020", "Haltestelle", "'Haltestelle' ist eine Anlage im Netz der Schienenbahnen und der Seilbahnen (Bahnkategorie 'Schwebebahn') zur Abwicklung des Personen- und Güterverkehrs entsprechend der Angaben des Betreibers.");
            Liste.Add("1030", "Haltepunkt", "'Haltepunkt' ist eine Anlage im Netz der Schienenbahnen und der Seilbahnen (Bahnkategorie 'Schwebebahn') zur Abwicklung des Personen- und Güterverkehrs entsprechend der Angaben des Betreibers.");
        } 
        #endregion
        #endregion Attribute
        #region Konstruktoren
        public AX_Bahnhofskategorie_Bahnverkehrsanlage(XmlNode xmlNN, string KurzBezeichnung) :
            base(xmlNN, KurzBezeichnung)
        {
            this.InterneListe = Liste;
        }
        #endregion Konstruktoren
    }
}
