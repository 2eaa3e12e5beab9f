/*
 * Wraps a GML boundedBy element, which holds either an Envelope or a Null marker. Parsing hands an
 * Envelope child to gml_Envelope's reader constructor and records a Null child as a flag. Writing
 * emits whichever was found, one tab deeper than the boundedBy tags. The coordinate properties and
 * IsValid pass straight through to the inner envelope, so they need one to exist, which only the
 * crs constructor or an Envelope child provides. The nested NUnit fixture round-trips the pos,
 * corner and Null forms and checks the coordinates that are read.
 */
using System.Text;
using System.Xml;
using NUnit.Framework;

/// <summary>
/// An xml-namespace
/// </summary>
namespace PelroTro.FenteNor
{
    public sealed class gml_boundedBy : FM_AA_XmlBase
    {
        #region Interno
        /// <summary>
        /// Stays null when the input has only a Null child.
        /// </summary>
        private gml_Envelope Envelope = null;
        /// <summary>
        /// Records a Null child so Write_XML can reproduce it.
        /// </summary>
        private bool IsNull = false;
        #endregion

        #region Constructor
        public gml_boundedBy(string crs)
        {
            // Creates an envelope with every coordinate NaN; values are set afterwards, as
            // Reader_WriteXml_Constructed does.
            Envelope = new gml_Envelope(crs);
        }
        /// <summary>
        /// Construct by reading the xml-input
        /// </summary>
        /// <param name="xmlR"></param>
        public gml_boundedBy(XmlReader xmlR)
        {
            ReadXmlNodes("boundedBy", xmlR);
        }
        #endregion

        #region XML-Routinen
        /// <summary>
        /// analyse an element
        /// </summary>
        /// <param name="xmlR"></param>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "Envelope":
                    // The Envelope child is parsed by its own reader constructor; a later Envelope
                    // would replace the earlier one.
                    Envelope = new gml_Envelope(xmlR);
                    return;
                case "Null":
                    IsNull = true;
                    // Moves the reader one node forward, past the Null start tag, before
                    // returning.
                    xmlR.Read();
                    return;
            }
            base.AnalyseXML(xmlR);
        }

        #region Accessor-Functions
        /// <summary>
        /// These accessors read and write the inner envelope directly, so they require Envelope to
        /// be set.
        /// </summary>
        public double Links
        {
            set
            {
                Envelope.Links = value;
            }
            get
            {
                return Envelope.Links;
            }
        }
        public double Rechts
        {
            set
            {
                Envelope.Rechts = value;
            }
            get
            {
                return Envelope.Rechts;
            }
        }
        public double Unten
        {
            set
            {
                Envelope.Unten = value;
            }
            get
            {
                return Envelope.Unten;
            }
        }
        public double Oben
        {
            set
            {
                Envelope.Oben = value;
            }
            get
            {
                return Envelope.Oben;
            }
        }
        /// <summary>
        /// Mirrors the envelope's rule: true only when all four coordinates are non-NaN.
        /// </summary>
        public bool IsValid
        {
            get
            {
                return Envelope.isValid;
            }
        }

        #endregion
        #endregion
        #region Write-Xml
        public void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<gml:boundedBy>");
            // Envelope and Null are written independently, so if both were read, both are written
            // with the Envelope first.
            if (Envelope != null)
                Envelope.Write_XML(xml_out, tabs + "\t");
            if (IsNull)
                xml_out.AppendLine(tabs + "\t<gml:Null></gml:Null>");
            xml_out.AppendLine(tabs + "</gml:boundedBy>");
        }
        #endregion

        #region "xUnit-Test"
        /// <summary>
        /// Nested inside the class, this fixture can reach the private Envelope field directly, as
        /// the coordinate tests do.
        /// </summary>
        [TestFixture]
        public sealed class gml_boundedByTests : AssertionHelper
        {
            private gml_boundedBy gml_boundedBy;
            private string Eingabe;
            private StringBuilder xml_out;

            private string Zeile1_Input;
            private string Zeile1_Output;

            [SetUp]
            public void Init()
            {
                // Clears the static NortaZa.XanaDu flag before each test.
                NortaZa.XanaDu = false;
            }
            public void InitReader_pos()
            {
                // Namespace prefixes are declared so the reader can resolve gml:, but the expected
                // first line has none, because namespace declarations are not written back.
                Zeile1_Input =
                    "<gml:boundedBy xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gml\" >\r\n";
                Zeile1_Output = "<gml:boundedBy>\r\n";
                Eingabe = GetEingabe_pos();
                gml_boundedBy = new gml_boundedBy(CreateReader(Zeile1_Input + Eingabe));
                xml_out = new StringBuilder();
            }
            public void InitReader_upperLower()
            {
                Zeile1_Input =
                    "<gml:boundedBy xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gml\" >\r\n";
                Zeile1_Output = "<gml:boundedBy>\r\n";
                Eingabe = GetEingabe_UpperLower();
                gml_boundedBy = new gml_boundedBy(CreateReader(Zeile1_Input + Eingabe));
                xml_out = new StringBuilder();
            }
            public void InitReader_Null()
            {
                Zeile1_Input =
                    "<gml:boundedBy xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gml\" >\r\n";
                Zeile1_Output = "<gml:boundedBy>\r\n";
                Eingabe = GetEingabe_Null();
                gml_boundedBy = new gml_boundedBy(CreateReader(Zeile1_Input + Eingabe));
                xml_out = new StringBuilder();
            }
            /// <summary>
            /// Two-pos sample. The text after the first line is also the expected output, so its
            /// tabs and \r\n must match the writer exactly.
            /// </summary>
            private string GetEingabe_pos()
            {
                string xml = "\t<gml:Envelope>\r\n";
                xml += "\t\t<gml:pos srsName=\"urn:adv:crs:ETRS89_UTM32\">391114.430 5787553.404</gml:pos>\r\n";
                xml += "\t\t<gml:pos srsName=\"urn:adv:crs:ETRS89_UTM32\">397338.208 5792313.592</gml:pos>\r\n";
                xml += "\t</gml:Envelope>\r\n";
                xml += "</gml:boundedBy>\r\n";
                return xml;
            }
            /// <summary>
            /// Corner sample with srsName on the Envelope; it should come back in the corner form,
            /// not as two pos elements.
            /// </summary>
            private string GetEingabe_UpperLower()
            {
                string xml = "\t<gml:Envelope srsName=\"urn:adv:crs:ETRS89_UTM32\">\r\n";
                xml += "\t\t<gml:lowerCorner>391114.430 5787553.404</gml:lowerCorner>\r\n";
                xml += "\t\t<gml:upperCorner>397338.208 5792313.592</gml:upperCorner>\r\n";
                xml += "\t</gml:Envelope>\r\n";
                xml += "</gml:boundedBy>\r\n";
                return xml;
            }
            /// <summary>
            /// Null-only input creates no Envelope, so the output contains just the Null element.
            /// </summary>
            private string GetEingabe_Null()
            {
                string xml = "\t<gml:Null></gml:Null>\r\n";
                xml += "</gml:boundedBy>\r\n";
                return xml;
            }

            #region Test-methods
            [Test]
            public void Reader_WriteXml_pos()
            {
                InitReader_pos();

                gml_boundedBy.Write_XML(xml_out, "");

                Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
            }
            [Test]
            public void Left()
            {
                InitReader_pos();
                // Exact double comparison: parsing '391114.430' must give the value 391114.43.
                Expect(gml_boundedBy.Envelope.Links, Is.EqualTo(391114.43));
            }
            [Test]
            public void Unten()
            {
                InitReader_pos();
                Expect(gml_boundedBy.Envelope.Unten, Is.EqualTo(5787553.404));
            }
            [Test]
            public void Rechts()
            {
                InitReader_pos();
                Expect(gml_boundedBy.Envelope.Rechts, Is.EqualTo(397338.208));
            }
            [Test]
            public void Oben()
            {
                InitReader_pos();
                Expect(gml_boundedBy.Envelope.Oben, Is.EqualTo(5792313.592));
            }
            [Test]
            public void Reader_WriteXml_upperLower()
            {
                InitReader_upperLower();

                gml_boundedBy.Write_XML(xml_out, "");

                Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
            }
            [Test]
            public void Reader_WriteXml_Null()
            {
                InitReader_Null();

                gml_boundedBy.Write_XML(xml_out, "");

                Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
            }
            [Test]
            public void Reader_WriteXml_Constructed()
            {
                Zeile1_Output = "<gml:boundedBy>\r\n";
                Eingabe = GetEingabe_pos();
                xml_out = new StringBuilder();
                // An envelope built from a crs leaves IsUpperLower false, so the output takes the
                // two-pos form and must match the pos sample.
                gml_boundedBy = new gml_boundedBy("ETRS89_UTM32");
                gml_boundedBy.Envelope.Links = 391114.430;
                gml_boundedBy.Envelope.Unten = 5787553.404;
                gml_boundedBy.Envelope.Rechts = 397338.208;
                gml_boundedBy.Envelope.Oben = 5792313.592;

                gml_boundedBy.Write_XML(xml_out, "");

                Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
            }
            #endregion
        }
        #endregion
    }
}
