using System;
using System.Xml;
using System.Text;
using PelroTro.FenteNor;
namespace PelroTro.FenteNor
{
    /// <summary>
    /// AAA-Objektart: AX_TopographischeLinie
    /// AAA-Beschreibung: Eine topographische Linie ist eine Linie zur Beschreibung von Strukturen in geographischen Informationssystemen, die im Zuge von regional ausgeführten Modellierungsprojekten entwickelt und eingesetzt wurden. Art, Umfang und Bedeutung sind von Modellierung zu Modellierung verschieden, z.B.Degradationsstreifen, hydrographische Kartenlinie, Moränenkante, sickungsempfindlich.
    /// Kurzdefinition: Linie zur Beschreibung von Strukturen in geographischen Informationssystemen, welche im Zuge von regional ausgeführten Modellierungsprojekten entwickelt und eingesetzt wurden.
    /// </summary>
    public sealed class AX_TopographischeLinie : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Formale Beschreibung der Linengeometrie.
        /// </summary>
        public AX_Liniendarstellung_TopographischeLinie liniendarstellung;
        /// <summary>
        /// bemerkenswerte Eigenschaften im Freitext.
        /// </summary>
        public FM_NAS_StringAttribut sonstigeEigenschaft;
        /// <summary>
        /// Standard Konstruktor.
        /// </summary>
        public AX_TopographischeLinie() : this(true) { }
        /// <summary>
        /// Konstruktor welcher die schon vorhandenen (geerbten) Attribute auf Null setzt.
        /// </summary>
        /// <param name="Leer">egal</param>
        public AX_TopographischeLinie(bool Leer) : base(Leer) { }
        /// <summary>
        /// The standard Constructor for reading Nodes. AAA_XML liest dann die Attribute und Relationen aus. 
        /// </summary>
        /// <param name="xmlN">the Node</param>
        public AX_TopographischeLinie(XmlNode xmlN) : this(false)
        {
            // Chains to this(false), then passes the same element name that Write_XML emits.
            ReadXmlNodes("AX_TopographischeLinie", xmlN);
        }
        /// <summary>
        /// Analyzes the given XmlNode calls the Read XML.
        /// </summary>
        /// <param name="xmlNN">The given XmlNode</param>
        public override void AnalyseXML(XmlNode xmlNN)
        {
            // "LDS" and "SOE" are the short names handed to the two attributes. Other names go to
            // the base class.
            switch (xmlNN.LocalName)
            {
                case "liniendarstellung": liniendarstellung = new AX_Liniendarstellung_TopographischeLinie(xmlNN, "LDS"); break;
                case "sonstigeEigenschaft": this.sonstigeEigenschaft = new FM_NAS_StringAttribut(xmlNN, "SOE"); break;
                default: base.AnalyseXML(xmlNN); break;
            }
        }
        /// <summary>
        /// Fixed Objektart code for this class. The Kurzname is always empty.
        /// </summary>
        private String InternObjektart() { return "91002"; }
        private String InternKurzname() { return ""; }
        /// <summary>
        /// eine Methode die die Objektart als den entsprechenden String ausgibt
        /// </summary>
        /// <param name="xml_out">StringBuilder zum speichern</param>
        public override void Write_XML(StringBuilder xml_out)
        {
            xml_out.AppendLine("<adv:AX_TopographischeLinie gml:id=\"" + id + "\">");
            // Base content first, then liniendarstellung, then sonstigeEigenschaft.
            base.Write_XML(xml_out);
            if (liniendarstellung != null)
            {
                liniendarstellung.Write_XML(xml_out);
            }
            if (this.sonstigeEigenschaft != null)
            {
                this.sonstigeEigenschaft.Write_XML(xml_out);
            }
            xml_out.AppendLine("</adv:AX_TopographischeLinie>");
        }
        /// <summary>
        /// Die Signatur.
        /// </summary>
        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                FM_ALKIS_SignaturNummern ret = new FM_ALKIS_SignaturNummern();
                String tmp;
                if (liniendarstellung != null)
                    tmp = liniendarstellung.Schlüssel;
                else
                {
                    // A missing liniendarstellung is treated as key 9999, which gets the same line
                    // signature 2008 as key 3000.
                    tmp = "9999";
                }
                // Key 1000 maps to 2001 and key 2000 to 2006. A key not listed here leaves
                // LinienSignaturName unset.
                if (tmp == "1000")
                { ret.LinienSignaturName = "2001"; }
                else if (tmp == "2000")
                { ret.LinienSignaturName = "2006"; }
                else if (tmp == "3000")
                { ret.LinienSignaturName = "2008"; }
                else if (tmp == "9999")
                { ret.LinienSignaturName = "2008"; }
                    return ret;
            }
        }
        public override PPO_Signatur GetPpoSignatur(String Art)
        {
            // Returns an empty point signature for every Art value.
            return new PPO_Signatur();
        }
        public override PTO_Signatur GetPtoSignatur(String Art)
        {
            PTO_Signatur ret = new PTO_Signatur();
            // Only "FreierText" gets signature 4070. Schriftinhalt is never set here.
            if (Art == "FreierText")
            {
                ret.Signatur = "4070";
            }
            return ret;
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
