/*
 * Abstract base for exceptions that carry a subsystem name and a LogEventType along with the
 * message. Both constructors go through Initialize, which stores "None" when the subsystem is
 * null.
 */
namespace PelroTro
{
    using System;

    public abstract class FM_BasisException : Exception {

        public FM_BasisException(string SubSystem, LogEventType Type, string message) : base(message) {
            this.Initialize(SubSystem, Type);
        }

        public FM_BasisException(string SubSystem, LogEventType Type, string message, Exception innerException)
            : base(message, innerException) {
            this.Initialize(SubSystem, Type);
        }

        private void Initialize(string SubSystem, LogEventType Type) {
            if (SubSystem == null) {
                SubSystem = "None";
            }
            this.SubSystem = SubSystem;
            this.Type = Type;
        }

        public string SubSystem { get; set; }
        public LogEventType Type { get; set; }

        /// <summary>
        /// Puts subsystem and type on a first line, followed by the standard exception text.
        /// </summary>
        public override string ToString() {
            return "SubSystem: " + this.SubSystem + " Message type: " + this.Type.ToString() + "\r\n" + base.ToString();
        }
    }
}
