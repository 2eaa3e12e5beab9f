/*
 * Sealed exception over FM_BasisException; both constructors pass the fixed source "Basistool",
 * the event type and the message, and optionally an inner exception.
 */
using System;
using PelroTro;

namespace PelroTro.FenteNor
{

    public sealed class BasistoolException : FM_BasisException
    {
        public BasistoolException(LogEventType Type, string message)
            : base("Basistool", Type, message)
        { }

        public BasistoolException(LogEventType Type, string message, Exception innerException)
            : base("Basistool", Type, message, innerException) { }

    }

}
