/*
 * Holds the two text values of a DGM capture group, description and identifikation, read from
 * child elements and written back as an adv:AX_Erfassung_DGM element.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// 
    ///NAS-Objektartengruppe: AX_Erfassung_DGM_Gruppe
    ///
    ///Beschreibung:  
    ///
    ///Objektartengruppe zur Beschreibung der Erfassung in einem Digitalen Geländemodell.
    ///
    ///
    /// </summary>
    public sealed class AX_Erfassung_DGM : FM_AA_XmlBase
    {
        public string description;
        public string identifikation;

        public AX_Erfassung_DGM()
        {
        }
        public AX_Erfassung_DGM(XmlNode xmlN)
        {
            ReadXmlNodes("AX_Erfassung_DGM", xmlN);
        }
        public override void AnalyseXML(XmlNode xmlNN)
        {
            // Only InnerText is kept, so the concatenated text of any nested markup survives but
            // its elements and attributes are lost. A repeated element overwrites the earlier
            // value, and other names go to the base class.
            string sName = xmlNN.LocalName;
            switch (sName)
            {
                case "description":
                    description = xmlNN.InnerText;
                    break;
                case "identifikation":
                    identifikation = xmlNN.InnerText;
                    break;
                default:
                    base.AnalyseXML(xmlNN);
                    break;
            }

        }
        /// <summary>
        /// Each value is written only when set and is escaped, so text containing
        /// XML special characters stays text.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out)
        {
            // Unlike the object classes in this namespace, no gml:id is written; with neither
            // value set, only the empty wrapper pair is produced.
            xml_out.AppendLine("<adv:AX_Erfassung_DGM>");
            if (this.description != null)
            {
                xml_out.AppendLine("\t<adv:description>" + System.Security.SecurityElement.Escape(this.description) + "</adv:description>");
            }
            if (this.identifikation != null)
            {
                xml_out.AppendLine("\t<adv:identifikation>" + System.Security.SecurityElement.Escape(this.identifikation) + "</adv:identifikation>");
            }
            xml_out.AppendLine("</adv:AX_Erfassung_DGM>");
        }

    }
}
