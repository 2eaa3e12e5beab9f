using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Datentyp AX_Klassifikation_Lagefestpunkt: Ordnung, Wertigkeit und Hierarchiestufe eines
    /// Lagefestpunkts, jede ein Schlüssel. Ein fehlendes Merkmal bleibt null.
    /// </summary>
    public sealed class AX_Klassifikation_Lagefestpunkt : FM_NAS_AttributBase
    {
        public AX_Klassifikation_Ordnung_Lagefestpunkt ordnung { get; set; }
        public AX_Klassifikation_Wertigkeit_Lagefestpunkt wertigkeit { get; set; }
        public AX_Klassifikation_Hierarchiestufe3D_Lagefestpunkt hierarchiestufe3D { get; set; }

        /// <summary>
        /// Der Knoten ist das Attribut klassifikation; gelesen wird sein erstes Kind, der Datentyp.
        /// </summary>
        public AX_Klassifikation_Lagefestpunkt(XmlNode xmlNNN, string KurzBezeichnung)
            : base(xmlNNN, KurzBezeichnung)
        {
            ReadXmlNodes("AX_Klassifikation_Lagefestpunkt", xmlNNN.ChildNodes[0]);
        }

        public override void AnalyseXML(XmlNode xmlNN)
        {
            switch (xmlNN.LocalName)
            {
                case "ordnung":
                    ordnung = new AX_Klassifikation_Ordnung_Lagefestpunkt(xmlNN, "ORD");
                    break;
                case "wertigkeit":
                    wertigkeit = new AX_Klassifikation_Wertigkeit_Lagefestpunkt(xmlNN, "WER");
                    break;
                case "hierarchiestufe3D":
                    hierarchiestufe3D = new AX_Klassifikation_Hierarchiestufe3D_Lagefestpunkt(xmlNN, "HST");
                    break;
                default:
                    base.AnalyseXML(xmlNN);
                    break;
            }
        }
    }
}
