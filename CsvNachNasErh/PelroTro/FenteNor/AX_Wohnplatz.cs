using System;
using System.Xml;
using System.Text;
using PelroTro.FenteNor;
namespace PelroTro.FenteNor
{
    /// <summary>
    /// AAA-Objektart: AX_Wohnplatz
    /// AAA-Beschreibung: Wohnplatz ist die Bezeichnung eines Siedlungstyps, der im ländlichen Raum auftritt. Unter einem Wohnplatz wird ein Platz verstanden, der die Bezeichnung bzw. Zugehörigkeit zu einem Ortsteil hat, das Wohnen dort aber im Vergleich zu einem Ortsteil eine untergeordnete Rolle spielt.
    /// Kurzdefinition: Siedlungstyp, der im ländlichen Raum auftritt.
    /// </summary>
    public sealed class AX_Wohnplatz : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Die Bezeichnung dient der Kennzeichnung von Datenobjekten (Es kann zusätzliche auch ein Zweitname zugeordnet werden).
        /// </summary>
        public FM_NAS_StringAttribut name;
        /// <summary>
        /// Zweitname des Namensfeldes, wenn der beschriebene Sachverhalt zwei Namen trägt (z.B. Orts-/Ortsteilname in zwei Sprachen).
        /// </summary>
        public FM_NAS_StringAttribut zweitname;
        /// <summary>
        /// Standard Konstruktor.
        /// </summary>
        public AX_Wohnplatz() : this(true) { }
        /// <summary>
        /// Konstruktor welcher die schon vorhandenen (geerbten) Attribute auf Null setzt.
        /// </summary>
        /// <param name="Leer">egal</param>
        public AX_Wohnplatz(bool Leer) : base(Leer) { }
        /// <summary>
        /// The standard Constructor for reading Nodes. AAA_XML liest dann die Attribute und Relationen aus. 
        /// </summary>
        /// <param name="xmlN">the Node</param>
        public AX_Wohnplatz(XmlNode xmlN) : this(false)
        {
            // Chains to this(false), then passes the same element name that Write_XML emits.
            ReadXmlNodes("AX_Wohnplatz", xmlN);
        }
        /// <summary>
        /// Analyzes the given XmlNode calls the Read XML.
        /// </summary>
        /// <param name="xmlNN">The given XmlNode</param>
        public override void AnalyseXML(XmlNode xmlNN)
        {
            // "NAM" and "ZNM" are also the Art values that GetPtoSignatur accepts for the two
            // labels.
            switch (xmlNN.LocalName)
            {
                case "name": name = new FM_NAS_StringAttribut(xmlNN, "NAM"); break;
                case "zweitname": zweitname = new FM_NAS_StringAttribut(xmlNN, "ZNM"); break;
                default: base.AnalyseXML(xmlNN); break;
            }
        }
        /// <summary>
        /// Fixed Objektart code for this class. The Kurzname is always empty.
        /// </summary>
        private String InternObjektart() { return "74005"; }
        private String InternKurzname() { return ""; }
        public override PPO_Signatur GetPpoSignatur(String Art)
        {
            // Point signature 6000 for every Art value. PosSignatur uses the same number.
            return new PPO_Signatur { Signatur = "6000" };
        }
        /// <summary>
        /// eine Methode die die Objektart als den entsprechenden String ausgibt
        /// </summary>
        /// <param name="xml_out">StringBuilder zum speichern</param>
        public override void Write_XML(StringBuilder xml_out)
        {
            xml_out.AppendLine("<adv:AX_Wohnplatz gml:id=\"" + id + "\">");
            // Base content first, then name, then zweitname.
            base.Write_XML(xml_out);
            if (name != null)
            {
                name.Write_XML(xml_out);
            }
            if (zweitname != null)
            {
                zweitname.Write_XML(xml_out);
            }
            xml_out.AppendLine("</adv:AX_Wohnplatz>");
        }
        /// <summary>
        /// Die Signatur.
        /// </summary>
        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                // Line signature 1704 and point signature 6000 are fixed and depend on no
                // attribute.
                FM_ALKIS_SignaturNummern ret = new FM_ALKIS_SignaturNummern();
                    ret.LinienSignaturName = "1704";
                    // auch hier PPO
                    ret.PunktSignaturName = "6000";
                return ret;
            }
        }
        public override PTO_Signatur GetPtoSignatur(String Art)
        {
            PTO_Signatur ret = new PTO_Signatur();
            // Both name labels use 4200. The text stays unset when the matching field is missing.
            // Any other Art value returns an empty PTO_Signatur.
            if (Art == "NAM")
            {
                ret.Signatur = "4200";
                if (name != null)
                { ret.Schriftinhalt = name.Text; }
            }
            else if (Art== "ZNM")
            {
                ret.Signatur = "4200";
                if (zweitname != null)
                { ret.Schriftinhalt = zweitname.Text; }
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
