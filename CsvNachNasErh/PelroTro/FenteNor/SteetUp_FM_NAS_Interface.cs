/*
 * Declares the event types used while reading: a handler for errors and warnings, two progress
 * handlers sharing one argument class, and a status message handler. Each argument class only
 * copies its constructor values into public fields.
 */
namespace PelroTro.FenteNor
{
    public delegate void FehlerWarnungenEventHandler(object sender, FehlerWarnungenEventArgs e);
    public enum FehlerOderWarnungenStatus
    {
        Warnung,
        Fehler
    }
    public class FehlerWarnungenEventArgs : System.EventArgs
    {
        /// <summary>
        /// These fields are public and writable, and an event passes the same instance to every
        /// handler, so a change made by one handler is seen by the next.
        /// </summary>
        public FehlerOderWarnungenStatus FehlerOderWarnungenStatus;
        public string Meldung;
        public int FehlerNummer;
        public FehlerWarnungenEventArgs(FehlerOderWarnungenStatus fehlerOderWarnungenStatus, string meldung, int fehlernummer)
        {
            FehlerOderWarnungenStatus = fehlerOderWarnungenStatus;
            Meldung = meldung;
            FehlerNummer = fehlernummer;
        }
    }

    public delegate void LeseXmlInitProgressBarEventHandler(object sender, LeseXmlInitProgressBarEventArgs e);
    public delegate void LeseXmlUpdateProgressBarEventHandler(object sender, LeseXmlInitProgressBarEventArgs e);
    public class LeseXmlInitProgressBarEventArgs : System.EventArgs
    {
        /// <summary>
        /// The constructor checks nothing, so CurrentValue may fall outside StartValue to EndValue,
        /// e.g. (0, 100, 120); a receiver must handle that.
        /// </summary>
        public int StartValue;
        public int EndValue;
        public int CurrentValue;
        public LeseXmlInitProgressBarEventArgs(int startValue, int endValue, int currentValue)
        {
            StartValue = startValue;
            EndValue = endValue;
            CurrentValue = currentValue;
        }
    }

    public delegate void StatusmeldungEventHandler(object sender, StatusmeldungEventArgs e);
    public class StatusmeldungEventArgs : System.EventArgs
    {
        public string Meldung;
        public StatusmeldungEventArgs(string meldung)
        {
            Meldung = meldung;
        }
    }
}
