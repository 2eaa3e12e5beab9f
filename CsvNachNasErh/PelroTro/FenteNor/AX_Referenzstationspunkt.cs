/*
 * Reads and writes a reference station point. AnalyseXML keeps each of five string attributes in
 * its own field and also adds it to the shared list _AlleAttribute. Write_XML emits the element
 * with its gml:id, then the base content, then whichever of the five attributes are set, one tab
 * deeper.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Referenzstationspunkt (SAPOS).
    /// </summary>
    public sealed class AX_Referenzstationspunkt : AX_Festpunkt
    {
        public FM_NAS_StringAttribut punktkennung;
        public FM_NAS_StringAttribut land;
        public FM_NAS_StringAttribut stelle;
        public FM_NAS_StringAttribut name;
        public FM_NAS_StringAttribut qualitaetsangaben;

        /// <summary>
        /// The parameterless constructor builds an empty object through Leer = true; only the
        /// XmlNode constructor passes false and then reads the node.
        /// </summary>
        public AX_Referenzstationspunkt() : this(true) { }
        public AX_Referenzstationspunkt(bool Leer) : base(Leer) { }
        public AX_Referenzstationspunkt(XmlNode xmlN) : this(false) { ReadXmlNodes("AX_Referenzstationspunkt", xmlN); }

        public override void AnalyseXML(XmlNode xmlNN)
        {
            switch (xmlNN.LocalName)
            {
                // A repeated element replaces the field but adds a second entry to _AlleAttribute,
                // so the list can hold more entries than the fields show.
                case "punktkennung": punktkennung = new FM_NAS_StringAttribut(xmlNN, "PPU"); _AlleAttribute.Add(punktkennung); break;
                case "land": land = new FM_NAS_StringAttribut(xmlNN, "LLA"); _AlleAttribute.Add(land); break;
                case "stelle": stelle = new FM_NAS_StringAttribut(xmlNN, "SST"); _AlleAttribute.Add(stelle); break;
                case "name": name = new FM_NAS_StringAttribut(xmlNN, "NNA"); _AlleAttribute.Add(name); break;
                case "qualitaetsangaben": qualitaetsangaben = new FM_NAS_StringAttribut(xmlNN, "QQU"); _AlleAttribute.Add(qualitaetsangaben); break;
                default: base.AnalyseXML(xmlNN); break;
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_Referenzstationspunkt gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            // Attributes are written in this fixed order whatever their order in the input, and a
            // null field is left out.
            if (punktkennung != null) punktkennung.Write_XML(xml_out, tabs + "\t");
            if (land != null) land.Write_XML(xml_out, tabs + "\t");
            if (stelle != null) stelle.Write_XML(xml_out, tabs + "\t");
            if (name != null) name.Write_XML(xml_out, tabs + "\t");
            if (qualitaetsangaben != null) qualitaetsangaben.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_Referenzstationspunkt>");
        }
    }
}
