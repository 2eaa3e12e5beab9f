/*
 * Reads and writes the gravity value of a control point. AnalyseXML stores four string attributes,
 * each in its field and in the shared list _AlleAttribute, and passes other elements to the base
 * class. Write_XML emits the element with its gml:id, then the base content, then the set
 * attributes one tab deeper.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Schwerewert eines Festpunkts.
    /// </summary>
    public sealed class AX_Schwere : AA_Objekt
    {
        public FM_NAS_StringAttribut schwerewert;
        public FM_NAS_StringAttribut schweresystem;
        public FM_NAS_StringAttribut qualitaetsangaben;
        public FM_NAS_StringAttribut ueberwachungsdatum;

        public AX_Schwere() : this(true) { }
        public AX_Schwere(bool Leer) : base(Leer) { }
        public AX_Schwere(XmlNode xmlN) : this(false) { ReadXmlNodes("AX_Schwere", xmlN); }

        public override void AnalyseXML(XmlNode xmlNN)
        {
            switch (xmlNN.LocalName)
            {
                // Each case builds a new attribute and appends it, so a repeated element replaces
                // the field but leaves two list entries.
                case "schwerewert": schwerewert = new FM_NAS_StringAttribut(xmlNN, "SSC"); _AlleAttribute.Add(schwerewert); break;
                case "schweresystem": schweresystem = new FM_NAS_StringAttribut(xmlNN, "SSC"); _AlleAttribute.Add(schweresystem); break;
                case "qualitaetsangaben": qualitaetsangaben = new FM_NAS_StringAttribut(xmlNN, "QQU"); _AlleAttribute.Add(qualitaetsangaben); break;
                case "ueberwachungsdatum": ueberwachungsdatum = new FM_NAS_StringAttribut(xmlNN, "UUE"); _AlleAttribute.Add(ueberwachungsdatum); break;
                default: base.AnalyseXML(xmlNN); break;
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_Schwere gml:id=\"" + id + "\">");
            // Base content comes before the object's own attributes, which follow in a fixed order
            // whatever the input order; null ones are skipped.
            base.Write_XML(xml_out, tabs + "\t");
            if (schwerewert != null) schwerewert.Write_XML(xml_out, tabs + "\t");
            if (schweresystem != null) schweresystem.Write_XML(xml_out, tabs + "\t");
            if (qualitaetsangaben != null) qualitaetsangaben.Write_XML(xml_out, tabs + "\t");
            if (ueberwachungsdatum != null) ueberwachungsdatum.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_Schwere>");
        }
    }
}
