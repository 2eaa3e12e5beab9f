/*
 * Holds a gml:Ring as a list of curve members, filled from an XmlReader and written back as
 * indented GML. AnalyseXML turns each curveMember child into a gml_curveMember and moves the
 * reader past that child; Write_XML writes the members in the order they were read, one tab deeper
 * than the Ring tags.
 */
namespace PelroTro.FenteNor
{
    using System.Collections.Generic;
    using System.Text;
    using System.Xml;
    using PelroTro.NAS_Interfaces;

    public class gml_Ring : gml_Baustein
    {
        public List<gml_curveMember> curveMembers;

        public gml_Ring()
        {
            Initialize();
        }

        public gml_Ring(XmlReader xmlR)
        {
            Initialize();
            ReadXmlNodes("Ring", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "curveMember":
                    curveMembers.Add(new gml_curveMember(xmlR));
                    // After the gml_curveMember constructor, skip to the node named curveMember or
                    // to end of input, then Read once more, so the reader stands after this member
                    // when the next child is handled.
                    while ((xmlR.LocalName != "curveMember") && (!xmlR.EOF))
                    {
                        xmlR.Read();
                    }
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
            // Calling Initialize again discards any members already read.
            curveMembers = new List<gml_curveMember>();
        }

        public void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<gml:Ring>");
            if (curveMembers != null)
            {
                foreach (gml_curveMember cm in curveMembers)
                {
                    cm.Write_XML(xml_out, tabs + "\t");
                }
            }
            xml_out.AppendLine(tabs + "</gml:Ring>");
        }
    }
}
