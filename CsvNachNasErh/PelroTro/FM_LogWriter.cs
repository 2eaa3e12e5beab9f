/*
 * Holder, never instantiated, of a static Write taking message, category, priority, event id and
 * severity.
 */
namespace PelroTro
{
    public sealed class FM_LogWriter {
        private FM_LogWriter() { }

        public static void Write(object Message, string Category, int Priority,
                                 int EventId, LogEventType Severity) {}
    }
}
