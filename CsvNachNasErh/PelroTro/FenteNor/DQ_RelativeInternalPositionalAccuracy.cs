/*
 * Reads and writes a relative internal positional accuracy from an XmlReader. AnalyseXML looks
 * only inside the result element, taking the unit from the xlink:href of valueUnit and the number
 * from Record, both as plain strings. Write_XML rebuilds the full gmd/gco nesting around those two
 * strings under the element name held by the base class.
 */
namespace PelroTro.FenteNor
{
    using System.Text;
    using System.Xml;

    /// <summary>
    /// Attribut: genauigkeitswert
    /// <para>Struktur: Datentyp</para>
    /// <para>Name des Datentyps: gmd:DQ_RelativeInternalPositionalAccuracy</para>
    /// <para>Beschreibung:</para>
    /// <para>Genauigkeit als Zahl (gco:Record) mit Maßeinheit (valueUnit).</para>
    /// </summary>
    public sealed class DQ_RelativeInternalPositionalAccuracy : FM_NAS_AttributBase
    {
        /// <summary>
        /// Maßeinheit, z.B. "urn:adv:uom:mm"
        /// </summary>
        public string valueUnit { get; set; }

        /// <summary>
        /// Der Wert, so wie er gelesen wurde
        /// </summary>
        public string value { get; set; }

        public DQ_RelativeInternalPositionalAccuracy(XmlReader xmlR, string KurzBezeichnung)
            : base(xmlR, KurzBezeichnung)
        {
            ReadXmlNodes("DQ_RelativeInternalPositionalAccuracy", xmlR);
        }

        /// <summary>
        /// result/DQ_QuantitativeResult: valueUnit und value/Record; der Reader bleibt auf dem
        /// Ende-Tag von result stehen.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            if (xmlR.LocalName != "result")
            {
                base.AnalyseXML(xmlR);
                return;
            }
            // ReadSubtree confines the walk to result and its descendants, so the loop cannot read
            // past its end. Disposing the subreader in the using block is what leaves the outer
            // reader on the end tag.
            using (XmlReader Teil = xmlR.ReadSubtree())
            {
                while (Teil.Read())
                {
                    if (Teil.NodeType != XmlNodeType.Element)
                        continue;
                    // GetAttribute with "xlink:href" matches the qualified name as written, so the
                    // input must use the xlink prefix; if the attribute is missing, valueUnit
                    // becomes null. A second valueUnit or Record overwrites the first.
                    if (Teil.LocalName == "valueUnit")
                        valueUnit = Teil.GetAttribute("xlink:href");
                    else if (Teil.LocalName == "Record")
                        value = Teil.ReadString();
                }
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">");
            xml_out.AppendLine(tabs + "\t<gmd:DQ_RelativeInternalPositionalAccuracy>");
            xml_out.AppendLine(tabs + "\t\t<gmd:result>");
            xml_out.AppendLine(tabs + "\t\t\t<gmd:DQ_QuantitativeResult>");
            // A null unit or value is concatenated as an empty string, so the element is always
            // written, for example href="" when no unit was read.
            xml_out.AppendLine(tabs + "\t\t\t\t<gmd:valueUnit xlink:href=\"" + valueUnit + "\" />");
            xml_out.AppendLine(tabs + "\t\t\t\t<gmd:value>");
            xml_out.AppendLine(tabs + "\t\t\t\t\t<gco:Record xsi:type=\"xs:double\">" + value + "</gco:Record>");
            xml_out.AppendLine(tabs + "\t\t\t\t</gmd:value>");
            xml_out.AppendLine(tabs + "\t\t\t</gmd:DQ_QuantitativeResult>");
            xml_out.AppendLine(tabs + "\t\t</gmd:result>");
            xml_out.AppendLine(tabs + "\t</gmd:DQ_RelativeInternalPositionalAccuracy>");
            xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
        }
    }
}
