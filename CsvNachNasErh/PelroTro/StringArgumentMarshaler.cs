namespace PelroTro
{
    #if TEST
    using NUnit.Framework;
    #endif

    public sealed class StringArgumentMarshaler : ArgumentMarshalerInterface {
        private string stringValue = "";

        IListIterator ArgumentMarshalerInterface.set {
            set {
                try{
                    this.stringValue = (string)value.Next();
                }catch{
                    throw new ArgsException(ErrorCode.MISSING_STRING);
                }
            }
        }

        public static string getValue(ArgumentMarshalerInterface am){
            if(am != null && am.GetType().Name == "StringArgumentMarshaler")
                return ((StringArgumentMarshaler)am).stringValue;
            else
                return "";
        }

        #if TEST
        [TestFixture]
        public sealed class StringArgumentMarshalerTest : AssertionHelper {
            ArgumentMarshalerInterface marshaler;

            [Test]
            public void StringArgumentMarshalerTest_Init_False(){
                Expect(StringArgumentMarshaler.getValue(new StringArgumentMarshaler()),Is.Empty);
            }

            [Test]
            public void StringArgumentMarshalerTest_Init_Exception(){
                Assert.Throws<ArgsException>(delegate(){
                    marshaler = new StringArgumentMarshaler();
                    marshaler.set = new ListIterator(new string[]{});
                    Expect(StringArgumentMarshaler.getValue(marshaler),Is.Null);
                    });
            }

            [Test]
            public void StringArgumentMarshalerTest_Init_Null(){
                marshaler = new StringArgumentMarshaler();
                marshaler.set = new ListIterator(new string[]{null});
                Expect(StringArgumentMarshaler.getValue(marshaler),Is.Null);
            }

            [Test]
            public void StringArgumentMarshalerTest_Init_A(){
                marshaler = new StringArgumentMarshaler();
                marshaler.set = new ListIterator(new string[]{"A"});
                Expect(StringArgumentMarshaler.getValue(marshaler),Is.EqualTo("A"));
            }
        }
        #endif
    }
}
