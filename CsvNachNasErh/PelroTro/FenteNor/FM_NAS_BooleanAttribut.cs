/*
 * Wraps a string-valued NAS attribute so that it also carries a boolean, and keeps the two in
 * step. Every constructor and every Text assignment goes through the Wert setter, which stores the
 * bool and writes the normalized "true" or "false" back into the inherited text. Parsing is a
 * case-insensitive comparison with "true", so any other text, such as "quatsch", reads as false
 * and is rewritten to "false". The text getter and XML output come from FM_NAS_StringAttribut. A
 * nested NUnit fixture builds instances from an XML reader, from strings and from bools, and
 * checks Wert, Text, Beschreibung, ToString and the XML that Write_XML produces.
 */
using System;
using System.Text;
using System.Xml;
using NUnit.Framework;

namespace PelroTro.FenteNor
{
    public sealed class FM_NAS_BooleanAttribut : FM_NAS_StringAttribut, IFM_NAS_BooleanAttribut, IFM_NAS_AttributBase
    {
        /// <summary>
        /// Backing store for Wert. Only the Wert setter writes it, and that setter also updates
        /// base.Text, so the field and the text cannot drift apart.
        /// </summary>
        private bool _Wert;

        public FM_NAS_BooleanAttribut(XmlNode xmlNN, string KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        {
            // Text here is whatever the base constructor stored. Lowering it before the comparison
            // also accepts "True" or "TRUE", and the Wert assignment then rewrites the stored text
            // in lowercase.
            Wert = Text.ToLower() == "true";
        }

        public FM_NAS_BooleanAttribut(XmlReader xmlR, string KurzBezeichnung)
            : base(xmlR, KurzBezeichnung)
        {
            // Uses the same parsing on the text the base took from the reader; the fixture feeds
            // it a false element and expects Wert to be false.
            Wert = Text.ToLower() == "true";
        }

        public FM_NAS_BooleanAttribut(string Text, string xmlBezeichnung, string KurzBezeichnung)
            : base(Text, xmlBezeichnung, KurzBezeichnung)
        {
            // this.Text is needed because the parameter named Text hides the property. Reading the
            // property gives the stored text, and passing it through Wert normalizes it.
            Wert = this.Text.ToLower() == "true";
        }

        /// <summary>
        /// neuer xmlAttribut-NoadInnerText
        /// </summary>
        public FM_NAS_BooleanAttribut(bool Wert, string xmlBezeichnung, string KurzBezeichnung)
            : base(Wert.ToString(), xmlBezeichnung, KurzBezeichnung)
        {
            // bool.ToString gives "True" or "False", so the base first stores capitalized text.
            // This assignment replaces it with lowercase "true" or "false", which Write_XML then
            // emits.
            this.Wert = Wert;
        }

        #region Properties

        /// <summary>
        /// Assigning here updates both the field and base.Text, so after any assignment through
        /// this class Text reads back as exactly "true" or "false".
        /// </summary>
        public bool Wert
        {
            get
            {
                return _Wert;
            }
            set
            {
                _Wert = value;
                if (value)
                {
                    // base.Text is used rather than Text because the overridden Text setter calls
                    // back into Wert, and the two would recurse without end.
                    base.Text = "true";
                }
                else
                {
                    base.Text = "false";
                }
            }
        }

        /// <summary>
        /// Only the setter is overridden; the getter is inherited, so reads return the text that
        /// Wert last wrote into the base.
        /// </summary>
        public override string Text
        {
            set
            {
                // For example, assigning "Quatsch" lowers to "quatsch", which is not "true". Wert
                // becomes false, the stored text becomes "false", and the original string is not
                // kept.
                Wert = value.ToLower() == "true";
            }
        }

        #endregion Properties

        public override string ToString()
        {
            // Returns the inherited Beschreibung; the tests expect it to equal the normalized
            // text, such as "false".
            return Beschreibung;
        }

        /// <summary>
        /// NUnit fixture. SetUp runs before each test and rebuilds all seven instances, so no test
        /// sees state left by another.
        /// </summary>
        [TestFixture]
        public class FM_NAS_BooleanAttributTests
        {
            protected FM_NAS_BooleanAttribut FM_NAS_BooleanAttribut;
            protected string Soll_xml;

            protected FM_NAS_BooleanAttribut FM_NAS_BooleanAttribut2;
            protected string Soll_xml2;

            protected FM_NAS_BooleanAttribut FM_NAS_BooleanAttribut3;
            protected FM_NAS_BooleanAttribut FM_NAS_BooleanAttribut4;
            protected FM_NAS_BooleanAttribut FM_NAS_BooleanAttribut5;
            protected FM_NAS_BooleanAttribut FM_NAS_BooleanAttribut6;
            protected FM_NAS_BooleanAttribut FM_NAS_BooleanAttribut7;

            [SetUp]
            public void Init()
            {
                string s = "<FM_NAS_Attribut>false</FM_NAS_Attribut>\r\n";
                // FM_AA_XmlBase.CreateReader turns the XML string into a reader for the XmlReader
                // constructor. Soll_xml is the exact output expected back, including the trailing
                // CRLF.
                FM_NAS_BooleanAttribut = new FM_NAS_BooleanAttribut(FM_AA_XmlBase.CreateReader(s), "ATB");
                Soll_xml = "<FM_NAS_Attribut>false</FM_NAS_Attribut>\r\n";

                s = "<FM_NAS_Attribut>true</FM_NAS_Attribut>\r\n";
                FM_NAS_BooleanAttribut2 = new FM_NAS_BooleanAttribut(FM_AA_XmlBase.CreateReader(s), "ATB");
                Soll_xml2 = "<FM_NAS_Attribut>true</FM_NAS_Attribut>\r\n";

                FM_NAS_BooleanAttribut3 = new FM_NAS_BooleanAttribut("true", "FM_NAS_Attribut", "ATB");
                FM_NAS_BooleanAttribut4 = new FM_NAS_BooleanAttribut("false", "FM_NAS_Attribut", "ATB");
                // An unrecognized string must yield Wert false and text "false".
                FM_NAS_BooleanAttribut5 = new FM_NAS_BooleanAttribut("quatsch", "FM_NAS_Attribut", "ATB");
                // The bool constructors cover the path where the base first receives "False" or
                // "True" and Wert then lowers it.
                FM_NAS_BooleanAttribut6 = new FM_NAS_BooleanAttribut(false, "FM_NAS_Attribut", "ATB");
                FM_NAS_BooleanAttribut7 = new FM_NAS_BooleanAttribut(true, "FM_NAS_Attribut", "ATB");
            }

            [Test]
            public void Text_false()
            {
                Assert.AreEqual("false", FM_NAS_BooleanAttribut.Text);
            }

            [Test]
            public void Wert_false()
            {
                Assert.AreEqual(false, FM_NAS_BooleanAttribut.Wert);
            }

            [Test]
            public void KurzBezeichnung()
            {
                Assert.AreEqual("ATB", FM_NAS_BooleanAttribut.KurzBezeichnung);
            }

            [Test]
            public void Beschreibung()
            {
                Assert.AreEqual("false", FM_NAS_BooleanAttribut.Beschreibung);
            }

            [Test]
            public void Tests_ToString()
            {
                Assert.AreEqual("false", FM_NAS_BooleanAttribut.ToString());
            }

            [Test]
            public void Write_XML_xml_out()
            {
                StringBuilder sb = new StringBuilder();
                // With no indent argument, the written element is expected to match the input
                // element character for character.
                FM_NAS_BooleanAttribut.Write_XML(sb);
                Assert.AreEqual(Soll_xml, sb.ToString());
            }

            [Test]
            public void Write_XML_xml_out_2()
            {
                StringBuilder sb = new StringBuilder();
                // With the integer overload, the test expects a value of 2 to put two tab
                // characters before the element.
                FM_NAS_BooleanAttribut.Write_XML(sb, 2);
                Assert.AreEqual("\t\t" + Soll_xml, sb.ToString());
            }

            [Test]
            public void Write_XML_xml_out_2tabs()
            {
                StringBuilder sb = new StringBuilder();
                // The string overload prefixes the given string, so passing two tabs must give the
                // same result as the integer overload with 2.
                FM_NAS_BooleanAttribut.Write_XML(sb, "\t\t");
                Assert.AreEqual("\t\t" + Soll_xml, sb.ToString());
            }

            [Test]
            public void Tests2_Text_false()
            {
                Assert.AreEqual("true", FM_NAS_BooleanAttribut2.Text);
            }

            [Test]
            public void Tests2_Wert_false()
            {
                Assert.AreEqual(true, FM_NAS_BooleanAttribut2.Wert);
            }

            [Test]
            public void Tests2_Beschreibung()
            {
                Assert.AreEqual("true", FM_NAS_BooleanAttribut2.Beschreibung);
            }

            [Test]
            public void Tests2_ToString()
            {
                Assert.AreEqual("true", FM_NAS_BooleanAttribut2.ToString());
            }

            [Test]
            public void Tests2_Write_XML_xml_out()
            {
                StringBuilder sb = new StringBuilder();
                FM_NAS_BooleanAttribut2.Write_XML(sb);
                Assert.AreEqual(Soll_xml2, sb.ToString());
            }

            [Test]
            public void Tests3_Text_true()
            {
                Assert.AreEqual("true", FM_NAS_BooleanAttribut3.Text);
            }

            [Test]
            public void Tests3_Wert_true()
            {
                Assert.AreEqual(true, FM_NAS_BooleanAttribut3.Wert);
            }

            [Test]
            public void Tests3_Beschreibung_true()
            {
                Assert.AreEqual("true", FM_NAS_BooleanAttribut3.Beschreibung);
            }

            [Test]
            public void Tests3_ToString_true()
            {
                Assert.AreEqual("true", FM_NAS_BooleanAttribut3.ToString());
            }

            [Test]
            public void Tests3_Write_XML_xml_out()
            {
                StringBuilder sb = new StringBuilder();
                FM_NAS_BooleanAttribut3.Write_XML(sb);
                // Text passed as "true" to the string constructor must write the same element as
                // the XML that was read with true.
                Assert.AreEqual(Soll_xml2, sb.ToString());
            }

            [Test]
            public void Tests4_Text_false()
            {
                Assert.AreEqual("false", FM_NAS_BooleanAttribut4.Text);
            }

            [Test]
            public void Tests4_Wert_false()
            {
                Assert.AreEqual(false, FM_NAS_BooleanAttribut4.Wert);
            }

            [Test]
            public void Tests4_Beschreibung()
            {
                Assert.AreEqual("false", FM_NAS_BooleanAttribut4.Beschreibung);
            }

            [Test]
            public void Tests4_ToString()
            {
                Assert.AreEqual("false", FM_NAS_BooleanAttribut4.ToString());
            }

            [Test]
            public void Tests4_Write_XML_xml_out()
            {
                StringBuilder sb = new StringBuilder();
                FM_NAS_BooleanAttribut4.Write_XML(sb);
                Assert.AreEqual(Soll_xml, sb.ToString());
            }

            [Test]
            public void Tests5_Text_false()
            {
                Assert.AreEqual("false", FM_NAS_BooleanAttribut5.Text);
            }

            [Test]
            public void Tests5_Wert_false()
            {
                Assert.AreEqual(false, FM_NAS_BooleanAttribut5.Wert);
            }

            [Test]
            public void Tests5_Beschreibung()
            {
                Assert.AreEqual("false", FM_NAS_BooleanAttribut5.Beschreibung);
            }

            [Test]
            public void Tests5_ToString()
            {
                Assert.AreEqual("false", FM_NAS_BooleanAttribut5.ToString());
            }

            [Test]
            public void Tests5_Write_XML_xml_out()
            {
                StringBuilder sb = new StringBuilder();
                FM_NAS_BooleanAttribut5.Write_XML(sb);
                // The stored text was rewritten to "false", so the output matches the false
                // element instead of containing the original word.
                Assert.AreEqual(Soll_xml, sb.ToString());
            }

            [Test]
            public void Tests6_Text_false()
            {
                Assert.AreEqual("false", FM_NAS_BooleanAttribut5.Text);
            }

            [Test]
            public void Tests6_Wert_false()
            {
                Assert.AreEqual(false, FM_NAS_BooleanAttribut5.Wert);
            }

            [Test]
            public void Tests6_Beschreibung()
            {
                Assert.AreEqual("false", FM_NAS_BooleanAttribut5.Beschreibung);
            }

            [Test]
            public void Tests6_ToString()
            {
                Assert.AreEqual("false", FM_NAS_BooleanAttribut5.ToString());
            }

            [Test]
            public void Tests6_Write_XML_xml_out()
            {
                StringBuilder sb = new StringBuilder();
                FM_NAS_BooleanAttribut5.Write_XML(sb);
                Assert.AreEqual(Soll_xml, sb.ToString());
            }

            [Test]
            public void Tests7_Text_true()
            {
                Assert.AreEqual("true", FM_NAS_BooleanAttribut3.Text);
            }

            [Test]
            public void Tests7_Wert_true()
            {
                Assert.AreEqual(true, FM_NAS_BooleanAttribut3.Wert);
            }

            [Test]
            public void Tests7_Beschreibung_true()
            {
                Assert.AreEqual("true", FM_NAS_BooleanAttribut3.Beschreibung);
            }

            [Test]
            public void Tests7_ToString_true()
            {
                Assert.AreEqual("true", FM_NAS_BooleanAttribut3.ToString());
            }

            [Test]
            public void Tests7_Write_XML_xml_out()
            {
                StringBuilder sb = new StringBuilder();
                FM_NAS_BooleanAttribut3.Write_XML(sb);
                Assert.AreEqual(Soll_xml2, sb.ToString());
            }
        }
    }
}
