/*
 * Reads and writes a day section of the soil assessment. Its one attribute, the section number, is
 * kept in a field and in _AlleAttribute, and other elements go to the base class. Write_XML emits
 * the number after the base content when it is set.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Tagesabschnitt der Bodenschätzung.
    /// </summary>
    public sealed class AX_Tagesabschnitt : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        public FM_NAS_StringAttribut tagesabschnittsnummer;

        public AX_Tagesabschnitt() : this(true) { }
        public AX_Tagesabschnitt(bool Leer) : base(Leer) { }
        public AX_Tagesabschnitt(XmlNode xmlN) : this(false) { ReadXmlNodes("AX_Tagesabschnitt", xmlN); }

        public override void AnalyseXML(XmlNode xmlNN)
        {
            switch (xmlNN.LocalName)
            {
                // A repeated number element replaces the field but leaves an extra entry in the
                // list.
                case "tagesabschnittsnummer": tagesabschnittsnummer = new FM_NAS_StringAttribut(xmlNN, "TTA"); _AlleAttribute.Add(tagesabschnittsnummer); break;
                default: base.AnalyseXML(xmlNN); break;
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_Tagesabschnitt gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            if (tagesabschnittsnummer != null) tagesabschnittsnummer.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_Tagesabschnitt>");
        }
    }
}
