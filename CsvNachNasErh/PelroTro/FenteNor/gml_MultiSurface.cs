/*
 * Reads a GML MultiSurface element from an XmlReader into a list of gml_Surface objects and writes
 * it back out as indented XML text. The constructor creates the list before reading starts,
 * because AnalyseXML appends to it. AnalyseXML accepts two member layouts: surfaceMember wrappers
 * that each hold one Surface, or a single surfaceMembers block that holds several. It records
 * which layout it read so Write_XML can write the same one back. A nested NUnit fixture parses a
 * sample with two surfaces, writes it back and compares the text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using NUnit.Framework;

namespace PelroTro.FenteNor
{
    public sealed class gml_MultiSurface : gml_
    {
        /// <summary>
        /// Set only when a surfaceMembers block has been read; otherwise it stays false. Write_XML
        /// uses it to choose between one shared wrapper and one wrapper per surface.
        /// </summary>
        private bool IsSurfaceMembers { get; set; }

        /// <summary>
        /// Parsed surfaces in document order; both member layouts append to this same list.
        /// </summary>
        public List<gml_Surface> surfaceMember;
        public gml_MultiSurface(XmlReader xmlR): base(xmlR)
        {
            // Must run before ReadXmlNodes, since parsing a member calls surfaceMember.Add and
            // would throw on a null list.
            Initialize();
            ReadXmlNodes("MultiSurface", xmlR);
        }

        public override void ReadAttributes(XmlReader xmlR)
        {
            // Only the id and srsName attributes are taken from the element; the test shows them
            // written back as gml:id first, then srsName, whatever their input order.
            ReadAttributes_id_srsName(xmlR);
        }
        /// <summary>
        /// Takes the box from the exterior polygon of the first surface only; later surfaces do not
        /// widen it. It returns null when the list is empty or when the first surface has no
        /// exterior polygon, and prints the message only in the empty case.
        /// </summary>
        internal SimpleBoundingBox boundingBox
        {
            get
            {
                if (surfaceMember.Count > 0)
                {
                    SimplePolygon aSimplePolygon = surfaceMember[0].ExteriorPolygon;
                    if (aSimplePolygon != null)
                        return aSimplePolygon.BoundingBox;
                }
                else
                    Console.WriteLine("PELROTRO.FENTENOR.GML_MULTISURFACE.BOUNDINGBOX.GET Kein Polygon");
                return null;
            }
        }
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                // <surfaceMember>
                //     <Surface> ... (MultiPolygonD)
                // </surfaceMember>
                case "surfaceMember":
                    // Skips whitespace and other nodes until the reader sits on the Surface
                    // element, so the gml_Surface constructor starts at its own element; the EOF
                    // test ends the loop if no Surface follows.
                    while ((xmlR.LocalName != "Surface") & (!xmlR.EOF))
                        xmlR.Read();
                    surfaceMember.Add(new gml_Surface(xmlR));
                    // After the surface has been read, advances to the surfaceMember end tag; the
                    // Read below steps past it so the next dispatch sees the following sibling.
                    while ((xmlR.LocalName != "surfaceMember") & (!xmlR.EOF))
                        xmlR.Read();
                    xmlR.Read();
                    break;
                // <surfaceMembers>
                //     <Surface> ... </Surface> (MultiPolygonM)
                // </surfaceMembers>
                case "surfaceMembers":
                    // Marks the layout so Write_XML emits one surfaceMembers block instead of one
                    // wrapper per surface.
                    IsSurfaceMembers = true;
                    // Every Surface inside surfaceMembers is added in document order until the
                    // closing surfaceMembers tag is reached.
                    while (xmlR.Read() & !((xmlR.NodeType == XmlNodeType.EndElement) & (xmlR.LocalName == "surfaceMembers")))
                    {
                        // Only Surface start elements create members; whitespace, text and other
                        // nodes inside the block are skipped.
                        if ((xmlR.NodeType == XmlNodeType.Element) & (xmlR.LocalName == "Surface"))
                            surfaceMember.Add(new gml_Surface(xmlR));
                    }
                    // Moves past the closing surfaceMembers tag that ended the loop.
                    xmlR.Read();
                    break;
                default:
                    // Any other node is left to the base class.
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
        public void Initialize()
        {
            // Replaces the list, so calling this again drops every surface parsed so far.
            surfaceMember = new List<gml_Surface>();
        }
        public void Write_XML(StringBuilder xml_out, string tabs)
        {
            // The start tag is left open for WriteXml_id_crs to append attributes; the test
            // expects that line to end with ">" and a line break.
            xml_out.Append(tabs + "<gml:MultiSurface");
            WriteXml_id_crs(xml_out);
            // surfaceMember is a public field and may have been set to null; then only the empty
            // start and end tags are written.
            if (surfaceMember != null)
            {
                // In the shared-block layout, surfaces are indented one tab deeper than the block.
                // In the per-member layout, each surface gets its own wrapper and sits two tabs
                // deeper.
                if (IsSurfaceMembers)
                {
                    xml_out.AppendLine(tabs + "\t<gml:surfaceMembers>");
                    foreach (gml_Surface aSurfaceMember in surfaceMember)
                        aSurfaceMember.Write_XML(xml_out, tabs + "\t");
                    xml_out.AppendLine(tabs + "\t</gml:surfaceMembers>");
                }
                else
                {
                    foreach (gml_Surface aSurfaceMember in surfaceMember)
                    {
                        xml_out.AppendLine(tabs + "\t<gml:surfaceMember>");
                        aSurfaceMember.Write_XML(xml_out, tabs + "\t\t");
                        xml_out.AppendLine(tabs + "\t</gml:surfaceMember>");
                    }
                }
            }
            xml_out.AppendLine(tabs + "</gml:MultiSurface>");
        }

        /// <summary>
        /// Round-trip check: parse a fixed text, write it back, and require identical output.
        /// </summary>
        [TestFixture]
        public sealed class gml_MultiSurfaceTests : AssertionHelper
        {
            gml_MultiSurface gml_MultiSurface;
            string Eingabe;
            StringBuilder xml_out;
            string Zeile1_Input;
            string Zeile1_Output;

            [SetUp]
            public void Init()
            {
                // Resets this static setting before every test so that runs do not depend on one
                // another.
                NortaZa.XanaDu = false;
            }
            public void InitReader()
            {
                // The input start tag carries extra namespace declarations and lists srsName
                // before gml:id; the expected output keeps only gml:id and srsName, in that order.
                Zeile1_Input =
                    "<gml:MultiSurface xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gml\" srsName=\"urn:adv:crs:ETRS89_UTM32\" gml:id=\"T9P\">>\r\n";
                Zeile1_Output = "<gml:MultiSurface gml:id=\"T9P\" srsName=\"urn:adv:crs:ETRS89_UTM32\">\r\n";

                Eingabe = GetEingabe();
                gml_MultiSurface = new gml_MultiSurface(FM_AA_XmlBase.CreateReader(Zeile1_Input + Eingabe));
                // Cleared after parsing and before writing, so Write_XML runs with this static
                // value null.
                gml_.VorgabeKoordinatenSystem = null;
                xml_out = new StringBuilder();
            }
            string GetEingabe()
            {
                // The sample uses the per-member layout with two surfaces of three curves each.
                // Every curve begins where the previous one ends, and the last curve closes the
                // ring; for example, L4 starts at 648528.664 5647335.502 and L6 ends there.
                string Eingabe = "\t<gml:surfaceMember>\r\n";
                Eingabe += "\t\t<gml:Surface gml:id=\"L3\" srsName=\"urn:adv:crs:ETRS89_UTM32\">\r\n";
                Eingabe += "\t\t\t<gml:patches>\r\n";
                Eingabe += "\t\t\t\t<gml:PolygonPatch>\r\n";
                Eingabe += "\t\t\t\t\t<gml:exterior>\r\n";
                Eingabe += "\t\t\t\t\t\t<gml:Ring>\r\n";
                Eingabe += "\t\t\t\t\t\t\t<gml:curveMember>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t<gml:Curve gml:id=\"L4\">\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t<gml:segments>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t\t\t<gml:posList>648528.664 5647335.502 648519.005 5647373.068 648483.987 5647364.574</gml:posList>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t</gml:segments>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t</gml:Curve>\r\n";
                Eingabe += "\t\t\t\t\t\t\t</gml:curveMember>\r\n";
                Eingabe += "\t\t\t\t\t\t\t<gml:curveMember>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t<gml:Curve gml:id=\"L5\">\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t<gml:segments>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t\t\t<gml:posList>648483.987 5647364.574 648460.355 5647359.113</gml:posList>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t</gml:segments>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t</gml:Curve>\r\n";
                Eingabe += "\t\t\t\t\t\t\t</gml:curveMember>\r\n";
                Eingabe += "\t\t\t\t\t\t\t<gml:curveMember>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t<gml:Curve gml:id=\"L6\">\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t<gml:segments>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t\t\t<gml:posList>648460.355 5647359.113 648478.167 5647323.569 648517.385 5647332.836 648528.664 5647335.502</gml:posList>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t</gml:segments>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t</gml:Curve>\r\n";
                Eingabe += "\t\t\t\t\t\t\t</gml:curveMember>\r\n";
                Eingabe += "\t\t\t\t\t\t</gml:Ring>\r\n";
                Eingabe += "\t\t\t\t\t</gml:exterior>\r\n";
                Eingabe += "\t\t\t\t</gml:PolygonPatch>\r\n";
                Eingabe += "\t\t\t</gml:patches>\r\n";
                Eingabe += "\t\t</gml:Surface>\r\n";
                Eingabe += "\t</gml:surfaceMember>\r\n";
                Eingabe += "\t<gml:surfaceMember>\r\n";
                Eingabe += "\t\t<gml:Surface gml:id=\"L7\" srsName=\"urn:adv:crs:ETRS89_UTM32\">\r\n";
                Eingabe += "\t\t\t<gml:patches>\r\n";
                Eingabe += "\t\t\t\t<gml:PolygonPatch>\r\n";
                Eingabe += "\t\t\t\t\t<gml:exterior>\r\n";
                Eingabe += "\t\t\t\t\t\t<gml:Ring>\r\n";
                Eingabe += "\t\t\t\t\t\t\t<gml:curveMember>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t<gml:Curve gml:id=\"L8\">\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t<gml:segments>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t\t\t<gml:posList>648519.351 5647225.886 648552.700 5647233.619 648545.116 5647252.349 648538.883 5647267.251 648543.056 5647268.275 648568.242 5647274.414</gml:posList>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t</gml:segments>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t</gml:Curve>\r\n";
                Eingabe += "\t\t\t\t\t\t\t</gml:curveMember>\r\n";
                Eingabe += "\t\t\t\t\t\t\t<gml:curveMember>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t<gml:Curve gml:id=\"L9\">\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t<gml:segments>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t\t\t<gml:posList>648568.242 5647274.414 648560.952 5647298.078 648546.930 5647335.641</gml:posList>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t</gml:segments>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t</gml:Curve>\r\n";
                Eingabe += "\t\t\t\t\t\t\t</gml:curveMember>\r\n";
                Eingabe += "\t\t\t\t\t\t\t<gml:curveMember>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t<gml:Curve gml:id=\"LA\">\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t<gml:segments>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t\t\t<gml:posList>648546.930 5647335.641 648519.135 5647329.128 648479.615 5647320.135 648490.102 5647295.262 648495.550 5647282.338 648505.374 5647259.038 648511.166 5647245.298 648519.351 5647225.886</gml:posList>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t\t</gml:segments>\r\n";
                Eingabe += "\t\t\t\t\t\t\t\t</gml:Curve>\r\n";
                Eingabe += "\t\t\t\t\t\t\t</gml:curveMember>\r\n";
                Eingabe += "\t\t\t\t\t\t</gml:Ring>\r\n";
                Eingabe += "\t\t\t\t\t</gml:exterior>\r\n";
                Eingabe += "\t\t\t\t</gml:PolygonPatch>\r\n";
                Eingabe += "\t\t\t</gml:patches>\r\n";
                Eingabe += "\t\t</gml:Surface>\r\n";
                Eingabe += "\t</gml:surfaceMember>\r\n";
                // The closing tag is part of the expected output, so the body must match
                // Write_XML's closing line exactly.
                Eingabe += "</gml:MultiSurface>\r\n";
                return (Eingabe);
            }

            [Test]
            public void Reader_WriteXml()
            {
                InitReader();
                gml_MultiSurface.Write_XML(xml_out, "");
                // The comparison is exact, tabs and line endings included; AppendLine ends lines
                // with Environment.NewLine, which matches the sample's \r\n only where it is \r\n.
                Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
            }
        }
    }
}
