using System;
using System.Xml;
using System.Text;
using PelroTro.FenteNor;
namespace PelroTro.FenteNor
{
    /// <summary>
    /// AAA-Objektart: AX_Baublock
    /// AAA-Beschreibung: Ein Baublock ist ein begrenzter Bereich einer Siedlung, der entweder vollkommen Überbaut ist oder zum überwiegenden Teil Gebäude und Verkehrsflächen enthaltende Bereiche der Siedlungsstruktur.
    /// Kurzdefinition: Bereich einer Siedlung, der entweder vollkommen Überbaut ist oder zum überwiegenden Teil Gebäude und Verkehrsflächen enthaltende Bereiche der Siedlungsstruktur.
    /// </summary>
    public sealed class AX_Baublock : AX_FM_BasisGeometrieobjekt
    {
        /// <summary>
        /// Bezeichnung eines Baublocks.
        /// </summary>
        public FM_NAS_StringAttribut baublockbezeichnung;
        /// <summary>
        /// formale Beschreibung des Baublocktyps
        /// </summary>
        public AX_Art_Baublock art;
        /// <summary>
        /// Standard Konstruktor.
        /// </summary>
        public AX_Baublock() : this(true) { }
        /// <summary>
        /// Konstruktor welcher die schon vorhandenen (geerbten) Attribute auf Null setzt.
        /// </summary>
        /// <param name="Leer">egal</param>
        public AX_Baublock(bool Leer) : base(Leer) { }
        /// <summary>
        /// The standard Constructor for reading Nodes. AAA_XML liest dann die Attribute und Relationen aus. 
        /// </summary>
        /// <param name="xmlN">the Node</param>
        public AX_Baublock(XmlNode xmlN) : base(false)
        {
            // Goes straight to base(false). This class has no relation objects to create, so no
            // initialization step is passed over.
            ReadXmlNodes("AX_Baublock", xmlN);
        }
        /// <summary>
        /// Analyzes the given XmlNode calls the Read XML.
        /// </summary>
        /// <param name="xmlNN">The given XmlNode</param>
        public override void AnalyseXML(XmlNode xmlNN)
        {
            // "BBZ" and "ART" are the short names handed to the attributes. Both are collected in
            // _AlleAttribute, and a repeated element adds a second entry.
            switch (xmlNN.LocalName)
            {
                case "baublockbezeichnung": baublockbezeichnung = new FM_NAS_StringAttribut(xmlNN, "BBZ"); _AlleAttribute.Add(baublockbezeichnung); break;
                case "art": art = new AX_Art_Baublock(xmlNN, "ART"); _AlleAttribute.Add(art); break;
                default: base.AnalyseXML(xmlNN); break;
            }
        }
        /// <summary>
        /// Fixed Objektart code for this class. The Kurzname is always empty.
        /// </summary>
        private String InternObjektart() { return "75001"; }
        private String InternKurzname() { return ""; }
        /// <summary>
        /// eine Methode die die Objektart als den entsprechenden String ausgibt
        /// </summary>
        /// <param name="xml_out">StringBuilder zum speichern</param>
        public override void Write_XML(StringBuilder xml_out)
        {
            xml_out.AppendLine("<adv:AX_Baublock gml:id=\"" + id + "\">");
            // Base content first, then baublockbezeichnung, then art.
            base.Write_XML(xml_out);
            if (baublockbezeichnung != null)
            {
                baublockbezeichnung.Write_XML(xml_out);
            }
            if (art != null)
            {
                art.Write_XML(xml_out);
            }
            xml_out.AppendLine("</adv:AX_Baublock>");
        }
        /// <summary>
        /// die Objektart als String
        /// </summary>
        public override String Objektart
        {
            get { return InternObjektart();}
        
        }
        /// <summary>
        /// die Kurzbezeichnung
        /// </summary>
        public override String Objekt_Kurzbezeichnung
        {
            get { return InternKurzname();}
        }

    }
}
