/*
 * Holds the segments of a gml curve as an ordered list of line string, arc and circle segments
 * under their common type gml_BasicGeometry. AnalyseXML picks the concrete class by the child
 * element's local name and appends it, so document order is kept. Write_XML picks the writer by
 * each segment's Geometry value and writes the segments one tab deeper inside gml:segments.
 */
namespace PelroTro.FenteNor
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Xml;
    using PelroTro.NAS_Interfaces;

    public class gml_Segments : gml_Baustein
    {
        #region Felder und Konstruktoren_Constructoren + Initialize

        public List<gml_BasicGeometry> Segments;
        #endregion Felder und Konstruktoren_Constructoren + Initialize

        public gml_Segments()
        {
            Initialize();
        }

        public gml_Segments(XmlReader xmlR)
        {
            Initialize();
            ReadXmlNodes("segments", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                // Each segment type is followed by a single Read, without the scan for a closing
                // tag used by gml_Ring and gml_PolygonPatch.
                case "Arc":
                    Segments.Add(new gml_arc(xmlR));
                    xmlR.Read();
                    break;

                case "LineStringSegment":
                    Segments.Add(new gml_LineStringSegment(xmlR));
                    xmlR.Read();
                    break;

                case "Circle":
                    Segments.Add(new gml_circle(xmlR));
                    xmlR.Read();
                    break;

                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        /// <summary>
        /// Unterbereiche instanzieren
        /// </summary>
        public void Initialize()
        {
            Segments = new List<gml_BasicGeometry>();
        }

        public void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<gml:segments>");
            if (Segments != null)
            {
                foreach (gml_BasicGeometry s in Segments)
                {
                    // The cast follows Geometry, not the runtime type, so Geometry must match the
                    // concrete class; a mismatch throws InvalidCastException.
                    switch (s.Geometry)
                    {
                        case KindOfGeometry.gml_LineStringSegment:
                            gml_LineStringSegment l = (gml_LineStringSegment)s;
                            l.Write_XML(xml_out, tabs + "\t");
                            break;

                        case KindOfGeometry.gml_arc:
                            gml_arc a = (gml_arc)s;
                            a.Write_XML(xml_out, tabs + "\t");
                            break;

                        case KindOfGeometry.gml_circle:
                            gml_circle c = (gml_circle)s;
                            c.Write_XML(xml_out, tabs + "\t");
                            break;

                        // A segment whose Geometry is none writes nothing to xml_out, only a
                        // console line, and any value not matched by a case is skipped silently.
                        case KindOfGeometry.none:
                            Console.WriteLine("PELROTRO.FENTENOR.GML_SEGMENTS.WRITE_XML" + s.Geometry.ToString());
                            break;
                    }
                }
            }
            xml_out.AppendLine(tabs + "</gml:segments>");
        }
    }
}
