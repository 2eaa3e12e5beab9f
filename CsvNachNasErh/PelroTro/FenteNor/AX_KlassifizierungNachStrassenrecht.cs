/*
 * Reads and writes a road classification object. AnalyseXML turns artDerFestlegung and bezeichnung
 * into string attributes and qualitaetsangaben into an AX_DQMitDatenerhebung, each with its own
 * short code and each added to _AlleAttribute, while other elements go to the base geometry class.
 * Write_XML writes the base content first, then these three in a fixed order.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Klassifizierung nach Straßenrecht.
    /// </summary>
    public sealed class AX_KlassifizierungNachStrassenrecht : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        public FM_NAS_StringAttribut artDerFestlegung;
        public FM_NAS_StringAttribut bezeichnung;
        public AX_DQMitDatenerhebung qualitaetsangaben;

        public AX_KlassifizierungNachStrassenrecht() : this(true) { }
        public AX_KlassifizierungNachStrassenrecht(bool Leer) : base(Leer) { }
        public AX_KlassifizierungNachStrassenrecht(XmlNode xmlN) : this(false) { ReadXmlNodes("AX_KlassifizierungNachStrassenrecht", xmlN); }

        public override void AnalyseXML(XmlNode xmlNN)
        {
            switch (xmlNN.LocalName)
            {
                // A repeated element overwrites the field, but each instance still goes to
                // _AlleAttribute.Add.
                case "artDerFestlegung": artDerFestlegung = new FM_NAS_StringAttribut(xmlNN, "ADF"); _AlleAttribute.Add(artDerFestlegung); break;
                case "bezeichnung": bezeichnung = new FM_NAS_StringAttribut(xmlNN, "BBE"); _AlleAttribute.Add(bezeichnung); break;
                case "qualitaetsangaben": qualitaetsangaben = new AX_DQMitDatenerhebung(xmlNN, "QQU"); _AlleAttribute.Add(qualitaetsangaben); break;
                default: base.AnalyseXML(xmlNN); break;
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // Null attributes are omitted, and the qualitaetsangaben object writes its own output
            // one tab deeper.
            xml_out.AppendLine(tabs + "<AX_KlassifizierungNachStrassenrecht gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            if (artDerFestlegung != null) artDerFestlegung.Write_XML(xml_out, tabs + "\t");
            if (bezeichnung != null) bezeichnung.Write_XML(xml_out, tabs + "\t");
            if (qualitaetsangaben != null) qualitaetsangaben.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_KlassifizierungNachStrassenrecht>");
        }

        public override string Objektart { get { return "71001"; } }
    }
}
