/*
 * Holds the three-part key of a Flur, taking land, gemarkung and gemarkungsteilFlur as the inner
 * text of the matching child elements and passing other elements to FM_AA_XmlBase. Write_XML
 * writes the three parts back in fixed order inside an adv:AX_GemarkungsteilFlur_Schluessel
 * element.
 */
using System;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    public sealed class AX_GemarkungsteilFlur_Schluessel : FM_AA_XmlBase
    {
        public String land;
        public String gemarkung;
        public String gemarkungsteilFlur;

        /// <summary>
        /// Leaves all three parts null until they are set.
        /// </summary>
        public AX_GemarkungsteilFlur_Schluessel()
        {
        }
        public AX_GemarkungsteilFlur_Schluessel(XmlNode xmlN)
        {
            ReadXmlNodes("AX_GemarkungsteilFlur_Schluessel", xmlN);
        }

        public override void AnalyseXML(XmlNode xmlNN)
        {
            String localName = xmlNN.LocalName;

            switch (localName)
            {
                case "land":
                    {
                        land = xmlNN.InnerText;
                    }
                    break;
                case "gemarkung":
                    {
                        gemarkung = xmlNN.InnerText;
                    }
                    break;
                case "gemarkungsteilFlur":
                    {
                        gemarkungsteilFlur = xmlNN.InnerText;
                    }
                    break;
                default:
                    base.AnalyseXML(xmlNN);
                    break;
            }
        }

        /// <summary>
        /// Values are written as read, without escaping; a null part gives an empty element because
        /// string concatenation treats null as empty.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out)
        {
            xml_out.AppendLine("<adv:AX_GemarkungsteilFlur_Schluessel>");
            xml_out.AppendLine("\t<adv:land>" + land + "</adv:land>");
            xml_out.AppendLine("\t<adv:gemarkung>" + gemarkung + "</adv:gemarkung>");
            xml_out.AppendLine("\t<adv:gemarkungsteilFlur>" + gemarkungsteilFlur + "</adv:gemarkungsteilFlur>");
            xml_out.AppendLine("</adv:AX_GemarkungsteilFlur_Schluessel>");
        }
    }
}
