/*
 * Carries an ErrorCode, the offending parameter text and the argument letter, and turns them into
 * the text Message returns. The letter may arrive later through setErrorArgumentId, so the text is
 * built each time it is read, not at construction.
 */
namespace PelroTro
{
    using System;

    /// <summary>
    /// Error of the Args parser. The marshalers throw it without their letter; Args adds it with
    /// setErrorArgumentId before passing it on.
    /// </summary>
    public sealed class ArgsException : Exception {
        /// <summary>
        /// '\0' until a constructor or setErrorArgumentId sets it; an unset letter is printed as
        /// that character.
        /// </summary>
        private char errorArgumentId = '\0';
        private string errorParameter;
        /// <summary>
        /// OK unless a constructor gives a code; OK has no text of its own and falls to the default
        /// branch.
        /// </summary>
        private ErrorCode errorCode = ErrorCode.OK;

        public ArgsException(ErrorCode errorCode) {
            this.errorCode = errorCode;
        }

        public ArgsException(ErrorCode errorCode, string errorParameter) {
            this.errorCode = errorCode;
            this.errorParameter = errorParameter;
        }

        public ArgsException(ErrorCode errorCode, char errorArgumentId, string errorParameter) {
            this.errorCode = errorCode;
            this.errorParameter = errorParameter;
            this.errorArgumentId = errorArgumentId;
        }

        public void setErrorArgumentId(char errorArgumentId) {
            this.errorArgumentId = errorArgumentId;
        }

        /// <summary>
        /// Overriding Message lets any handler that catches Exception show the formatted text.
        /// </summary>
        public override string Message {
            get { return errorMessage; }
        }

        /// <summary>
        /// Example: INVALID_INTEGER with letter 'p' and parameter "abc" gives "Argument -p expects
        /// an integer but was 'abc'."; only the INVALID_ codes use errorParameter, except
        /// INVALID_ARGUMENT_NAME, which uses the letter, and a null parameter shows as empty text.
        /// </summary>
        public string errorMessage {
            get {
                switch (errorCode) {
                    case ErrorCode.UNEXPECTED_ARGUMENT:
                        return "Argument -" + errorArgumentId + " unexpected.";
                    case ErrorCode.MISSING_STRING:
                        return "Could not find string parameter for -" + errorArgumentId + ".";
                    case ErrorCode.INVALID_INTEGER:
                        return "Argument -" + errorArgumentId + " expects an integer but was '" + errorParameter + "'.";
                    case ErrorCode.MISSING_INTEGER:
                        return "Could not find integer parameter for -" + errorArgumentId + ".";
                    case ErrorCode.INVALID_DOUBLE:
                        return "Argument -" + errorArgumentId + " expects a double but was '" + errorParameter + "'.";
                    case ErrorCode.MISSING_DOUBLE:
                        return "Could not find double parameter for -" + errorArgumentId + ".";
                    case ErrorCode.INVALID_ARGUMENT_NAME:
                        return "'" + errorArgumentId + "' is not a valid argument name.";
                    case ErrorCode.INVALID_ARGUMENT_FORMAT:
                        return "'" + errorParameter + "' is not a valid argument format.";
                    default:
                        // Any code without its own case, OK among them, is shown by its enum name.
                        return "Unexpected error code " + errorCode + ".";
                }
            }
        }
    }
}
