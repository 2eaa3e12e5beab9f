/*
 * Holds the Ring of a GML exterior element. The reader constructor parses the element and keeps
 * its Ring child, and Write_XML wraps that ring, one tab deeper, in exterior tags.
 */
using System;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    public class gml_exterior:FM_AA_XmlBase
    {
        public gml_Ring Ring;



        public gml_exterior()
        {
            // Only this constructor creates a Ring; the reader constructor leaves it null when no
            // Ring child appears, and Write_XML then writes just the two tags.
            Ring = new gml_Ring();
        }
        public gml_exterior(XmlReader xmlR)
        {
            ReadXmlNodes("exterior", xmlR);
        }
        /// <summary>
        /// Lesen und Daten überführen des XML-Bereiches
        /// </summary>
        /// <param name="xmlR">XML-Reader</param>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "Ring":
                    Ring = new gml_Ring(xmlR);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
        /// <summary>
        /// schreibt die XML-Datenstrucktur mit InnerXml
        /// </summary>
        /// <param name="xml_out">Out-String</param>
        /// <param name="tabs">Einrückung</param>
        public void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<gml:" + "exterior" + ">");
            if (Ring != null)
            {
                Ring.Write_XML(xml_out, tabs + "\t");
            }
            xml_out.AppendLine(tabs + "</gml:" + "exterior" + ">");
        }
    }
}
