/*
 * Reads and writes a protection area under nature, environment or soil law, built on AA_ZUSO.
 * AnalyseXML keeps the kind of designation and the name and passes other elements to the base
 * class. Write_XML emits the base content, then the bestehtAus relation, then whichever of the two
 * attributes is set.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Schutzgebiet nach Natur-, Umwelt- oder Bodenschutzrecht, ein ZUSO aus seinen Schutzzonen.
    /// </summary>
    public sealed class AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht : AA_ZUSO
    {
        public FM_NAS_StringAttribut artDerFestlegung;
        public FM_NAS_StringAttribut name;

        public AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht() : this(true) { }
        public AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht(bool Leer) : base(Leer) { }
        public AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht(XmlNode xmlN) : this(false) { ReadXmlNodes("AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht", xmlN); }

        public override void AnalyseXML(XmlNode xmlNN)
        {
            switch (xmlNN.LocalName)
            {
                case "artDerFestlegung": artDerFestlegung = new FM_NAS_StringAttribut(xmlNN, "ADF"); _AlleAttribute.Add(artDerFestlegung); break;
                case "name": name = new FM_NAS_StringAttribut(xmlNN, "NNA"); _AlleAttribute.Add(name); break;
                default: base.AnalyseXML(xmlNN); break;
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            // bestehtAus is written without a null check, so it has to be non-null whenever this
            // object is written, or the call throws.
            bestehtAus.Write_XML(xml_out, tabs + "\t");
            if (artDerFestlegung != null) artDerFestlegung.Write_XML(xml_out, tabs + "\t");
            if (name != null) name.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht>");
        }

        /// <summary>
        /// The overload without an indent argument starts the element at one tab.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out)
        {
            Write_XML(xml_out, "\t");
        }

        public override string Objektart { get { return "71007"; } }
    }
}
