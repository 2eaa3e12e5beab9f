/*
 * Holds the code table for the kind of a point identifier: eight codes from 1000 to 1700 in steps
 * of 100. It is built once per type in the static constructor and shared by reference with every
 * instance created from an XML node and a short label.
 */
using System.Xml;

namespace PelroTro.FenteNor
{
    public sealed class AX_Art_Punktkennung : FM_NAS_SchlüsselWerte
    {
        #region Attribute
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        #region Schlüsseltabelle
        static AX_Art_Punktkennung()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", "Punktkennung - allgemein");
            Liste.Add("1100", "Punktkennung - Grenzpunkt");
            Liste.Add("1200", "Punktkennung - Besonderer Gebäudepunkt");
            Liste.Add("1300", "Punktkennung - Besonderer topographischer Punkt");
            Liste.Add("1400", "Punktkennung - Aufnahmepunkt");
            Liste.Add("1500", "Punktkennung - Sicherungspunkt");
            Liste.Add("1600", "Punktkennung - Sonstiger Vermessungspunkt");
            Liste.Add("1700", "Punktkennung - Besonderer Bauwerkspunkt");
        }
        #endregion
        #endregion Attribute

        #region Konstruktoren

        public AX_Art_Punktkennung(XmlNode xmlNN, string KurzBezeichnung) :
            base(xmlNN, KurzBezeichnung)
        {
            // The static constructor has run before any instance is built, so Liste is already
            // filled when it is attached here.
            this.InterneListe = Liste;
        }

        #endregion Konstruktoren
    }
}
