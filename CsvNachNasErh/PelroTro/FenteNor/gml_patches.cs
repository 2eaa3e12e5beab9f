/*
 * Reads a gml:patches or gml:polygonPatches element holding one PolygonPatch and writes it back
 * under the element name it was read with. The reading constructor stores the element's local name
 * in tagName before reading, and Write_XML uses that name for both the opening and the closing
 * tag.
 */
namespace PelroTro.FenteNor
{
    using System;
    using System.Text;
    using System.Xml;
    using PelroTro.NAS_Interfaces;

    using NUnit.Framework;

    public class gml_patches : gml_Baustein
    {
        /// <summary>
        /// Only one patch is held: a later PolygonPatch child replaces an earlier one. The reading
        /// constructor does not create it, so it stays null when no PolygonPatch child is read, and
        /// Write_XML then writes an empty element.
        /// </summary>
        public gml_PolygonPatch PolygonPatch;

        private string tagName;

        public gml_patches()
        {
            tagName = "patches";
            PolygonPatch = new gml_PolygonPatch();
        }

        public gml_patches(XmlReader xmlR)
        {
            // tagName is set here from the element read. The parameterless constructor sets it
            // to patches.
            tagName = xmlR.LocalName;
            switch (tagName)
            {
                case "patches":
                    ReadXmlNodes("patches", xmlR);
                    break;

                case "polygonPatches":
                    ReadXmlNodes("polygonPatches", xmlR);
                    break;

                // Any other element name is read with a combined name and kept as tagName, so
                // Write_XML writes it back under that same name.
                default:
                    ReadXmlNodes("patches or polygonPatches", xmlR);
                    break;
            }
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "PolygonPatch":
                    PolygonPatch = new gml_PolygonPatch(xmlR);
                    if (PolygonPatch.exterior == null)
                    {
                        NAS_Utility.ReportUnbehandelteNAS_Tags("PolygonPatch hat kein exterior: ");
                        Console.WriteLine("PolygonPatch hat kein exterior: ");
                    }
                    break;

                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<gml:" + tagName + ">");
            if (PolygonPatch != null)
            {
                PolygonPatch.Write_XML(xml_out, tabs + "\t");
            }
            xml_out.AppendLine(tabs + "</gml:" + tagName + ">");
        }
    }
}
