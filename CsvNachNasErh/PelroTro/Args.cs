/*
 * Parses command-line arguments against a comma-separated schema in which each element is a letter
 * followed by nothing (boolean), * (string), # (integer) or ## (double). The constructor first
 * builds one marshaler per schema letter, then walks the arguments with a shared iterator. Each
 * flag letter hands that iterator to its marshaler, which pulls its own value from it. Parsing
 * stops at the first argument not starting with "/", after which the typed getters read the stored
 * values.
 */
namespace PelroTro
{
    using System;
    using System.Collections.Generic;

    public abstract class Args {
        private Dictionary<char, ArgumentMarshalerInterface> marshalers;
        private HashSet<char> argsFound;

        private IListIterator currentArgument;

        public Args(string schema, string[] args) {
            marshalers = new Dictionary<char, ArgumentMarshalerInterface>();
            argsFound = new HashSet<char>();

            parseSchema(schema);
            parseArgumentStrings(args);
        }

        private void parseSchema(string schema) {
            foreach (string element in schema.Split(',')) {
                if (element.Length > 0)
                    parseSchemaElement(element.Trim());
            }
        }

        private void parseSchemaElement(string element) {
            char elementId = element[0];
            string elementTail = element.Substring(1);
            validateSchemaElementId(elementId);
            // Dictionary.Add throws ArgumentException if the same letter appears twice in the
            // schema.
            if (elementTail.Length == 0)
                marshalers.Add(elementId, new BooleanArgumentMarshaler());
            else if (elementTail.Equals("*"))
                marshalers.Add(elementId, new StringArgumentMarshaler());
            else if (elementTail.Equals("#"))
                marshalers.Add(elementId, new IntegerArgumentMarshaler());
            else if (elementTail.Equals("##"))
                marshalers.Add(elementId, new DoubleArgumentMarshaler());
            else
                throw new ArgsException(ErrorCode.INVALID_ARGUMENT_FORMAT, elementId, elementTail);
        }

        public static void validateSchemaElementId(char elementId) {
            if (! char.IsLetter(elementId))
                throw new ArgsException(ErrorCode.INVALID_ARGUMENT_NAME, elementId, null);
        }

        private void parseArgumentStrings(string[] args) {

            currentArgument = new ListIterator(args);

            // Example with schema "x#" and args {"/x","5","file"}: "/x" selects the integer
            // marshaler, which consumes "5", and then "file" ends the loop.
            while (currentArgument.HasNext) {
                string arg = (string)currentArgument.Next();
                if (arg.StartsWith("/"))
                    parseArgumentCharacters(arg.Substring(1));
                else{
                    // Steps back so that NextIndex reports the first non-flag argument rather than
                    // the one after it.
                    currentArgument.Previous();
                    break;
                }
            }
        }

        private void parseArgumentCharacters(string argChars) {
            foreach (char c in argChars.ToCharArray()) {
                parseArgumentCharacter(c);
            }
        }

        private void parseArgumentCharacter(char argChar) {
            if (! marshalers.ContainsKey(argChar)) {
                throw new ArgsException(ErrorCode.UNEXPECTED_ARGUMENT, argChar, null);
            } else {
                ArgumentMarshalerInterface m = marshalers[argChar];
                argsFound.Add(argChar);
                try {
                    // The assignment lets the marshaler consume the arguments that follow.
                    // Combined flags such as "/sn" take their values in letter order.
                    m.set = currentArgument;
                } catch (ArgsException e) {
                    // Marshalers throw without knowing their letter, so the letter is attached
                    // here before the exception is rethrown.
                    e.setErrorArgumentId(argChar);
                    throw e;
                }
            }
        }

        public bool has(char arg) {
            return argsFound.Contains(arg);
        }

        /// <summary>
        /// Index into args of the first argument left unparsed, which is 2 in the example above.
        /// </summary>
        public int nextArgument() {
            return currentArgument.NextIndex;
        }

        /// <summary>
        /// An unknown letter throws, while a letter bound to a non-boolean marshaler yields false.
        /// </summary>
        public bool getBoolean(char arg) {
            if (marshalers.ContainsKey(arg)) {
                return BooleanArgumentMarshaler.getValue(marshalers[arg]);
            } else {
                throw new ArgsException( ErrorCode.INVALID_ARGUMENT_NAME, arg, "");
            }
        }

        public string getString(char arg) {
            if (marshalers.ContainsKey(arg)) {
                return StringArgumentMarshaler.getValue(marshalers[arg]);
            } else {
                throw new ArgsException(ErrorCode.INVALID_ARGUMENT_NAME, arg, "");
            }
        }

        public int getInt(char arg) {
            return IntegerArgumentMarshaler.getValue(marshalers[arg]);
        }

        public double getDouble(char arg) {
            return DoubleArgumentMarshaler.getValue(marshalers[arg]);
        }
    }
}
