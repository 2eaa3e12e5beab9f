namespace PelroTro
{
    #if TEST
    using NUnit.Framework;
    #endif

    public sealed class IntegerArgumentMarshaler : ArgumentMarshalerInterface {
        private int intValue = 0;

        IListIterator ArgumentMarshalerInterface.set {
            set {
                string param = null;
                try{
                    param = (string)value.Next();
                }catch{
                    throw new ArgsException(ErrorCode.MISSING_INTEGER);
                }

                if(! int.TryParse(param, out this.intValue))
                    throw new ArgsException(ErrorCode.INVALID_INTEGER, param);
            }
        }

        public static int getValue(ArgumentMarshalerInterface am){
            
            if(am != null && am.GetType().Name == "IntegerArgumentMarshaler")
                return ((IntegerArgumentMarshaler)am).intValue;
            else
                return 0;
        }

        #if TEST
        [TestFixture]
        public sealed class IntegerArgumentMarshalerTest : AssertionHelper {
            ArgumentMarshalerInterface marshaler;

            [Test]
            public void IntegerArgumentMarshalerTest_Init_ArgException(){
                Assert.Throws<ArgsException>(delegate(){
                    marshaler = new IntegerArgumentMarshaler();
                    marshaler.set = new ListIterator(new string[0]);

                    IntegerArgumentMarshaler.getValue(marshaler);
                    
                    });
                }

            [Test]
            public void IntegerArgumentMarshalerTest_Init_FormatException(){
                Assert.Throws<ArgsException>(delegate(){
                    marshaler = new IntegerArgumentMarshaler();
                    marshaler.set = new ListIterator(new string[1]);

                    IntegerArgumentMarshaler.getValue(marshaler);
                    
                    });
                }

            [Test]
            public void IntegerArgumentMarshalerTest_Init_A(){
                Assert.Throws<ArgsException>( delegate(){
                marshaler = new IntegerArgumentMarshaler();
                marshaler.set = new ListIterator(new string[]{"A"});

                IntegerArgumentMarshaler.getValue(marshaler);
                    });
            }

            [Test]
            public void IntegerArgumentMarshalerTest_Init_1(){
                marshaler = new IntegerArgumentMarshaler();
                marshaler.set = new ListIterator(new string[]{"1"});
                
                Expect(IntegerArgumentMarshaler.getValue(marshaler),Is.EqualTo(1));
            }

            [Test]
            public void IntegerArgumentMarshalerTest_Init_X1(){
                marshaler = new IntegerArgumentMarshaler();
                try{
                    marshaler.set = new ListIterator(new string[]{"A"});   
                }catch(ArgsException e){
                    Expect(e.errorMessage,Is.EqualTo("Argument -\0 expects an integer but was 'A'."));
                }
                
            }

            [Test]
            public void IntegerArgumentMarshalerTest_Init_Y1(){

                marshaler = new IntegerArgumentMarshaler();
                try{
                    marshaler.set = new ListIterator(new string[]{"1,3"});
                }catch(ArgsException e){
                    Expect(e.errorMessage, Is.EqualTo("Argument -\0 expects an integer but was '1,3'."));
                }
            }
        }
        #endif
    }
}
