/*
 * Represents a historical parcel record that has no geometry. The XmlNode constructor reads the
 * named element, and AnalyseXML turns five known child elements into string attributes with their
 * own short codes and registers each one in _AlleAttribute, while every other child goes to
 * AA_Objekt. Write_XML writes the base object content first and then the five attributes in a
 * fixed order.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Historisches Flurstück aus dem ALB, ohne Raumbezug.
    /// </summary>
    public sealed class AX_HistorischesFlurstueckALB : AA_Objekt
    {
        public FM_NAS_StringAttribut flurstueckskennzeichen;
        public FM_NAS_StringAttribut amtlicheFlaeche;
        public FM_NAS_StringAttribut zeitpunktDerEntstehung;
        public FM_NAS_StringAttribut vorgaengerFlurstueckskennzeichen;
        public FM_NAS_StringAttribut nachfolgerFlurstueckskennzeichen;

        /// <summary>
        /// The parameterless constructor passes true for Leer, while the XmlNode constructor passes
        /// false before it reads the node.
        /// </summary>
        public AX_HistorischesFlurstueckALB() : this(true) { }
        public AX_HistorischesFlurstueckALB(bool Leer) : base(Leer) { }
        public AX_HistorischesFlurstueckALB(XmlNode xmlN) : this(false) { ReadXmlNodes("AX_HistorischesFlurstueckALB", xmlN); }

        public override void AnalyseXML(XmlNode xmlNN)
        {
            // If an element repeats, the field keeps only the last instance, but each instance is
            // also handed to _AlleAttribute.Add.
            switch (xmlNN.LocalName)
            {
                case "flurstueckskennzeichen": flurstueckskennzeichen = new FM_NAS_StringAttribut(xmlNN, "FFL"); _AlleAttribute.Add(flurstueckskennzeichen); break;
                case "amtlicheFlaeche": amtlicheFlaeche = new FM_NAS_StringAttribut(xmlNN, "AFA"); _AlleAttribute.Add(amtlicheFlaeche); break;
                case "zeitpunktDerEntstehung": zeitpunktDerEntstehung = new FM_NAS_StringAttribut(xmlNN, "ZDE"); _AlleAttribute.Add(zeitpunktDerEntstehung); break;
                case "vorgaengerFlurstueckskennzeichen": vorgaengerFlurstueckskennzeichen = new FM_NAS_StringAttribut(xmlNN, "VFV"); _AlleAttribute.Add(vorgaengerFlurstueckskennzeichen); break;
                case "nachfolgerFlurstueckskennzeichen": nachfolgerFlurstueckskennzeichen = new FM_NAS_StringAttribut(xmlNN, "NFN"); _AlleAttribute.Add(nachfolgerFlurstueckskennzeichen); break;
                default: base.AnalyseXML(xmlNN); break;
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // Output order is set here, not by the input: the base content comes one tab deeper,
            // then the attributes, and absent attributes are skipped.
            xml_out.AppendLine(tabs + "<AX_HistorischesFlurstueckALB gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            if (flurstueckskennzeichen != null) flurstueckskennzeichen.Write_XML(xml_out, tabs + "\t");
            if (amtlicheFlaeche != null) amtlicheFlaeche.Write_XML(xml_out, tabs + "\t");
            if (zeitpunktDerEntstehung != null) zeitpunktDerEntstehung.Write_XML(xml_out, tabs + "\t");
            if (vorgaengerFlurstueckskennzeichen != null) vorgaengerFlurstueckskennzeichen.Write_XML(xml_out, tabs + "\t");
            if (nachfolgerFlurstueckskennzeichen != null) nachfolgerFlurstueckskennzeichen.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_HistorischesFlurstueckALB>");
        }

        public override string Objektart { get { return "17002"; } }
    }
}
