/*
 * Reads the same four kinds of attribute as AX_DQFestpunkt and follows the same flow. The base
 * constructor runs first, and then the first child node goes to ReadXmlNodes. This type stores its
 * stability as AX_Punktstabilitaet_Hoehenfestpunkt and labels the monitoring date differently.
 */
using System.Xml;

namespace PelroTro.FenteNor
{
    public sealed class AX_DQHoehenfestpunkt : FM_NAS_AttributBase
    {
        public AX_Punktstabilitaet_Hoehenfestpunkt punktstabilitaet { get; set; }

        public FM_NAS_DateAttribut ueberwachungsdatum { get; set; }

        public FM_NAS_StringAttribut befund { get; set; }

        public AX_GNSSTauglichkeit gnssTauglichkeit { get; set; }
        
        /// <summary>
        /// Standardkonstruktor
        /// </summary>
        public AX_DQHoehenfestpunkt()
        {
        }

        /// <summary>
        /// Konstruktor für AX_DQHoehenfestpunkt
        /// </summary>
        public AX_DQHoehenfestpunkt(XmlNode xmlNNN, string KurzBezeichnung)
            : base(xmlNNN, KurzBezeichnung)
        {
            // The first child node is parsed, and the type name is passed along with it.
            ReadXmlNodes("AX_DQHoehenfestpunkt", xmlNNN.ChildNodes[0]);
        }

        public override void AnalyseXML(XmlNode xmlNN)
        {
            // The match is exact and case-sensitive on LocalName. If an element occurs twice, the
            // last one wins.
            switch (xmlNN.LocalName)
            {
                case ("punktstabilitaet"):
                    punktstabilitaet = new AX_Punktstabilitaet_Hoehenfestpunkt(xmlNN, "STA");
                    break;
                case ("ueberwachungsdatum"):
                    // The date is labelled ST2 here, whereas AX_DQFestpunkt uses UPD for the same
                    // element name.
                    ueberwachungsdatum = new FM_NAS_DateAttribut(xmlNN, "ST2");
                    break;
                case ("befund"):
                    befund = new FM_NAS_StringAttribut(xmlNN, "BFD");
                    break;
                case ("gnssTauglichkeit"):
                    gnssTauglichkeit = new AX_GNSSTauglichkeit(xmlNN, "GNS");
                    break;
                default:
                    // Any unmatched element is left to the base class.
                    base.AnalyseXML(xmlNN);
                    break;
            }
        }
    }
}
