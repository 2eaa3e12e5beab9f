/*
 * Severity levels carried by FM_BasisException and passed to FM_LogWriter.Write.
 */
namespace PelroTro
{
    public enum LogEventType {
        Critical,
        Error,
        Information,
        Verbose,
        Warning
    }
}
