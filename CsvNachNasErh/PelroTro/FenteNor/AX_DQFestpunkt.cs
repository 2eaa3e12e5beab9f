/*
 * Reads four attributes (a date, a text, a stability value and a GNSS suitability value) from a
 * NAS XML element into typed properties. The XML constructor first hands the node and its short
 * label to the base class, then passes the node's first child and this type's name to
 * ReadXmlNodes. AnalyseXML maps each recognised child element to its own attribute object and
 * leaves every other element to the base class.
 */
using System.Xml;
using PelroTro.FenteNor;

namespace PelroTro.FenteNor
{
    public sealed class AX_DQFestpunkt : FM_NAS_AttributBase
    {
        public FM_NAS_DateAttribut ueberwachungsdatum { get; set; }

        public FM_NAS_StringAttribut befund { get; set; }

        public AX_Punktstabilitaet punktstabilitaet { get; set; }

        public AX_GNSSTauglichkeit gnssTauglichkeit { get; set; }

        /// <summary>
        /// Standardkonstruktor
        /// </summary>
        public AX_DQFestpunkt()
        {
        }

        /// <summary>
        /// Konstruktor für AX_DQFestpunkt
        /// </summary>
        public AX_DQFestpunkt(XmlNode xmlNNN, string KurzBezeichnung)
            : base(xmlNNN, KurzBezeichnung)
        {
            // The node's first child is parsed, not xmlNNN itself.
            ReadXmlNodes("AX_DQFestpunkt", xmlNNN.ChildNodes[0]);
        }

        public override void AnalyseXML(XmlNode xmlNN)
        {
            // Matching uses LocalName, so a namespace prefix is ignored, but the comparison is
            // exact and case-sensitive. A repeated element replaces the value set before it.
            switch (xmlNN.LocalName)
            {
                case ("ueberwachungsdatum"):
                    // Each attribute object gets the element and a three-letter label, here UPD.
                    ueberwachungsdatum = new FM_NAS_DateAttribut(xmlNN, "UPD");
                    break;
                case ("befund"):
                    befund = new FM_NAS_StringAttribut(xmlNN, "BFD");
                    break;
                case "punktstabilitaet":
                    punktstabilitaet = new AX_Punktstabilitaet(xmlNN, "STA");
                    break;
                case "gnssTauglichkeit":
                    gnssTauglichkeit = new AX_GNSSTauglichkeit(xmlNN, "GNS");
                    break;
                default:
                    // Element names not listed above still reach the base class's handling.
                    base.AnalyseXML(xmlNN);
                    break;
            }
        }
    }
}
