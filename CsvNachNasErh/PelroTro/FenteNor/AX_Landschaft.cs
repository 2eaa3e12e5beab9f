using System;
using System.Xml;
using System.Text;
using PelroTro.FenteNor;
namespace PelroTro.FenteNor
{
    /// <summary>
    /// AAA-Objektart: AX_Landschaft
    /// AAA-Beschreibung: Eine Landschaft ist ein durch seine Natur oder durch menschliche Einwirkung entstandener Teil der Erdoberfläche, der sich in wesentlichen Merkmalen von einer größeren Umgebung unterscheidet.
    /// Kurzdefinition: Teil der Erdoberfläche, der sich in wesentlichen Merkmalen von einer größeren Umgebung unterscheidet.
    /// </summary>
    public sealed class AX_Landschaft : AX_FM_BasisGeometrieobjekt
    {
        /// <summary>
        /// formale Beschreibung des Landschaftstyps.
        /// </summary>
        public AX_Landschaftstyp landschaftstyp;
        /// <summary>
        /// Eigenname der Landschaft.
        /// </summary>
        public FM_NAS_StringAttribut name;
        /// <summary>
        /// Standard Konstruktor.
        /// </summary>
        public AX_Landschaft() : this(true) { }
        /// <summary>
        /// Konstruktor welcher die schon vorhandenen (geerbten) Attribute auf Null setzt.
        /// </summary>
        /// <param name="Leer">egal</param>
        public AX_Landschaft(bool Leer) : base(Leer) { }
        /// <summary>
        /// The standard Constructor for reading Nodes. AAA_XML liest dann die Attribute und Relationen aus. 
        /// </summary>
        /// <param name="xmlN">the Node</param>
        public AX_Landschaft(XmlNode xmlN) : this(false)
        {
            // Chains to this(false), then passes the same element name that Write_XML emits.
            ReadXmlNodes("AX_Landschaft", xmlN);
        }
        /// <summary>
        /// Analyzes the given XmlNode calls the Read XML.
        /// </summary>
        /// <param name="xmlNN">The given XmlNode</param>
        public override void AnalyseXML(XmlNode xmlNN)
        {
            // "LTP" and "NAM" are the short names handed to the attributes. Other names go to the
            // base class.
            switch (xmlNN.LocalName)
            {
                case "landschaftstyp": landschaftstyp = new AX_Landschaftstyp(xmlNN, "LTP"); break;
                case "name": name = new FM_NAS_StringAttribut(xmlNN, "NAM"); break;
                default: base.AnalyseXML(xmlNN); break;
            }
        }
        /// <summary>
        /// Fixed Objektart code for this class. The Kurzname is always empty. This class defines no
        /// presentation overrides of its own.
        /// </summary>
        private String InternObjektart() { return "74001"; }
        private String InternKurzname() { return ""; }
        /// <summary>
        /// eine Methode die die Objektart als den entsprechenden String ausgibt
        /// </summary>
        /// <param name="xml_out">StringBuilder zum speichern</param>
        public override void Write_XML(StringBuilder xml_out)
        {
            xml_out.AppendLine("<adv:AX_Landschaft gml:id=\"" + id + "\">");
            // Base content first, then landschaftstyp, then name.
            base.Write_XML(xml_out);
            if (landschaftstyp != null)
            {
                landschaftstyp.Write_XML(xml_out);
            }
            if (name != null)
            {
                name.Write_XML(xml_out);
            }
            xml_out.AppendLine("</adv:AX_Landschaft>");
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
