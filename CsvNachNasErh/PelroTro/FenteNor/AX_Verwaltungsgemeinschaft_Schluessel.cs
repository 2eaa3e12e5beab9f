/*
 * Holds the four text parts of an administrative-community key (land, regierungsbezirk, kreis and
 * verwaltungsgemeinschaft), read from the child elements of one XML node and written back as
 * adv-prefixed elements.
 */
using System;
using System.Text;

namespace PelroTro.FenteNor
{
    public sealed class AX_Verwaltungsgemeinschaft_Schluessel : FM_AA_XmlBase
    {
		public String land;
		public String regierungsbezirk;
		public String kreis;
		public String verwaltungsgemeinschaft;
		
        #region Konstruktoren

        public AX_Verwaltungsgemeinschaft_Schluessel()
            : base()
        {
        }
        public AX_Verwaltungsgemeinschaft_Schluessel(System.Xml.XmlNode xmlN)
        {
            // Hands the node to ReadXmlNodes under this element name; the AnalyseXML override
            // below stores the parts.
            ReadXmlNodes("AX_Verwaltungsgemeinschaft_Schluessel", xmlN);
        }

        #endregion

        #region Typspezifische Methoden

        #region Überschriebene Methoden


		/// <summary>
		/// Takes each part as the element's full inner text. Unknown elements go to the base class,
		/// and a repeated element overwrites the earlier value.
		/// </summary>
		public override void AnalyseXML(System.Xml.XmlNode xmlNN)
        {
            String Element = xmlNN.LocalName;

            switch (Element)
            {
                case "land":
                    this.land = xmlNN.InnerText;
                    break;

                case "regierungsbezirk":
                    this.regierungsbezirk = xmlNN.InnerText;
                    break;

                case "kreis":
                    this.kreis = xmlNN.InnerText;
                    break;

                case "verwaltungsgemeinschaft":
                    this.verwaltungsgemeinschaft = xmlNN.InnerText;
                    break;


                default:
                    base.AnalyseXML(xmlNN);
                    break;
            }
        }


        #endregion


        #region Weitere unterstützende spezifische Methoden;

        /// <summary>
        /// Always writes all four parts in a fixed order, one tab deeper than the wrapper. A part
        /// never read is null and concatenates as an empty string, giving an empty element such as
        /// &lt;adv:kreis&gt;&lt;/adv:kreis&gt;. Values are written as they are, without escaping.
        /// </summary>
        public void Write_XML(StringBuilder xml_out, String tabs)
        {
            xml_out.AppendLine(tabs + "<adv:AX_Verwaltungsgemeinschaft_Schluessel>");

            xml_out.AppendLine(tabs+"\t<adv:land>" + this.land + "</adv:land>");
            xml_out.AppendLine(tabs + "\t<adv:regierungsbezirk>" + this.regierungsbezirk + "</adv:regierungsbezirk>");
            xml_out.AppendLine(tabs + "\t<adv:kreis>" + this.kreis + "</adv:kreis>");
            xml_out.AppendLine(tabs + "\t<adv:verwaltungsgemeinschaft>" + this.verwaltungsgemeinschaft + "</adv:verwaltungsgemeinschaft>");

            xml_out.AppendLine(tabs + "</adv:AX_Verwaltungsgemeinschaft_Schluessel>");


        }

        #endregion

        #endregion

    }
}
