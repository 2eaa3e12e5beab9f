/*
 * Represents a gml:Point with an id, an optional coordinate reference name, and an easting and
 * northing held in a NortaZa. A point built from coordinates gets an id of POS followed by
 * _ID_Static. A point read from XML takes gml:id and srsName from the Point element in
 * ReadAttributes, and takes the coordinates, plus possibly an id and srsName, from the pos child
 * in AnalyseXML. The flags _crsInPoint and _crsInPos record where srsName was found, so Write_XML
 * puts it back on the same element. A nested NUnit fixture checks construction, formatting and the
 * XML round trip.
 */
namespace PelroTro.FenteNor
{
    using System.Text;
    using System.Xml;
    using PelroTro.NAS_Interfaces;
    using NUnit.Framework;

    public sealed class gml_point : gml_, Igml_point
    {
        /// <summary>
        /// _crsInPoint is set by the crs setter, and _crsInPos is set when a pos element carries
        /// srsName. Both can end up true, and Write_XML then writes srsName on both elements.
        /// </summary>
        private bool _crsInPoint;
        private bool _crsInPos;
        public double Höhe;

        /// <summary>
        /// Holds the values behind Rechts and Hoch. The reading constructor does not assign it; it
        /// is set only when a pos child is read, so Rechts and Hoch are usable on a read point only
        /// after that.
        /// </summary>
        private NortaZa _P;

        /// <summary>
        /// Setting crs through this property marks srsName as belonging to the Point element and
        /// clears the pos flag. AnalyseXML sets base.crs directly, so the pos flag it sets is not
        /// cleared there.
        /// </summary>
        public string crs
        {
            get
            {
                return base.crs;
            }
            set
            {
                base.crs = value;
                _crsInPoint = true;
                _crsInPos = false;
            }
        }

        public gml_point()
            : this(0.0, 0.0)
        {
        }

        public gml_point(double Rechts, double Hoch)
        {
            this._P = new NortaZa(Rechts, Hoch);
            // Test Id_1 resets _ID_Static to 0 and expects POS1 for the first point built this
            // way.
            id = "POS" + _ID_Static.ToString();
            Initialize();
        }

        public gml_point(XmlReader xmlR)
            : base(xmlR)
        {
            Initialize();
            ReadXmlNodes("Point", xmlR);
        }

        public override void ReadAttributes(XmlReader xmlR)
        {
            // Both attributes are optional; a missing one leaves id or crs as it was.
            string attr = GetIdFromAttributeId("gml:id", xmlR);
            if (attr != null)
            {
                id = attr;
            }
            string attr2 = GetIdFromAttributeId("srsName", xmlR);
            if (attr2 != null)
            {
                this.crs = attr2;
            }
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "pos":
                    // Coordinates default to NaN, so a pos with one token gets a NaN northing and
                    // an empty pos gets NaN for both.
                    double dR = double.NaN;
                    double dH = double.NaN;
                    // A gml:id on pos is used only when the Point element gave none.
                    if (id == null)
                    {
                        id = GetIdFromAttributeId("gml:id", xmlR);
                    }
                    string attr = GetIdFromAttributeId("srsName", xmlR);
                    if (attr != null)
                    {
                        base.crs = attr;
                        this._crsInPos = true;
                    }
                    // ReadElementContentAsString returns the element text and moves the reader
                    // past the pos end tag. Only the first two tokens are used; any further token
                    // is ignored.
                    string[] tokens = gml_.getPosTokens(xmlR.ReadElementContentAsString());
                    if (tokens.Length > 0)
                    {
                        dR = RVal(tokens[0]);
                    }
                    if (tokens.Length > 1)
                    {
                        dH = RVal(tokens[1]);
                    }
                    // A new NortaZa replaces _P each time, so a second pos overwrites the first.
                    _P = new NortaZa(dR, dH);
                    break;

                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public double Rechts
        {
            get
            {
                return this._P.Rechts;
            }
            set
            {
                this._P.Rechts = value;
            }
        }

        public double RechtsFix { get { return _P.RechtsFix; } }

        public string RechtsStringMitPunkt
        {
            get
            {
                // ToString uses the current culture, so a comma decimal separator is turned into a
                // point, and a point is appended when none is present. Example: 50.0 gives 50,
                // then 50.; 123.456 stays 123.456.
                string s = Rechts.ToString().Replace(',', '.');
                if (!s.Contains("."))
                {
                    s += ".";
                }
                return s;
            }
        }

        public double Hoch
        {
            get
            {
                return this._P.Hoch;
            }
            set
            {
                this._P.Hoch = value;
            }
        }

        public double HochFix { get { return _P.HochFix; } }

        public string HochStringMitPunkt
        {
            get
            {
                // Same formatting as RechtsStringMitPunkt; test SetHoch_50 expects 50. for 50.0.
                string s = Hoch.ToString().Replace(',', '.');
                if (!s.Contains("."))
                {
                    s += ".";
                }
                return s;
            }
        }

        /// <summary>
        /// Always writes the id. srsName is written as urn:adv:crs: followed by _crs, on the Point
        /// tag, the pos tag or both, according to the two flags. Then come the easting and northing
        /// separated by one space.
        /// </summary>
        public void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.Append(tabs + "<gml:Point");

            xml_out.Append(" gml:id=\"");
            xml_out.Append(id);
            xml_out.Append("\"");

            if (_crsInPoint)
            {
                xml_out.Append(" srsName=\"urn:adv:crs:");
                xml_out.Append(_crs);
                xml_out.Append("\"");
            }
            xml_out.AppendLine(">");
            xml_out.Append(tabs + "\t<gml:pos");
            if (_crsInPos)
            {
                xml_out.Append(" srsName=\"urn:adv:crs:");
                xml_out.Append(_crs);
                xml_out.Append("\"");
            }
            xml_out.Append(">");
            // The easting is formatted by strP with 12 and 3, its first two characters are
            // dropped, and it is trimmed; the northing uses 11 and 3 and is only trimmed. Test
            // Xml_Zeilepos expects 123.456 987.543 for the point (123.456, 987.543).
            xml_out.Append(strP(Rechts, 12, 3).Substring(2).Trim());
            xml_out.Append(" ");
            xml_out.Append(strP(Hoch, 11, 3).Trim());
            xml_out.AppendLine("</gml:pos>");
            xml_out.AppendLine(tabs + "</gml:Point>");
        }

        /// <summary>
        /// Tests for constructed points and for reading and rewriting XML; the construction helpers
        /// reset _ID_Static to 0 so that the first constructed point is POS1.
        /// </summary>
        [TestFixture]
        public class gml_pointTests : AssertionHelper
        {
            protected gml_point gml_pointNode;

            protected gml_point gml_point;
            protected StringBuilder SB;
            protected string Eingabe;
            protected StringBuilder xml_out;
            protected string Zeile1_Input;
            protected string Zeile1_Output;

            /// <summary>
            /// Constructed point with crs set through the property, so srsName is expected on the
            /// Point line.
            /// </summary>
            public void Init_Constructed()
            {
                _ID_Static = 0;
                this.gml_point = new gml_point(123.456, 987.543);
                this.gml_point.crs = "ETRS89_UTM32";
            }

            /// <summary>
            /// Constructed point with no crs, used by the crs and coordinate setter tests.
            /// </summary>
            public void Init_Constructed2()
            {
                _ID_Static = 0;
                this.gml_point = new gml_point(123.456, 987.543);
                NortaZa.XanaDu = false;
            }

            [Test]
            public void Id_1()
            {
                Init_Constructed();
                Assert.AreEqual("POS1", this.gml_point.id);
            }

            [Test]
            public void crs_Null()
            {
                Init_Constructed2();
                Expect(this.gml_point._crs, Is.EqualTo(null));
            }

            [Test]
            public void crs_Default()
            {
                gml_.__Initialize();
                Init_Constructed2();
                Expect(this.gml_point.crs, Is.EqualTo(null));
            }

            [Test]
            public void SetHoch_50()
            {
                gml_.__Initialize();
                Init_Constructed2();
                this.gml_point.Hoch = 50.0;
                Expect(this.gml_point.Hoch, Is.EqualTo(50.0));
                Expect(this.gml_point.HochStringMitPunkt, Is.EqualTo("50."));
            }

            [Test]
            public void SetRechts_50()
            {
                gml_.__Initialize();
                Init_Constructed2();
                this.gml_point.Rechts = 50.0;
                Expect(this.gml_point.Rechts, Is.EqualTo(50.0));
                Expect(this.gml_point.RechtsStringMitPunkt, Is.EqualTo("50."));
            }

            [Test]
            public void Xml_Zeile1()
            {
                Init_Constructed();
                SB = new StringBuilder();
                this.gml_point.Write_XML(SB, "\t\t");
                Assert.AreEqual("\t\t<gml:Point gml:id=\"" + gml_point.id + "\" srsName=\"urn:adv:crs:ETRS89_UTM32\">", getLine(1));
            }

            [Test]
            public void Xml_Zeilepos()
            {
                Init_Constructed();
                SB = new StringBuilder();
                this.gml_point.Write_XML(SB, "\t\t");
                Assert.AreEqual("\t\t\t<gml:pos>123.456 987.543</gml:pos>", getLine(2));
            }

            [Test]
            public void Xml_Zeile3()
            {
                Init_Constructed();
                SB = new StringBuilder();
                this.gml_point.Write_XML(SB, "\t\t");
                Assert.AreEqual("\t\t</gml:Point>", getLine(3));
            }

            [Test]
            public void Rechts_123456()
            {
                Init_Constructed();
                Assert.AreEqual(123.456, this.gml_point.Rechts);
                Assert.AreEqual(123.456, this.gml_point.RechtsFix);
            }

            [Test]
            public void RechtsMitPunkt_123456()
            {
                Init_Constructed();
                Assert.AreEqual("123.456", this.gml_point.RechtsStringMitPunkt);
            }

            [Test]
            public void Hoch_987543()
            {
                Init_Constructed();
                Assert.AreEqual(987.543, this.gml_point.Hoch);
                Assert.AreEqual(987.543, this.gml_point.HochFix);
            }

            [Test]
            public void HochMitPunkt_123456()
            {
                Init_Constructed();
                Assert.AreEqual("987.543", this.gml_point.HochStringMitPunkt);
            }

            /// <summary>
            /// Returns the given line of SB counting from 1, or null when SB has fewer lines.
            /// </summary>
            private string getLine(int LineNo)
            {
                Init_Constructed();
                var lines = new System.IO.StringReader(SB.ToString());
                int i = 0;
                while (true)
                {
                    string line = lines.ReadLine();
                    if (line == null)
                    {
                        break;
                    }
                    i++;
                    if (i == LineNo)
                    {
                        return line;
                    }
                }
                return null;
            }

            /// <summary>
            /// Reads a Point with gml:id I7 and srsName on the Point element; the expected output
            /// is the same text without the xmlns declarations, so both the id and srsName must
            /// survive the round trip.
            /// </summary>
            public void InitReader()
            {
                Zeile1_Input = "<gml:Point xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gml\" gml:id=\"I7\" srsName=\"urn:adv:crs:ETRS89_UTM33\">\r\n";
                Zeile1_Output = "<gml:Point gml:id=\"I7\" srsName=\"urn:adv:crs:ETRS89_UTM33\">\r\n";
                Eingabe = GetEingabe();

                gml_pointNode = null;
                this.gml_point = new gml_point(CreateReader(Zeile1_Input + Eingabe));
                xml_out = new StringBuilder();
            }

            private string GetEingabe()
            {
                string s = "\t<gml:pos>355148.209 5864206.992</gml:pos>\r\n";
                s += "</gml:Point>\r\n";
                return s;
            }

            [Test]
            public void Reader_WriteXml()
            {
                InitReader();
                gml_point.Write_XML(xml_out, "");
                Expect(xml_out.ToString(), Is.EqualTo(Zeile1_Output + Eingabe));
            }
        }
    }
}
