using System;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    public class gml_curveMember:FM_AA_XmlBase
    {
        public gml_Curve Curve;
        public gml_CompositeCurve CompositeCurve;
        #region Konstruktoren
        /// <summary>
        /// Konstruktor der gml_curveMember-Klasse
        /// </summary>
        /// <param name="xmlR">XmlReader</param>
        public gml_curveMember(XmlReader xmlR)
        {
            ReadXmlNodes("curveMember", xmlR);
        }
        #endregion

        #region XML-InOut
        /// <summary>
        /// Lesen und Daten überführen des XML-Bereiches
        /// </summary>
        /// <param name="xmlR">XML-Reader</param>
        public override void AnalyseXML(XmlReader xmlR)
        {
            // A nested Curve or CompositeCurve is read. Any other child goes to
            // the base handler.
            switch (xmlR.LocalName)
            {
                case "Curve":
                    Curve = new gml_Curve(xmlR);
                    break;
                case "CompositeCurve":
                    CompositeCurve = new gml_CompositeCurve(xmlR);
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
            xml_out.AppendLine(tabs + "<gml:" + "curveMember" + ">");
            // A member without a Curve or CompositeCurve is written as empty start and end tags.
            if (Curve != null)
            {
                Curve.Write_XML(xml_out, tabs + "\t");
            }
            if (CompositeCurve != null)
            {
                CompositeCurve.Write_XML(xml_out, tabs + "\t");
            }
            xml_out.AppendLine(tabs + "</gml:" + "curveMember" + ">");
        }
        #endregion
    }

}
