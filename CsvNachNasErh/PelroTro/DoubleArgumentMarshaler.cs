/*
 * Reads the next argument as a double for a "##" schema element. If the iterator has no next
 * element, MISSING_DOUBLE is raised, and unparsable text raises INVALID_DOUBLE with that text.
 * Parsing uses the current culture's number format.
 */
namespace PelroTro
{
    public sealed class DoubleArgumentMarshaler : ArgumentMarshalerInterface {
        private double intValue = 0.0;

        IListIterator ArgumentMarshalerInterface.set {
            set {
                string param = null;
                try{
                    param = (string)value.Next();
                }catch{
                    throw new ArgsException(ErrorCode.MISSING_DOUBLE);
                }

                if(! double.TryParse(param, out this.intValue))
                    throw new ArgsException(ErrorCode.INVALID_DOUBLE, param);
            }
        }

        /// <summary>
        /// Compares by type name, so null or any other marshaler yields 0.
        /// </summary>
        public static double getValue(ArgumentMarshalerInterface am){
            
            if(am != null && am.GetType().Name == "DoubleArgumentMarshaler")
                return ((DoubleArgumentMarshaler)am).intValue;
            else
                return 0;
        }
    }
}
