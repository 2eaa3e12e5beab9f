namespace PelroTro
{
    #if TEST
    using NUnit.Framework;
    #endif

    public sealed class BooleanArgumentMarshaler : ArgumentMarshalerInterface {
        private bool booleanValue = false;

        IListIterator ArgumentMarshalerInterface.set {
            set {
                this.booleanValue = true;
            }
        }

        public static bool getValue(ArgumentMarshalerInterface am){
            if(am != null && am.GetType().Name == "BooleanArgumentMarshaler")
                return ((BooleanArgumentMarshaler)am).booleanValue;
            else
                return false;
        }

        #if TEST
        [TestFixture]
        public sealed class BooleanArgumentMarshalerTest : AssertionHelper {
            ArgumentMarshalerInterface marshaler;

            [Test]
            public void BooleanArgumentMarshalerTest_Init_False(){
                Expect(BooleanArgumentMarshaler.getValue(new BooleanArgumentMarshaler()),Is.False);
            }

            [Test]
            public void BooleanArgumentMarshalerTest_Init_true(){
                marshaler = new BooleanArgumentMarshaler();
                marshaler.set = new ListIterator(new string[1]);
                Expect(BooleanArgumentMarshaler.getValue(marshaler),Is.True);
            }
        }
        #endif
    }
}
