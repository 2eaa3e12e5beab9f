/*
 * Holds the points of a gml:pointMember element as a list, filled from an XmlReader and written
 * back with each point one tab deeper than the pointMember tags.
 */
namespace PelroTro.FenteNor
{
    using System.Collections.Generic;
    using System.Text;
    using System.Xml;
    using PelroTro.NAS_Interfaces;
    using NUnit.Framework;

    public class gml_pointMember : gml_Baustein
    {
        public List<gml_point> points;

        public gml_pointMember()
        {
            Initialize();
        }

        public gml_pointMember(XmlReader xmlR)
        {
            Initialize();
            ReadXmlNodes("pointMember", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "Point":
                    // Each Point child is appended in document order; unlike gml_Ring, no Read and
                    // no scan for a closing tag follows the gml_point constructor here.
                    points.Add(new gml_point(xmlR));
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
            // Calling Initialize again discards any points already read.
            points = new List<gml_point>();
        }

        public void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<gml:pointMember>");
            if (points != null)
            {
                foreach (gml_point p in points)
                {
                    p.Write_XML(xml_out, tabs + "\t");
                }
            }
            xml_out.AppendLine(tabs + "</gml:pointMember>");
        }
    }
}
