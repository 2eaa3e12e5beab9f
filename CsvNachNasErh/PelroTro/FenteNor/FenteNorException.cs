namespace PelroTro.FenteNor
{
    /// <summary>
    /// Fehler beim Lesen der NAS; das Subsystem ist immer "FenteNor".
    /// </summary>
    public sealed class FenteNorException : FM_BasisException
    {
        public FenteNorException(LogEventType Type, string message)
            : base("FenteNor", Type, message)
        {
        }
    }
}
