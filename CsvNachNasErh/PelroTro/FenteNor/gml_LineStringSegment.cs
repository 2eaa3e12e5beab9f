/*
 * Parses a GML LineStringSegment from an XmlReader into a chain of two-point lines and writes it
 * back as GML text. The constructor resets state and hands the reader to ReadXmlNodes, which
 * passes child elements to AnalyseXML. A posList element yields all lines at once. A series of pos
 * elements builds the lines one point at a time through the helper fields, which carry the current
 * line and the last coordinates between calls. Write_XML rebuilds the point sequence from the
 * first start point plus each line's end point, choosing pos or posList output according to which
 * form was read. A nested NUnit fixture checks that both input forms round-trip to identical text.
 */
using NUnit.Framework;
using PelroTro.FenteNor;
using System.Xml;
using System.Text;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Description of gml_LineStringSegment.
    /// </summary>
    public sealed class gml_LineStringSegment : gml_BasicGeometry
    {

        /// <summary>
        /// Ordered lines in which each start point equals the previous line's end point, so n input
        /// points give n-1 entries.
        /// </summary>
        private LineStringCollection _LineString; public LineStringCollection LineString { get { return _LineString; } }         

        //Hilfsvariblen für die Listenerzeugung
        private double RECHTS_Begin;    // Hilfsvariable
        /// <summary>
        /// These begin and end coordinate fields keep their values between pos elements, so a pos
        /// with fewer than two tokens reuses the coordinate read earlier, or zero if none was read,
        /// since Initialize does not reset them.
        /// </summary>
        private double HOCH_Begin;      // Hilfsvariable
        private double RECHTS_End;      // Hilfsvariable
        private double HOCH_End;        // Hilfsvariable
        /// <summary>
        /// Is_Begin is set by the first pos or by a posList. Is_End is set only by a posList, after
        /// which every later pos element is ignored.
        /// </summary>
        private bool Is_Begin;
        private bool Is_End;
        /// <summary>
        /// The line currently being filled; after each end point a fresh line is opened at that
        /// same point.
        /// </summary>
        private FM_NAS_Linie Linie;      
        /// <summary>
        /// Becomes true once a pos has completed a line; Write_XML then emits pos elements instead
        /// of a posList, and Initialize does not clear it.
        /// </summary>
        private bool WarPos;     

        public gml_LineStringSegment(XmlReader xmlR)
        {
            // Initialize has to come first because AnalyseXML adds to _LineString, which
            // Initialize creates.
            Initialize();
            ReadXmlNodes("LineStringSegment", xmlR);
        }
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "posList":
                    string[] postokens;
                    postokens = gml_.getPosTokens(xmlR.ReadElementContentAsString());
                    // Example with 8 tokens (four points): anzkoords is 7, so i takes 2, 4 and 6
                    // and three lines are added, the last from tokens 4,5 to tokens 6,7; with only
                    // two tokens the loop does not run.
                    int anzkoords = postokens.Length - 1;
                    int i = 2;
                    while (i <= anzkoords)
                    {
                        Linie = new FM_NAS_Linie();
                        RECHTS_Begin = gml_.RVal(postokens[i - 2]);
                        HOCH_Begin = gml_.RVal(postokens[i - 1]);
                        Linie.StartPunkt = new NortaZa(RECHTS_Begin, HOCH_Begin);
                        RECHTS_End = gml_.RVal(postokens[i]);
                        HOCH_End = gml_.RVal(postokens[i + 1]);
                        Linie.EndPunkt = new NortaZa(RECHTS_End, HOCH_End);
                        LineString.Add(Linie);
                        i += 2;
                    }
                    // Setting both flags makes any pos element that follows fall through both
                    // branches unused.
                    Is_Begin = true;
                    Is_End = true;
                    break;
                case "pos":         // es kam ein <pos>
                    string[] tokens;
                    tokens = gml_.getPosTokens(xmlR.ReadElementContentAsString());
                    if(!Is_Begin) // gibt es noch keine Linie? Dann nächster pos ist StartPunkt
                    {
                        Linie = new FM_NAS_Linie();
                        if (tokens.Length != 0)
                            RECHTS_Begin = gml_.RVal(tokens[0]);
                        if (tokens.Length > 1)
                            HOCH_Begin = gml_.RVal(tokens[1]);
                        Linie.StartPunkt = new NortaZa(RECHTS_Begin, HOCH_Begin);
                        Is_Begin = true;
                    }
                    else if (!Is_End) // gibt es noch keinen EndPunkt in der Linie? Dann nächster pos ist Endpunkt 
                    {
                        if (tokens.Length != 0)
                            RECHTS_End = gml_.RVal(tokens[0]);
                        if (tokens.Length > 1)
                            HOCH_End = gml_.RVal(tokens[1]);
                        // Each further pos closes the current line, stores it and opens the next
                        // one at the same point; because Is_End stays false here, this branch
                        // handles every pos after the first, so three pos elements give two lines.
                        Linie.EndPunkt = new NortaZa(RECHTS_End, HOCH_End);
                        LineString.Add(Linie);
                        Linie = new FM_NAS_Linie();
                        Linie.StartPunkt = new NortaZa(RECHTS_End, HOCH_End);
                        WarPos = true;
                    }
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;

            }
        }
        /// <summary>
        /// Sets the geometry kind, creates an empty collection and clears both flags, so the first
        /// pos read afterwards becomes a start point.
        /// </summary>
        public void Initialize()
        {
            Geometry = KindOfGeometry.gml_LineStringSegment;
            _LineString = new LineStringCollection();
            Is_Begin = false;
            Is_End = false;
        }

        public void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<gml:LineStringSegment>");

            // Writes the start of the first piece and the end of every piece as pos elements.
            if(WarPos)
            {
                xml_out.Append(tabs + "\t<gml:pos>");
                // Element 0 supplies the first point, so this needs at least one stored line.
                xml_out.Append(gml_.Koord2String(LineString[0].StartPunkt.Rechts, LineString[0].StartPunkt.Hoch));
                xml_out.AppendLine("</gml:pos>");
                // Example: pos inputs A, B, C give lines A-B and B-C, written as A, then B and C.
                for (int j = 0; j <= LineString.Count - 1; j++)
                {
                    xml_out.Append(tabs + "\t<gml:pos>");
                    xml_out.Append(gml_.Koord2String(LineString[j].EndPunkt.Rechts, LineString[j].EndPunkt.Hoch));
                    xml_out.AppendLine("</gml:pos>");
                }
            }
            else
            {
                xml_out.Append(tabs + "\t<gml:posList>");
                xml_out.Append(gml_.Koord2String(LineString[0].StartPunkt.Rechts, LineString[0].StartPunkt.Hoch));
                for (int j = 0; j <= LineString.Count - 1; j++)
                {
                    xml_out.Append(" ");
                    xml_out.Append(gml_.Koord2String(LineString[j].EndPunkt.Rechts, LineString[j].EndPunkt.Hoch));
                }
                xml_out.AppendLine("</gml:posList>");
            }
            xml_out.AppendLine(tabs + "</gml:LineStringSegment>");
        }



        #region Unit - Tests
        /// <summary>
        /// Each round-trip test parses input, writes it with empty indentation and expects the
        /// input back, except that the opening tag loses its namespace declaration.
        /// </summary>
        [TestFixture]
        public sealed class gml_LineStringSegmentTests : AssertionHelper
        {

            private gml_LineStringSegment gml_LineStringSegmentTest;
            private string Eingabe;
            private StringBuilder xml_out;
            private string Zeile1_Input;
            private string Zeile1_Output;

            public void Init()
            {
                NortaZa.XanaDu = false;

                Zeile1_Input = "<gml:LineStringSegment xmlns:gml=\"http://www.opengis.net/gml/3.2\" >\r\n";
                Zeile1_Output = "<gml:LineStringSegment>\r\n";

                Eingabe = GetEingabe();

                gml_LineStringSegmentTest = new gml_LineStringSegment(FM_AA_XmlBase.CreateReader(Zeile1_Input + Eingabe));
                xml_out = new StringBuilder();
            }
            // Geometriedefinition
            private string GetEingabe()
            {
                string s = "\t<gml:pos>493658.295 5758281.073</gml:pos>\r\n";
                s += "\t<gml:pos>493658.453 5758277.421</gml:pos>\r\n";
                s += "</gml:LineStringSegment>\r\n";
                return s;
            }
            private string GetEingabe2()
            {
                string s = "\t<gml:posList>493658.123 5758277.258 495123.753 5758987.357 493658.453 5758277.421 495123.456 5758987.654</gml:posList>\r\n";
                s += "</gml:LineStringSegment>\r\n";
                return s;
            }
            private string GetEingabe3()
            {
                string s = "\t<gml:posList>435128.807 5662924.691 435122.153 5662923.971</gml:posList>\r\n";
                s += "</gml:LineStringSegment>\r\n";
                return s;
            }

            [Test]
            public void WriteXml_pos()
            {
                Init();
                gml_LineStringSegmentTest.Write_XML(xml_out, "");
                // Two pos elements make one line, written back as its start and end pos.
                Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
            }
            [Test]
            public void WriteXml_PosList2()
            {
                gml_LineStringSegmentTest = new gml_LineStringSegment(FM_AA_XmlBase.CreateReader(Zeile1_Input + GetEingabe2()));
                xml_out = new StringBuilder();
                gml_LineStringSegmentTest.Write_XML(xml_out, "");
                // Four points parse into three lines and come back as the same four points in one
                // posList.
                Assert.AreEqual(Zeile1_Output + GetEingabe2(), xml_out.ToString());
            }
            [Test]
            public void WriteXml_PosList3()
            {
                gml_LineStringSegmentTest = new gml_LineStringSegment(FM_AA_XmlBase.CreateReader(Zeile1_Input + GetEingabe3()));
                xml_out = new StringBuilder();
                gml_LineStringSegmentTest.Write_XML(xml_out, "");
                // Two points, the smallest posList the parse loop accepts, make a single line.
                Assert.AreEqual(Zeile1_Output + GetEingabe3(), xml_out.ToString());
            }
            [Test]
            public void Geometry()
            {
                Init();
                // Confirms that Initialize set the geometry kind during construction.
                Assert.AreEqual(KindOfGeometry.gml_LineStringSegment.ToString(), gml_LineStringSegmentTest.Geometry.ToString());
            }
        }

        #endregion

    }
}
