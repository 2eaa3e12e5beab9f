/*
 * Reads a GML Surface element from an XmlReader into a tree of patches, turns its exterior and
 * interior rings into simple polygons, and writes the element back out as indented GML text. The
 * XmlReader constructor runs the base reader first, then Initialize sets an empty patches object,
 * then ReadXmlNodes passes child elements to AnalyseXML, where a "patches" or "polygonPatches"
 * element replaces that object. ExteriorPolygon builds its polygon from the exterior ring on first
 * use and caches it; boundingBox and FindPunktInPolygon both read through that cache, and
 * ExteriorPolygonNew forces a rebuild. GetPolygonFromRing flattens line strings, arcs and circles
 * into vertex lists with z set to 0.0. A nested NUnit fixture round-trips sample XML through
 * Write_XML and checks bounding-box and inner-point values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NUnit.Framework;
using System.Xml;
using PelroTro;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Holds one Surface with its patch tree; the id and srsName handling comes from the base class
    /// through ReadAttributes_id_srsName and WriteXml_id_crs.
    /// </summary>
    public sealed class gml_Surface : gml_
    {
        /// <summary>
        /// Both constructors set this through Initialize, so it is non-null unless a caller assigns
        /// null. Write_XML and ExteriorRing check it for null; InteriorsCount and
        /// GetInteriorPolygons require it and its PolygonPatch to be set.
        /// </summary>
        public  gml_patches patches;
        /// <summary>
        /// Cached result of GetPolygonFromRing for the exterior ring. It is only meaningful while
        /// _IsExteriorPolygon is true.
        /// </summary>
        SimplePolygon _ExteriorPolygon;

        /// <summary>
        /// Cache flag for _ExteriorPolygon. ExteriorPolygon sets it to true after a successful
        /// build, and ExteriorPolygonNew clears it to force a rebuild.
        /// </summary>
        bool _IsExteriorPolygon;

        /// <summary>
        /// Builds an empty surface whose patches object is empty but not null.
        /// </summary>
        public gml_Surface()
        {
            Initialize();
        }

        /// <summary>
        /// Base constructor runs first with the same reader; only after that are patches
        /// initialised and the child nodes read.
        /// </summary>
        public gml_Surface(XmlReader xmlR) :
            base(xmlR)
        {
            // Must come before ReadXmlNodes, because AnalyseXML may replace patches while reading;
            // calling it afterwards would discard the parsed geometry.
            Initialize();
            // Reads the element named "Surface" from the reader, sending its child elements to
            // AnalyseXML and its attributes to ReadAttributes.
            ReadXmlNodes("Surface", xmlR);
        }   // gml_Surface() Ende

        #region overrides
        /// <summary>
        /// Dispatches on the reader's current local name. Because LocalName is used, the namespace
        /// prefix is ignored, so "gml:patches" and any other prefix both match.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                // Both element names go to the same parser; the polygonPatches sample in the tests
                // expects that name to be written back unchanged.
                case "patches":
                case "polygonPatches":
                    // A second patches element in the same Surface replaces the first one, so only
                    // the last one is kept.
                    patches = new gml_patches(xmlR); break;
                default:
                    // Every other element is left to the base class.
                    base.AnalyseXML(xmlR); break;
            }   // switch Ende
        }   // public override void AnalyseXML(XmlReader xmlR) Ende

        /// <summary>
        /// Reads only the id and the srsName. The xmlns declarations in the test input are not
        /// stored, which is why the expected output has none.
        /// </summary>
        public override void ReadAttributes(XmlReader xmlR)
        {
            ReadAttributes_id_srsName(xmlR);
        }   // ReadAttributes(XmlReader xmlR)
        #endregion 

        #region Properties
        /// <summary>
        /// Returns the exterior polygon's box, or null when no exterior ring could be found.
        /// </summary>
        internal SimpleBoundingBox boundingBox
        {
            get
            {
                // The first read of ExteriorPolygon may build the polygon; the second read on the
                // next line returns the cached one.
                if (ExteriorPolygon != null)
                {
                    return ExteriorPolygon.BoundingBox;
                }
                else
                {
                    // Logs to the console and returns null instead of throwing, so callers have to
                    // check for null.
                    Console.WriteLine("PELROTRO.FENTENOR.GML_SURFACE.BOUNDINGBOX.GET Kein Polygon");
                    return null;
                }
            }
        }   // internal SimpleBoundingBox boundingBox Ende
        #endregion

        #region Initialize
        /// <summary>
        /// Replaces patches with an empty object but does not clear the exterior-polygon cache.
        /// </summary>
        public void Initialize()
        {
            patches = new gml_patches();
        }   // public void Initialize() Ende
        #endregion 

        #region FindePunktInPolygon
        /// <summary>
        /// Builds every interior ring as a polygon and lets the exterior polygon choose a point,
        /// passing the interiors as holes. Nothing is cached, so each call rebuilds the interior
        /// polygons.
        /// </summary>
        public SimplePoint FindPunktInPolygon()
        {
            // Needs patches.PolygonPatch to be present; an empty interior list gives a zero-length
            // array.
            SimplePolygon[] Polygone = GetInteriorPolygons();
            // ExteriorPolygon is null when there is no exterior ring, so this call needs a surface
            // with an exterior.
            SimplePoint punkt = ExteriorPolygon.FindPunktInPolygon(Polygone);
            return punkt;
        }   // public SimplePoint FindPunktInPolygon() Ende
        #endregion

        #region ExteriorRing
        /// <summary>
        /// Walks patches → PolygonPatch → exterior → Ring and returns null as soon as any link is
        /// missing, instead of throwing.
        /// </summary>
        public gml_Ring ExteriorRing
        {
            get {
                gml_Ring ret = null;

                if (patches != null)
                {
                    if (patches.PolygonPatch != null)
                    {
                        if (patches.PolygonPatch.exterior != null)
                        {
                            ret = patches.PolygonPatch.exterior.Ring;
                        }
                    }
                }

                return ret;
            }
        }   // public gml_Ring ExteriorRing Ende
        #endregion

        #region ExteriorPolygon
        /// <summary>
        /// Clears the cache flag before reading, so each read rebuilds the polygon from the current
        /// ring. A later ExteriorPolygon read then returns this new instance.
        /// </summary>
        public SimplePolygon ExteriorPolygonNew
        {
            get
            {
                _IsExteriorPolygon = false;
                return ExteriorPolygon;
            }
        }

        /// <summary>
        /// Lazily builds the exterior polygon and reuses it on later reads.
        /// </summary>
        public SimplePolygon ExteriorPolygon
        {
            get
            {
                // While the flag is false, a rebuild is tried on every read.
                if (!_IsExteriorPolygon)
                {
                    gml_Ring exteriorRing = ExteriorRing;
                    // With no exterior ring the flag stays false, and the field is returned as it
                    // stands: null if it was never built.
                    if (exteriorRing != null)
                    {
                        _ExteriorPolygon = GetPolygonFromRing(exteriorRing);

                        // Set only after a successful build, so a surface whose ring is added
                        // later will still be picked up.
                        _IsExteriorPolygon = true;
                    }
                }

                return _ExteriorPolygon;
            }
        }   // public SimplePolygon ExteriorPolygon Ende
        #endregion

        #region private SimplePolygon GetPolygonFromRing(gml_Ring Ring)
        /// <summary>
        /// Turns a ring into a flat vertex list in curve-member order. Each segment kind adds its
        /// own set of points, and kinds not checked below add nothing. The ring, its members, each
        /// Curve and its segments list must be non-null, and segments must have at least one entry.
        /// </summary>
        private SimplePolygon GetPolygonFromRing(gml_Ring Ring)
        {
            SimplePolygon Polygon = new SimplePolygon();

            List<gml_curveMember> Members = Ring.curveMembers;
            foreach (gml_curveMember Member in Members)
            {
                gml_Curve Curve = Member.Curve;
                // Only the first segments entry of each curve is read; any further entries are
                // ignored.
                gml_Segments Segments = Curve.segments[0];
                List<gml_BasicGeometry> segments = Segments.Segments;
                foreach (gml_BasicGeometry Segment in segments)
                {
                    // These are three separate ifs rather than else-ifs; a segment matches at most
                    // one kind, because each test compares the same Geometry value.
                    if (Segment.Geometry == KindOfGeometry.gml_LineStringSegment)
                    {
                        gml_LineStringSegment linearrayefString = (gml_LineStringSegment)Segment;
                        // Only the start point of each line is added, never the end point. In a
                        // closed ring the next member starts where this one ends, so the vertices
                        // still come out complete. Example: member T9Q with posList 349600.455
                        // 5530779.993 349677.340 5530670.355 adds (349600.455, 5530779.993), and
                        // member T9R then adds (349677.340, 5530670.355).
                        foreach (FM_NAS_Linie lineString in linearrayefString.LineString)
                        {
                            Polygon.Add(new SimplePoint(lineString.StartPunkt.Rechts, lineString.StartPunkt.Hoch, 0.0));
                        }
                    }   // if (Segment.Geometry == KindOfGeometry.gml_LineStringSegment) Ende
                    if (Segment.Geometry == KindOfGeometry.gml_arc)
                    {
                        gml_arc arc = (gml_arc)Segment;
                        // An arc adds two points, its StartPunkt and its MittelPunkt; its EndPunkt
                        // is left to the start of the following member.
                        Polygon.Add(new SimplePoint(arc.StartPunkt.Rechts, arc.StartPunkt.Hoch, 0.0));
                        Polygon.Add(new SimplePoint(arc.MittelPunkt.Rechts, arc.MittelPunkt.Hoch, 0.0));
                    }   // if (Segment.Geometry == KindOfGeometry.gml_arc) Ende
                    // A circle adds four points, Start, Mittel, End and Start again, so a ring
                    // made of a single circle still closes on itself.
                    if (Segment.Geometry == KindOfGeometry.gml_circle)
                    {
                        gml_circle circle = (gml_circle)Segment;
                        Polygon.Add(new SimplePoint(circle.StartPunkt.Rechts, circle.StartPunkt.Hoch, 0.0));
                        Polygon.Add(new SimplePoint(circle.MittelPunkt.Rechts, circle.MittelPunkt.Hoch, 0.0));
                        Polygon.Add(new SimplePoint(circle.EndPunkt.Rechts, circle.EndPunkt.Hoch, 0.0));
                        Polygon.Add(new SimplePoint(circle.StartPunkt.Rechts, circle.StartPunkt.Hoch, 0.0));
                    }   // if (Segment.Geometry == KindOfGeometry.gml_circle) Ende
                }   // foreach (gml_BasicGeometry Segment in segments) Ende
            }   // foreach (gml_curveMember Member in Members) Ende

            return Polygon;
        }   // private SimplePolygon GetPolygonFromRing(gml_Ring Ring) Ende
        #endregion 

        #region GetInteriorPolygons
        /// <summary>
        /// Number of interior rings. It reads patches.PolygonPatch.interior directly, so all three
        /// must be non-null.
        /// </summary>
        public int InteriorsCount
        {
            get
            {
                return patches.PolygonPatch.interior.Count;
            }
        }

        /// <summary>
        /// Builds one polygon per interior ring, in the order of the interior list; the array
        /// length equals InteriorsCount.
        /// </summary>
        public SimplePolygon[] GetInteriorPolygons()
        {
            SimplePolygon[] ret = new SimplePolygon[patches.PolygonPatch.interior.Count];

            Int32 i = 0;
            // The index i moves in step with the foreach loop, so ret[k] is the k-th interior; no
            // slot is left null.
            foreach (gml_interior interior in patches.PolygonPatch.interior)
            {
                gml_Ring interiorRing = interior.Ring;
                ret[i] = GetPolygonFromRing(interiorRing);
                i++;
            }

            return ret;
        }   // public SimplePolygon[] GetInteriorPolygons() Ende
        #endregion

        #region Write_XML
        /// <summary>
        /// Writes the start tag, the patches one tab deeper and the end tag; the tabs prefix sets
        /// the indentation of this level.
        /// </summary>
        public void Write_XML(System.Text.StringBuilder xml_out, string tabs)
        {
            xml_out.Append(tabs + "<gml:Surface");
            // Completes the start tag with the id and srsName. The round-trip tests expect gml:id
            // first and then srsName, whatever the order in the input.
            WriteXml_id_crs(xml_out);
            // With patches set to null, only the empty start and end tags are written.
            if (patches != null)
            {
                patches.Write_XML(xml_out, tabs + "\t");
            }
            xml_out.AppendLine(tabs + "</gml:Surface>");
        }   // public void Write_XML(System.Text.StringBuilder xml_out, string tabs) Ende
        #endregion Write_XML
        
        #region C#-Test
        #region gml_SurfaceTests
        /// <summary>
        /// NUnit fixture nested in the class. It derives from AssertionHelper so that Expect can be
        /// used. Each test first calls one InitReader variant, which parses a sample into fresh
        /// fields.
        /// </summary>
        [TestFixture()]
        public sealed class gml_SurfaceTests : AssertionHelper
        {
            /// <summary>
            /// Surface under test; it is rebuilt by each InitReader call.
            /// </summary>
            gml_Surface gml_Surface;
            /// <summary>
            /// Body XML of the current sample, without the start tag; round-trip tests compare
            /// output against Zeile1_Output + Eingabe.
            /// </summary>
            string Eingabe;
            /// <summary>
            /// Output buffer passed to Write_XML; it is recreated per InitReader so text from
            /// earlier tests cannot leak in.
            /// </summary>
            System.Text.StringBuilder xml_out;
            /// <summary>
            /// Start tag fed to the reader, including namespace declarations and attributes in
            /// input order.
            /// </summary>
            string Zeile1_Input;
            /// <summary>
            /// Start tag that Write_XML is expected to produce: no xmlns attributes, gml:id before
            /// srsName.
            /// </summary>
            string Zeile1_Output;
            #region PreparingTest
            #region Init
            [SetUp()]
            public void Init()
            {
                // Runs before every test, so the static NortaZa.XanaDu flag has the same
                // value whatever the test order.
                NortaZa.XanaDu = false;
            }   // public void Init() Ende
            #endregion 

            /// <summary>
            /// Parses the six-member sample that mixes line strings with one arc.
            /// </summary>
            public void InitReader()
            {
                Zeile1_Input = "<gml:Surface xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gml\" srsName=\"urn:adv:crs:ETRS89_UTM32\" gml:id=\"T9P\">>\r\n";
                Zeile1_Output = "<gml:Surface gml:id=\"T9P\" srsName=\"urn:adv:crs:ETRS89_UTM32\">\r\n";

                Eingabe = GetEingabe();
                // The start tag and the body are joined into one string so the reader sees one
                // complete Surface element.
                this.gml_Surface = new gml_Surface(FM_AA_XmlBase.CreateReader(Zeile1_Input + Eingabe));
                xml_out = new System.Text.StringBuilder();
            }   // public void InitReader() Ende

            /// <summary>
            /// Parses the sample whose exterior is a single circle.
            /// </summary>
            public void InitReader_Circle()
            {
                Zeile1_Input = "<gml:Surface xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gml\" srsName=\"urn:adv:crs:ETRS89_UTM32\" gml:id=\"T9P\">>\r\n";
                Zeile1_Output = "<gml:Surface gml:id=\"T9P\" srsName=\"urn:adv:crs:ETRS89_UTM32\">\r\n";

                Eingabe = GetEingabe_Circle();
                this.gml_Surface = new gml_Surface(FM_AA_XmlBase.CreateReader(Zeile1_Input + Eingabe));
                xml_out = new System.Text.StringBuilder();
            }   // public void InitReader_Circle() Ende

            /// <summary>
            /// Parses the sample wrapped in polygonPatches, with one exterior and two interior
            /// rings.
            /// </summary>
            public void InitReader_polygonPatches()
            {
                Zeile1_Input = "<gml:Surface xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gml\" srsName=\"urn:adv:crs:ETRS89_UTM32\" gml:id=\"T9P\">>\r\n";
                Zeile1_Output = "<gml:Surface gml:id=\"T9P\" srsName=\"urn:adv:crs:ETRS89_UTM32\">\r\n";

                Eingabe = GetEingabe_polygonPatches();
                this.gml_Surface = new gml_Surface(FM_AA_XmlBase.CreateReader(Zeile1_Input + Eingabe));
                xml_out = new System.Text.StringBuilder();
            }   // public void InitReader_polygonPatches() Ende

            /// <summary>
            /// Parses the three-edge sample used by the inner-point tests.
            /// </summary>
            public void InitReader_Dreieck()
            {
                Zeile1_Input = "<gml:Surface xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gml\" srsName=\"urn:adv:crs:ETRS89_UTM32\" gml:id=\"T9P\">>\r\n";
                Zeile1_Output = "<gml:Surface gml:id=\"T9P\" srsName=\"urn:adv:crs:ETRS89_UTM32\">\r\n";

                Eingabe = GetEingabe_Dreieck();
                this.gml_Surface = new gml_Surface(FM_AA_XmlBase.CreateReader(Zeile1_Input + Eingabe));
                xml_out = new System.Text.StringBuilder();
            }   // public void InitReader_Dreieck() Ende

            /// <summary>
            /// Parses the four-edge sample used by the second pair of inner-point tests.
            /// </summary>
            public void InitReader_Finde1()
            {
                Zeile1_Input = "<gml:Surface xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gml\" srsName=\"urn:adv:crs:ETRS89_UTM32\" gml:id=\"T9P\">>\r\n";
                Zeile1_Output = "<gml:Surface gml:id=\"T9P\" srsName=\"urn:adv:crs:ETRS89_UTM32\">\r\n";

                Eingabe = GetEingabe_Finde1();
                this.gml_Surface = new gml_Surface(FM_AA_XmlBase.CreateReader(Zeile1_Input + Eingabe));
                xml_out = new System.Text.StringBuilder();
            }   // public void InitReader_Finde1() Ende

            /// <summary>
            /// Exterior ring of four line members, one arc member and one more line member, each
            /// member starting where the previous one ends. Two curves share id T9T, and the round
            /// trip keeps both.
            /// </summary>
            string GetEingabe()
            {
                string ret;

                ret = "\t<gml:patches>\r\n";
                ret += "\t\t<gml:PolygonPatch>\r\n";
                ret += "\t\t\t<gml:exterior>\r\n";
                ret += "\t\t\t\t<gml:Ring>\r\n";
                ret += "\t\t\t\t\t<gml:curveMember>\r\n";
                ret += "\t\t\t\t\t\t<gml:Curve gml:id=\"T9Q\">\r\n";
                ret += "\t\t\t\t\t\t\t<gml:segments>\r\n";
                ret += "\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
                ret += "\t\t\t\t\t\t\t\t\t<gml:posList>349600.455 5530779.993 349677.340 5530670.355</gml:posList>\r\n";
                ret += "\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
                ret += "\t\t\t\t\t\t\t</gml:segments>\r\n";
                ret += "\t\t\t\t\t\t</gml:Curve>\r\n";
                ret += "\t\t\t\t\t</gml:curveMember>\r\n";
                ret += "\t\t\t\t\t<gml:curveMember>\r\n";
                ret += "\t\t\t\t\t\t<gml:Curve gml:id=\"T9R\">\r\n";
                ret += "\t\t\t\t\t\t\t<gml:segments>\r\n";
                ret += "\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
                ret += "\t\t\t\t\t\t\t\t\t<gml:posList>349677.340 5530670.355 349694.413 5530688.623</gml:posList>\r\n";
                ret += "\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
                ret += "\t\t\t\t\t\t\t</gml:segments>\r\n";
                ret += "\t\t\t\t\t\t</gml:Curve>\r\n";
                ret += "\t\t\t\t\t</gml:curveMember>\r\n";
                ret += "\t\t\t\t\t<gml:curveMember>\r\n";
                ret += "\t\t\t\t\t\t<gml:Curve gml:id=\"T9S\">\r\n";
                ret += "\t\t\t\t\t\t\t<gml:segments>\r\n";
                ret += "\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
                ret += "\t\t\t\t\t\t\t\t\t<gml:posList>349694.413 5530688.623 349740.348 5530684.259</gml:posList>\r\n";
                ret += "\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
                ret += "\t\t\t\t\t\t\t</gml:segments>\r\n";
                ret += "\t\t\t\t\t\t</gml:Curve>\r\n";
                ret += "\t\t\t\t\t</gml:curveMember>\r\n";
                ret += "\t\t\t\t\t<gml:curveMember>\r\n";
                ret += "\t\t\t\t\t\t<gml:Curve gml:id=\"T9T\">\r\n";
                ret += "\t\t\t\t\t\t\t<gml:segments>\r\n";
                ret += "\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
                ret += "\t\t\t\t\t\t\t\t\t<gml:posList>349740.348 5530684.259 349632.160 5530796.853</gml:posList>\r\n";
                ret += "\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
                ret += "\t\t\t\t\t\t\t</gml:segments>\r\n";
                ret += "\t\t\t\t\t\t</gml:Curve>\r\n";
                ret += "\t\t\t\t\t</gml:curveMember>\r\n";
                ret += "\t\t\t\t\t<gml:curveMember>\r\n";
                ret += "\t\t\t\t\t\t<gml:Curve gml:id=\"T9T\">\r\n";
                ret += "\t\t\t\t\t\t\t<gml:segments>\r\n";
                ret += "\t\t\t\t\t\t\t\t<gml:Arc>\r\n";
                // Three positions; the fourth member's start and the last member's start appear
                // here as the first and third positions.
                ret += "\t\t\t\t\t\t\t\t\t<gml:posList>349740.348 5530684.259 349700.348 5530750.259 349632.160 5530796.853</gml:posList>\r\n";
                ret += "\t\t\t\t\t\t\t\t</gml:Arc>\r\n";
                ret += "\t\t\t\t\t\t\t</gml:segments>\r\n";
                ret += "\t\t\t\t\t\t</gml:Curve>\r\n";
                ret += "\t\t\t\t\t</gml:curveMember>\r\n";
                ret += "\t\t\t\t\t<gml:curveMember>\r\n";
                ret += "\t\t\t\t\t\t<gml:Curve gml:id=\"T9U\">\r\n";
                ret += "\t\t\t\t\t\t\t<gml:segments>\r\n";
                ret += "\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
                ret += "\t\t\t\t\t\t\t\t\t<gml:posList>349632.160 5530796.853 349600.455 5530779.993</gml:posList>\r\n";
                ret += "\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
                ret += "\t\t\t\t\t\t\t</gml:segments>\r\n";
                ret += "\t\t\t\t\t\t</gml:Curve>\r\n";
                ret += "\t\t\t\t\t</gml:curveMember>\r\n";
                ret += "\t\t\t\t</gml:Ring>\r\n";
                ret += "\t\t\t</gml:exterior>\r\n";
                ret += "\t\t</gml:PolygonPatch>\r\n";
                ret += "\t</gml:patches>\r\n";
                ret += "</gml:Surface>\r\n";
                return ret;
            }   // string GetEingabe() Ende

            /// <summary>
            /// A ring made of one Circle with three positions. GetPolygonFromRing would turn it
            /// into four points, closing on its start.
            /// </summary>
            string GetEingabe_Circle()
            {
                string ret;

                ret = "\t<gml:patches>\r\n";
                ret += "\t\t<gml:PolygonPatch>\r\n";
                ret += "\t\t\t<gml:exterior>\r\n";
                ret += "\t\t\t\t<gml:Ring>\r\n";
                ret += "\t\t\t\t\t<gml:curveMember>\r\n";
                ret += "\t\t\t\t\t\t<gml:Curve gml:id=\"T9Q\">\r\n";
                ret += "\t\t\t\t\t\t\t<gml:segments>\r\n";
                ret += "\t\t\t\t\t\t\t\t<gml:Circle>\r\n";
                // Three positions on the circle; the round-trip test checks that they are written
                // back unchanged.
                ret += "\t\t\t\t\t\t\t\t\t<gml:posList>399125.845 5764919.369 399119.715 5764908.220 399131.974 5764908.220</gml:posList>\r\n";
                ret += "\t\t\t\t\t\t\t\t</gml:Circle>\r\n";
                ret += "\t\t\t\t\t\t\t</gml:segments>\r\n";
                ret += "\t\t\t\t\t\t</gml:Curve>\r\n";
                ret += "\t\t\t\t\t</gml:curveMember>\r\n";
                ret += "\t\t\t\t</gml:Ring>\r\n";
                ret += "\t\t\t</gml:exterior>\r\n";
                ret += "\t\t</gml:PolygonPatch>\r\n";
                ret += "\t</gml:patches>\r\n";
                ret += "</gml:Surface>\r\n";
                return ret;
            }   // string GetEingabe_Circle() Ende

            /// <summary>
            /// Same sequence of members as GetEingabe, but split into a two-member exterior and two
            /// interiors; the outer element is polygonPatches instead of patches.
            /// </summary>
            string GetEingabe_polygonPatches()
            {
                string ret;

                ret = "\t<gml:polygonPatches>\r\n";
                ret += "\t\t<gml:PolygonPatch>\r\n";
                ret += "\t\t\t<gml:exterior>\r\n";
                ret += "\t\t\t\t<gml:Ring>\r\n";
                ret += "\t\t\t\t\t<gml:curveMember>\r\n";
                ret += "\t\t\t\t\t\t<gml:Curve gml:id=\"T9Q\">\r\n";
                ret += "\t\t\t\t\t\t\t<gml:segments>\r\n";
                ret += "\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
                ret += "\t\t\t\t\t\t\t\t\t<gml:posList>349600.455 5530779.993 349677.340 5530670.355</gml:posList>\r\n";
                ret += "\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
                ret += "\t\t\t\t\t\t\t</gml:segments>\r\n";
                ret += "\t\t\t\t\t\t</gml:Curve>\r\n";
                ret += "\t\t\t\t\t</gml:curveMember>\r\n";
                ret += "\t\t\t\t\t<gml:curveMember>\r\n";
                ret += "\t\t\t\t\t\t<gml:Curve gml:id=\"T9R\">\r\n";
                ret += "\t\t\t\t\t\t\t<gml:segments>\r\n";
                ret += "\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
                ret += "\t\t\t\t\t\t\t\t\t<gml:posList>349677.340 5530670.355 349694.413 5530688.623</gml:posList>\r\n";
                ret += "\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
                ret += "\t\t\t\t\t\t\t</gml:segments>\r\n";
                ret += "\t\t\t\t\t\t</gml:Curve>\r\n";
                ret += "\t\t\t\t\t</gml:curveMember>\r\n";
                ret += "\t\t\t\t</gml:Ring>\r\n";
                ret += "\t\t\t</gml:exterior>\r\n";
                // First interior ring with two line members.
                ret += "\t\t\t<gml:interior>\r\n";
                ret += "\t\t\t\t<gml:Ring>\r\n";
                ret += "\t\t\t\t\t<gml:curveMember>\r\n";
                ret += "\t\t\t\t\t\t<gml:Curve gml:id=\"T9S\">\r\n";
                ret += "\t\t\t\t\t\t\t<gml:segments>\r\n";
                ret += "\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
                ret += "\t\t\t\t\t\t\t\t\t<gml:posList>349694.413 5530688.623 349740.348 5530684.259</gml:posList>\r\n";
                ret += "\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
                ret += "\t\t\t\t\t\t\t</gml:segments>\r\n";
                ret += "\t\t\t\t\t\t</gml:Curve>\r\n";
                ret += "\t\t\t\t\t</gml:curveMember>\r\n";
                ret += "\t\t\t\t\t<gml:curveMember>\r\n";
                ret += "\t\t\t\t\t\t<gml:Curve gml:id=\"T9T\">\r\n";
                ret += "\t\t\t\t\t\t\t<gml:segments>\r\n";
                ret += "\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
                ret += "\t\t\t\t\t\t\t\t\t<gml:posList>349740.348 5530684.259 349632.160 5530796.853</gml:posList>\r\n";
                ret += "\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
                ret += "\t\t\t\t\t\t\t</gml:segments>\r\n";
                ret += "\t\t\t\t\t\t</gml:Curve>\r\n";
                ret += "\t\t\t\t\t</gml:curveMember>\r\n";
                ret += "\t\t\t\t</gml:Ring>\r\n";
                ret += "\t\t\t</gml:interior>\r\n";
                // Second interior ring with an Arc member and a line member.
                ret += "\t\t\t<gml:interior>\r\n";
                ret += "\t\t\t\t<gml:Ring>\r\n";
                ret += "\t\t\t\t\t<gml:curveMember>\r\n";
                ret += "\t\t\t\t\t\t<gml:Curve gml:id=\"T9T\">\r\n";
                ret += "\t\t\t\t\t\t\t<gml:segments>\r\n";
                ret += "\t\t\t\t\t\t\t\t<gml:Arc>\r\n";
                ret += "\t\t\t\t\t\t\t\t\t<gml:posList>349740.348 5530684.259 349700.348 5530750.259 349632.160 5530796.853</gml:posList>\r\n";
                ret += "\t\t\t\t\t\t\t\t</gml:Arc>\r\n";
                ret += "\t\t\t\t\t\t\t</gml:segments>\r\n";
                ret += "\t\t\t\t\t\t</gml:Curve>\r\n";
                ret += "\t\t\t\t\t</gml:curveMember>\r\n";
                ret += "\t\t\t\t\t<gml:curveMember>\r\n";
                ret += "\t\t\t\t\t\t<gml:Curve gml:id=\"T9U\">\r\n";
                ret += "\t\t\t\t\t\t\t<gml:segments>\r\n";
                ret += "\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
                ret += "\t\t\t\t\t\t\t\t\t<gml:posList>349632.160 5530796.853 349600.455 5530779.993</gml:posList>\r\n";
                ret += "\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
                ret += "\t\t\t\t\t\t\t</gml:segments>\r\n";
                ret += "\t\t\t\t\t\t</gml:Curve>\r\n";
                ret += "\t\t\t\t\t</gml:curveMember>\r\n";
                ret += "\t\t\t\t</gml:Ring>\r\n";
                ret += "\t\t\t</gml:interior>\r\n";
                ret += "\t\t</gml:PolygonPatch>\r\n";
                ret += "\t</gml:polygonPatches>\r\n";
                ret += "</gml:Surface>\r\n";
                return ret;
            }   // string GetEingabe_polygonPatches() Ende

            /// <summary>
            /// Triangle with vertices (329601.582, 5660672.175), (329605.183, 5660672.070) and
            /// (329605.183, 5660672.380), one line member per edge.
            /// </summary>
            string GetEingabe_Dreieck()
            {
                string ret;

                ret = "\t<gml:patches>\r\n";
                ret += "\t\t<gml:PolygonPatch>\r\n";
                ret += "\t\t\t<gml:exterior>\r\n";
                ret += "\t\t\t\t<gml:Ring>\r\n";
                ret += "\t\t\t\t\t<gml:curveMember>\r\n";
                ret += "\t\t\t\t\t\t<gml:Curve gml:id=\"AXB4\">\r\n";
                ret += "\t\t\t\t\t\t\t<gml:segments>\r\n";
                ret += "\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
                ret += "\t\t\t\t\t\t\t\t\t<gml:posList>329601.582 5660672.175 329605.183 5660672.070</gml:posList>\r\n";
                ret += "\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
                ret += "\t\t\t\t\t\t\t</gml:segments>\r\n";
                ret += "\t\t\t\t\t\t</gml:Curve>\r\n";
                ret += "\t\t\t\t\t</gml:curveMember>\r\n";
                ret += "\t\t\t\t\t<gml:curveMember>\r\n";
                ret += "\t\t\t\t\t\t<gml:Curve gml:id=\"AXB5\">\r\n";
                ret += "\t\t\t\t\t\t\t<gml:segments>\r\n";
                ret += "\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
                ret += "\t\t\t\t\t\t\t\t\t<gml:posList>329605.183 5660672.070 329605.183 5660672.380</gml:posList>\r\n";
                ret += "\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
                ret += "\t\t\t\t\t\t\t</gml:segments>\r\n";
                ret += "\t\t\t\t\t\t</gml:Curve>\r\n";
                ret += "\t\t\t\t\t</gml:curveMember>\r\n";
                ret += "\t\t\t\t\t<gml:curveMember>\r\n";
                ret += "\t\t\t\t\t\t<gml:Curve gml:id=\"AXB6\">\r\n";
                ret += "\t\t\t\t\t\t\t<gml:segments>\r\n";
                ret += "\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
                ret += "\t\t\t\t\t\t\t\t\t<gml:posList>329605.183 5660672.380 329601.582 5660672.175</gml:posList>\r\n";
                ret += "\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
                ret += "\t\t\t\t\t\t\t</gml:segments>\r\n";
                ret += "\t\t\t\t\t\t</gml:Curve>\r\n";
                ret += "\t\t\t\t\t</gml:curveMember>\r\n";
                ret += "\t\t\t\t</gml:Ring>\r\n";
                ret += "\t\t\t</gml:exterior>\r\n";
                ret += "\t\t</gml:PolygonPatch>\r\n";
                ret += "\t</gml:patches>\r\n";
                ret += "</gml:Surface>\r\n";
                return ret;
            }   // string GetEingabe_Dreieck() Ende

            /// <summary>
            /// Quadrilateral with four line members; PolygonPatch carries an interpolation
            /// attribute. This sample is only used by the inner-point tests, not by a round trip.
            /// </summary>
            string GetEingabe_Finde1()
            {
                string ret;

                ret = "\t<gml:patches>\r\n";
                ret += "\t\t<gml:PolygonPatch interpolation=\"planar\">\r\n";
                ret += "\t\t\t<gml:exterior>\r\n";
                ret += "\t\t\t\t<gml:Ring>\r\n";
                ret += "\t\t\t\t\t<gml:curveMember>\r\n";
                ret += "\t\t\t\t\t\t<gml:Curve gml:id=\"DESNALK0Zf0000Ga20151215T085847Z_G1\">\r\n";
                ret += "\t\t\t\t\t\t\t<gml:segments>\r\n";
                ret += "\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
                ret += "\t\t\t\t\t\t\t\t\t<gml:posList>355207.456 5608468.472 355216.270 5608454.215</gml:posList>\r\n";
                ret += "\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
                ret += "\t\t\t\t\t\t\t</gml:segments>\r\n";
                ret += "\t\t\t\t\t\t</gml:Curve>\r\n";
                ret += "\t\t\t\t\t</gml:curveMember>\r\n";
                ret += "\t\t\t\t\t<gml:curveMember>\r\n";
                ret += "\t\t\t\t\t\t<gml:Curve gml:id=\"DESNALK0Zf0000Ga20151215T085847Z_G2\">\r\n";
                ret += "\t\t\t\t\t\t\t<gml:segments>\r\n";
                ret += "\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
                ret += "\t\t\t\t\t\t\t\t\t<gml:posList>355216.270 5608454.215 355220.393 5608460.227</gml:posList>\r\n";
                ret += "\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
                ret += "\t\t\t\t\t\t\t</gml:segments>\r\n";
                ret += "\t\t\t\t\t\t</gml:Curve>\r\n";
                ret += "\t\t\t\t\t</gml:curveMember>\r\n";
                ret += "\t\t\t\t\t<gml:curveMember>\r\n";
                ret += "\t\t\t\t\t\t<gml:Curve gml:id=\"DESNALK0Zf0000Ga20151215T085847Z_G3\">\r\n";
                ret += "\t\t\t\t\t\t\t<gml:segments>\r\n";
                ret += "\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
                ret += "\t\t\t\t\t\t\t\t\t<gml:posList>355220.393 5608460.227 355223.718 5608466.944</gml:posList>\r\n";
                ret += "\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
                ret += "\t\t\t\t\t\t\t</gml:segments>\r\n";
                ret += "\t\t\t\t\t\t</gml:Curve>\r\n";
                ret += "\t\t\t\t\t</gml:curveMember>\r\n";
                ret += "\t\t\t\t\t<gml:curveMember>\r\n";
                ret += "\t\t\t\t\t\t<gml:Curve gml:id=\"DESNALK0Zf0000Ga20151215T085847Z_G4\">\r\n";
                ret += "\t\t\t\t\t\t\t<gml:segments>\r\n";
                ret += "\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
                ret += "\t\t\t\t\t\t\t\t\t<gml:posList>355223.718 5608466.944 355207.456 5608468.472</gml:posList>\r\n";
                ret += "\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
                ret += "\t\t\t\t\t\t\t</gml:segments>\r\n";
                ret += "\t\t\t\t\t\t</gml:Curve>\r\n";
                ret += "\t\t\t\t\t</gml:curveMember>\r\n";
                ret += "\t\t\t\t</gml:Ring>\r\n";
                ret += "\t\t\t</gml:exterior>\r\n";
                ret += "\t\t</gml:PolygonPatch>\r\n";
                ret += "\t</gml:patches>\r\n";
                ret += "</gml:Surface>\r\n";
                return ret;
            }   // string GetEingabe_Finde1() Ende
            #endregion PreparingTest
            /// <summary>
            /// Checks each link down to LowerLeftCorner, so a missing link fails with a message
            /// naming it instead of a NullReferenceException.
            /// </summary>
            [Test()]
            public void Const_BoundingBox_LR()
            {
                this.InitReader();
                if (this.gml_Surface != null)
                {
                    if (this.gml_Surface.boundingBox != null)
                    {
                        if (this.gml_Surface.boundingBox.LowerLeftCorner != null)
                        {
                            // 349600.455 is the smallest Rechts among the exterior points, from
                            // the start of member T9Q.
                            Expect(this.gml_Surface.boundingBox.LowerLeftCorner.Rechts, Is.EqualTo(349600.455));
                        }
                        else
                        {
                            // Comparing "Hallo" with the message string always fails; the expected
                            // text tells which object was null.
                            Expect("Hallo", Is.EqualTo("Kein LowerleftCorner"));
                        }
                    }
                    else
                    {
                        Expect("Hallo", Is.EqualTo("Kein boundingBox"));
                    }
                }
                else
                {
                    Expect("Hallo", Is.EqualTo("Kein SurfaceNode"));
                }
            }   // public void Const_BoundingBox_LR() Ende

            [Test()]
            public void Const_BoundingBox_LH()
            {
                this.InitReader();
                // 5530670.355 is the smallest Hoch, from the start of member T9R.
                Expect(this.gml_Surface.boundingBox.LowerLeftCorner.Hoch, Is.EqualTo(5530670.355));
            }   // public void Const_BoundingBox_LH() Ende

            [Test()]
            public void Const_BoundingBox_UR()
            {
                this.InitReader();
                // 349740.348 is the largest Rechts, from the start of member T9S's successor T9T.
                Expect(this.gml_Surface.boundingBox.UpperRightCorner.Rechts, Is.EqualTo(349740.348));
            }   // public void Const_BoundingBox_UR() Ende

            [Test()]
            public void Const_BoundingBox_UH()
            {
                this.InitReader();
                // 5530796.853 is the largest Hoch, from the start of the last member T9U.
                Expect(this.gml_Surface.boundingBox.UpperRightCorner.Hoch, Is.EqualTo(5530796.853));
            }   // public void Const_BoundingBox_UH() Ende

            [Test()]
            public void Reader_WriteXml()
            {
                this.InitReader();
                this.gml_Surface.Write_XML(xml_out, "");
                // Round trip: the output has to match the normalised start tag followed by the
                // input body character for character, including tabs and CRLF.
                Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
            }   // public void Reader_WriteXml() Ende

            [Test()]
            public void Reader_WriteXml_Circle()
            {
                this.InitReader_Circle();
                this.gml_Surface.Write_XML(xml_out, "");
                // Circle segments have to be written back with the same element name and posList.
                Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
            }   // public void Reader_WriteXml_Circle() Ende

            [Test()]
            public void Reader_WriteXml_polygonPatches()
            {
                this.InitReader_polygonPatches();
                this.gml_Surface.Write_XML(xml_out, "");
                // The polygonPatches element name has to survive the round trip, together with
                // both interior rings.
                Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
            }   // public void Reader_WriteXml_polygonPatches() Ende

            [Test()]
            public void Reader_WriteXml_Dreieck()
            {
                this.InitReader_Dreieck();
                this.gml_Surface.Write_XML(xml_out, "");
                Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
            }   // public void Reader_WriteXml_Dreieck() Ende

            [Test()]
            public void Reader_FindePunktInPolygon_Dreieck_Rechts()
            {
                this.InitReader_Dreieck();
                SimplePoint pkt = this.gml_Surface.FindPunktInPolygon();
                this.gml_Surface.Write_XML(xml_out, "");
                // The expected value is the midpoint of the smallest and largest Rechts:
                // (329601.582 + 329605.183) / 2 = 329603.3825.
                Expect(pkt.Rechts, Is.EqualTo(329603.3825));
            }   // public void Reader_FindePunktInPolygon_Dreieck_Rechts() Ende

            [Test()]
            public void Reader_FindePunktInPolygon_Dreieck_Hoch()
            {
                this.InitReader_Dreieck();
                SimplePoint pkt = this.gml_Surface.FindPunktInPolygon();
                this.gml_Surface.Write_XML(xml_out, "");
                // The expected value is the midpoint of the smallest and largest Hoch:
                // (5660672.070 + 5660672.380) / 2 = 5660672.225.
                Expect(pkt.Hoch, Is.EqualTo(5660672.225));
            }   // public void Reader_FindePunktInPolygon_Dreieck_Hoch() Ende

            [Test()]
            public void Reader_FindePunktInPolygon_1_Rechts()
            {
                this.InitReader_Finde1();
                SimplePoint pkt = this.gml_Surface.FindPunktInPolygon();
                this.gml_Surface.Write_XML(xml_out, "");
                // The expected value is (355207.456 + 355223.718) / 2 = 355215.587, the midpoint
                // of the smallest and largest Rechts.
                Expect(pkt.Rechts, Is.EqualTo(355215.587));
            }   // public void Reader_FindePunktInPolygon_1_Rechts() Ende

            [Test()]
            public void Reader_FindePunktInPolygon_1_Hoch()
            {
                this.InitReader_Finde1();
                SimplePoint pkt = this.gml_Surface.FindPunktInPolygon();
                this.gml_Surface.Write_XML(xml_out, "");
                // The expected value is (5608454.215 + 5608468.472) / 2 = 5608461.3435, written as
                // the double value that the calculation gives.
                Expect(pkt.Hoch, Is.EqualTo(5608461.3434999995));
            }   // public void Reader_FindePunktInPolygon_1_Hoch() Ende
        }   // public sealed class gml_SurfaceTests Ende
        #endregion gml_SurfaceTests

        #endregion C#-Test
    }   // public sealed class gml_Surface : gml_ Ende
}   // namespace PelroTro.FenteNor Ende
