
/*
 * Describes the kind of a reservation with a static code table of sixteen entries; code 3000 is
 * the only one here that carries a third text. Instances are not read from XML: the one public
 * constructor passes a fixed key to a private one, which forwards it with two fixed labels to the
 * base class.
 */
namespace PelroTro.FenteNor
{
    public sealed class AX_Art_Reservierung : FM_NAS_SchlüsselWerte
    {
        #region Attribute
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        #region Schlüsseltabelle
        static AX_Art_Reservierung()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            // The point identifier codes here differ from those in AX_Art_Punktkennung: a boundary
            // point is 1300 here but 1100 there. The two tables cannot be exchanged for one
            // another.
            Liste.Add("1000", "Punktkennung");
            Liste.Add("1300", "Punktkennung - Grenzpunkt");
            Liste.Add("1400", "Punktkennung - Besonderer Gebäudepunkt");
            Liste.Add("1500", "Punktkennung - Besonderer topographischer Punkt");
            Liste.Add("1600", "Punktkennung - Besonderer Bauwerkspunkt");
            Liste.Add("1700", "Punktkennung - Aufnahmepunkt");
            Liste.Add("1800", "Punktkennung - Sicherungspunkt");
            Liste.Add("1900", "Punktkennung - Sonstiger Vermessungspunkt");
            Liste.Add("3000", "Flurstückskennzeichen", "Eine Reservierung von Folgenummern zu einer Nummer darf sich nur auf aktuelle Flustücke 11001 beziehen und nicht auf dauerhaft reservierte ausfallende Nummern, die keine aktuellen Flustücke haben.");
            Liste.Add("4000", "FN-Nummer");
            Liste.Add("5000", "Abmarkungsprotokollnummer");
            Liste.Add("6000", "Buchungsblattkennzeichen");
            Liste.Add("6100", "Katasterblatt");
            Liste.Add("6200", "Pseudoblatt");
            Liste.Add("6300", "Erwerberblatt");
            Liste.Add("6400", "Fiktives Blatt");
        }
        #endregion

        #endregion Attribute

        #region Konstruktoren

        public AX_Art_Reservierung() :
            this("    ")
        { }
        private AX_Art_Reservierung(string Schlüssel) :
            base(Schlüssel, " art", "ART")
        {
            this.InterneListe = Liste;
        }

        #endregion Konstruktoren

    }
}
