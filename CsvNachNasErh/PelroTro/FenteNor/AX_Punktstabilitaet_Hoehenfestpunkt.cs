/*
 * Reads the data type that rates a height control point's stability. The constructor passes the
 * attribute node to the base class and then reads that node's first child. AnalyseXML turns each
 * recognised child element into one of eight key objects, each tagged with its own three-letter
 * short code. Element names it does not know go to the base class, and a characteristic missing
 * from the input leaves its property null.
 */
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Datentyp AX_Punktstabilitaet_Hoehenfestpunkt: die Beurteilung der Stabilität eines
    /// Höhenfestpunkts nach acht Merkmalen, jedes ein Schlüssel. Ein fehlendes Merkmal bleibt null.
    /// </summary>
    public sealed class AX_Punktstabilitaet_Hoehenfestpunkt : FM_NAS_AttributBase
    {
        public AX_Punktstabilitaet_Hoehenfestpunkt_VermuteteHoehenstabilitaet vermuteteHoehenstabilitaet { get; set; }
        public AX_Punktstabilitaet_Hoehenfestpunkt_GueteDesVermarkungstraegers guteDesVermarkungstraegers { get; set; }
        public AX_Punktstabilitaet_Hoehenfestpunkt_GueteDesBaugrundes guteDesBaugrundes { get; set; }
        public AX_Punktstabilitaet_Hoehenfestpunkt_Grundwasserstand grundwasserstand { get; set; }
        public AX_Punktstabilitaet_Hoehenfestpunkt_Grundwasserschwankung grundwasserschwankung { get; set; }
        public AX_Punktstabilitaet_Hoehenfestpunkt_TopographieUndUmwelt topographieUndUmwelt { get; set; }
        public AX_Punktstabilitaet_Hoehenfestpunkt_GeologischeStabilitaet geologischeStabilitaet { get; set; }
        public AX_Punktstabilitaet_Hoehenfestpunkt_HoehenstabilitaetAusWiederholungsmessungen hoehenstabilitaetAusWiederholungsmessungen { get; set; }

        /// <summary>
        /// Der Knoten ist das Attribut punktstabilitaet; gelesen wird sein erstes Kind, der
        /// Datentyp.
        /// </summary>
        public AX_Punktstabilitaet_Hoehenfestpunkt(XmlNode xmlNNN, string KurzBezeichnung)
            : base(xmlNNN, KurzBezeichnung)
        {
            // ChildNodes[0] is the first child of any node kind, so the data type element has to
            // be the first child of the attribute node for its eight characteristics to be read.
            ReadXmlNodes("AX_Punktstabilitaet_Hoehenfestpunkt", xmlNNN.ChildNodes[0]);
        }

        public override void AnalyseXML(XmlNode xmlNN)
        {
            // Only the local name is compared, so the namespace prefix does not matter. Each case
            // assigns a new object, so if the same element appears twice, the later one replaces
            // the earlier.
            switch (xmlNN.LocalName)
            {
                case "vermuteteHoehenstabilitaet":
                    vermuteteHoehenstabilitaet = new AX_Punktstabilitaet_Hoehenfestpunkt_VermuteteHoehenstabilitaet(xmlNN, "VHS");
                    break;
                case "guteDesVermarkungstraegers":
                    guteDesVermarkungstraegers = new AX_Punktstabilitaet_Hoehenfestpunkt_GueteDesVermarkungstraegers(xmlNN, "GVT");
                    break;
                case "guteDesBaugrundes":
                    guteDesBaugrundes = new AX_Punktstabilitaet_Hoehenfestpunkt_GueteDesBaugrundes(xmlNN, "GBG");
                    break;
                case "grundwasserstand":
                    grundwasserstand = new AX_Punktstabilitaet_Hoehenfestpunkt_Grundwasserstand(xmlNN, "GWS");
                    break;
                case "grundwasserschwankung":
                    grundwasserschwankung = new AX_Punktstabilitaet_Hoehenfestpunkt_Grundwasserschwankung(xmlNN, "GWK");
                    break;
                case "topographieUndUmwelt":
                    topographieUndUmwelt = new AX_Punktstabilitaet_Hoehenfestpunkt_TopographieUndUmwelt(xmlNN, "TUU");
                    break;
                case "geologischeStabilitaet":
                    geologischeStabilitaet = new AX_Punktstabilitaet_Hoehenfestpunkt_GeologischeStabilitaet(xmlNN, "GST");
                    break;
                case "hoehenstabilitaetAusWiederholungsmessungen":
                    hoehenstabilitaetAusWiederholungsmessungen = new AX_Punktstabilitaet_Hoehenfestpunkt_HoehenstabilitaetAusWiederholungsmessungen(xmlNN, "HWM");
                    break;
                default:
                    // Any element name not among the eight characteristics is passed to the base
                    // implementation, which decides what to do with it.
                    base.AnalyseXML(xmlNN);
                    break;
            }
        }
    }
}
