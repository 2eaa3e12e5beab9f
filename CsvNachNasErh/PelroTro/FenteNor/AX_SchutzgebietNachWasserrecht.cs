/*
 * Reads and writes a water-law protection area built on AA_ZUSO. AnalyseXML keeps four string
 * attributes, each both in its field and in _AlleAttribute, and hands other elements to the base
 * class. Write_XML emits the base content, then the bestehtAus relation, then the attributes that
 * are set.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Schutzgebiet nach Wasserrecht, ein ZUSO aus seinen Schutzzonen.
    /// </summary>
    public sealed class AX_SchutzgebietNachWasserrecht : AA_ZUSO
    {
        public FM_NAS_StringAttribut artDerFestlegung;
        public FM_NAS_StringAttribut funktion;
        public FM_NAS_StringAttribut name;
        public FM_NAS_StringAttribut nummerDesSchutzgebietes;

        /// <summary>
        /// Leer = true marks an empty object; the XmlNode constructor passes false before reading.
        /// </summary>
        public AX_SchutzgebietNachWasserrecht() : this(true) { }
        public AX_SchutzgebietNachWasserrecht(bool Leer) : base(Leer) { }
        public AX_SchutzgebietNachWasserrecht(XmlNode xmlN) : this(false) { ReadXmlNodes("AX_SchutzgebietNachWasserrecht", xmlN); }

        public override void AnalyseXML(XmlNode xmlNN)
        {
            switch (xmlNN.LocalName)
            {
                case "artDerFestlegung": artDerFestlegung = new FM_NAS_StringAttribut(xmlNN, "ADF"); _AlleAttribute.Add(artDerFestlegung); break;
                case "funktion": funktion = new FM_NAS_StringAttribut(xmlNN, "FFU"); _AlleAttribute.Add(funktion); break;
                case "name": name = new FM_NAS_StringAttribut(xmlNN, "NNA"); _AlleAttribute.Add(name); break;
                case "nummerDesSchutzgebietes": nummerDesSchutzgebietes = new FM_NAS_StringAttribut(xmlNN, "NDS"); _AlleAttribute.Add(nummerDesSchutzgebietes); break;
                default: base.AnalyseXML(xmlNN); break;
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_SchutzgebietNachWasserrecht gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            // This is written unconditionally, so bestehtAus must not be null when Write_XML runs;
            // it comes before the object's own attributes.
            bestehtAus.Write_XML(xml_out, tabs + "\t");
            // Output order is fixed as artDerFestlegung, funktion, name, nummerDesSchutzgebietes,
            // and each is skipped when null.
            if (artDerFestlegung != null) artDerFestlegung.Write_XML(xml_out, tabs + "\t");
            if (funktion != null) funktion.Write_XML(xml_out, tabs + "\t");
            if (name != null) name.Write_XML(xml_out, tabs + "\t");
            if (nummerDesSchutzgebietes != null) nummerDesSchutzgebietes.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_SchutzgebietNachWasserrecht>");
        }

        public override void Write_XML(StringBuilder xml_out)
        {
            // Starts the element at one tab.
            Write_XML(xml_out, "\t");
        }

        public override string Objektart { get { return "71005"; } }
    }
}
