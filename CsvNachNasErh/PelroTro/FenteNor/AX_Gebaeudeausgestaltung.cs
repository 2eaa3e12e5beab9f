using System;
using System.Xml;
using System.Text;
using PelroTro.FenteNor;
namespace PelroTro.FenteNor
{
    /// <summary>
    /// AAA-Objektart: AX_Gebaeudeausgestaltung
    /// AAA-Beschreibung: Eine Gebäudeausgestaltung ist ein mehr als zweieinhalb Meter hohes, mit einem Dach versehenes und auf Dauer errichtetes Bauwerk wie z.B. Wohnhaus, Büro und Fabrikgebäude. Darstellung der topographischen Details eines Gebäudes wie z.B. Block, Block mit Bauteil-Kategorie.
    /// Kurzdefinition: Detail eines Gebäudes.
    /// </summary>
    public sealed class AX_Gebaeudeausgestaltung : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Besondere Assoziationen für die präsentationstechnische Darstellung des Gebäudes, wie z.B. durchlaufende Linie, überdeckte Linie, Arkade.
        /// </summary>
        public AX_Darstellung_Gebaeudeausgestaltung darstellung;
        /// <summary>
        /// Ein Verweis des Flächenobjektes auf das entsprechende Punkt- oder Linienobjekt Gebäude.
        /// </summary>
        public IFM_NAS_Relation zeigtAuf;
        /// <summary>
        /// Standard Konstruktor.
        /// </summary>
        public AX_Gebaeudeausgestaltung() : this(true) { }
        /// <summary>
        /// Konstruktor welcher die schon vorhandenen (geerbten) Attribute auf Null setzt.
        /// </summary>
        /// <param name="Leer">egal</param>
        public AX_Gebaeudeausgestaltung(bool Leer) : base(Leer) { Initialize(); }
        /// <summary>
        /// The standard Constructor for reading Nodes. AAA_XML liest dann die Attribute und Relationen aus. 
        /// </summary>
        /// <param name="xmlN">the Node</param>
        public AX_Gebaeudeausgestaltung(XmlNode xmlN) : this(false)
        {
            // Chains to this(false) so that Initialize has created zeigtAuf before a zeigtAuf
            // child is read.
            ReadXmlNodes("AX_Gebaeudeausgestaltung", xmlN);
        }
        /// <summary>
        /// Erzeugen der Relationsobjekte
        /// </summary>
        private void Initialize()
        {
            // Needed before AnalyseXML and Write_XML, which both use zeigtAuf without a null
            // check.
            zeigtAuf = GetFM_NAS_Relation("zeigtAuf");
        }
        /// <summary>
        /// Analyzes the given XmlNode calls the Read XML.
        /// </summary>
        /// <param name="xmlNN">The given XmlNode</param>
        public override void AnalyseXML(XmlNode xmlNN)
        {
            // darstellung is stored and collected in _AlleAttribute. zeigtAuf is read into the
            // relation object instead.
            switch (xmlNN.LocalName)
            {
                case "darstellung": darstellung = new AX_Darstellung_Gebaeudeausgestaltung(xmlNN, "DAR"); _AlleAttribute.Add(darstellung); break;
                case "zeigtAuf": zeigtAuf.Read_NAS_Relations(xmlNN); break;
                default: base.AnalyseXML(xmlNN); break;
            }
        }
        /// <summary>
        /// Fixed Objektart code for this class. The Kurzname is always empty.
        /// </summary>
        private String InternObjektart() { return "91001"; }
        private String InternKurzname() { return ""; }
        /// <summary>
        /// eine Methode die die Objektart als den entsprechenden String ausgibt
        /// </summary>
        /// <param name="xml_out">StringBuilder zum speichern</param>
        public override void Write_XML(StringBuilder xml_out)
        {
            xml_out.AppendLine("<adv:AX_Gebaeudeausgestaltung gml:id=\"" + id + "\">");
            // Base content comes first, then darstellung if present, then the relation.
            base.Write_XML(xml_out);
            if (darstellung != null)
            {
                darstellung.Write_XML(xml_out);
            }
            // Written unconditionally, because every constructor has created zeigtAuf.
            zeigtAuf.Write_XML(xml_out);
            xml_out.AppendLine("</adv:AX_Gebaeudeausgestaltung>");
        }
        /// <summary>
        /// Die Signatur.
        /// </summary>
        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                // Area signature 1301 and line signature 2505 are fixed. The value of darstellung
                // does not change them.
                FM_ALKIS_SignaturNummern ret = new FM_ALKIS_SignaturNummern();
	                ret.FlächenSignaturName = "1301";
					ret.LinienSignaturName = "2505";
                return ret;
            }
        }
        /// <summary>
        /// Returns an empty point signature for every Art value.
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(String Art)
        {
            return new PPO_Signatur();
        }
        public override PTO_Signatur GetPtoSignatur(String Art)
        {
            // Returns an empty text signature for every Art value.
            return new PTO_Signatur();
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
