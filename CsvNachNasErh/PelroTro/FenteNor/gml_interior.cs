/*
 * Wraps one GML interior element holding a single Ring, which is read through gml_Ring and written
 * back inside interior tags one tab deeper.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    public class gml_interior : FM_AA_XmlBase
    {
        #region Interno
        /// <summary>
        /// Null until a Ring child is read; only a getter is exposed.
        /// </summary>
        private gml_Ring _Ring;
        public gml_Ring Ring
        {
            get
            {
                return _Ring;
            }
        }
#endregion

        #region Constructor
        public gml_interior(XmlReader xmlR)
        {
            ReadXmlNodes("interior", xmlR);
        }
        #endregion

        #region XML-Routinen
        public override void AnalyseXML(System.Xml.XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "Ring":
                    // A second Ring child replaces the first.
                    _Ring =new gml_Ring(xmlR);
                    return;
            }
            base.AnalyseXML(xmlR);
        }        
        #endregion
        #region Write-Xml
        public void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<gml:interior>");
            // Without a Ring, an empty pair of interior tags is still written.
            if (Ring != null)
                Ring.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</gml:interior>");
        }
        #endregion
    }
}
