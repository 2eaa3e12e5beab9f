/*
 * Callbacks for workers to reach the shell: log file, per-file password lookup, two status lines,
 * wait cursor, progress bar, and message boxes, one overload with a timeout.
 */
namespace PelroTro.FenteNor
{
    public interface IMediatorCallBacksToShell
    {                 
        ILogFile LogFile { get; }
        string Ermittlepasswort(string FileName);
        void SchreibeStatusZeile1(string Message);
        void SchreibeStatusZeile(string Message);
        void SetUseWaitCursor(bool State);
        void InitProgressBar(int Startwert, int Endwert, int Schritt);
        void ShowMessageBox(string Titel, string Meldung);
        void ShowMessageBox(string Titel, string Meldung, int TimeOut);
    }
}
