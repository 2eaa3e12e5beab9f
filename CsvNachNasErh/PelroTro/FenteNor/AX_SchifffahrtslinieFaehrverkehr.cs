using System;
using System.Xml;
using System.Text;
using PelroTro.FenteNor;
namespace PelroTro.FenteNor
{
    /// <summary>
    /// AAA-Objektart: AX_SchifffahrtslinieFaehrverkehr
    /// AAA-Beschreibung: Eine Schifffahrtslinie (Nutzungsart des Gewässers) ist ein nach festem Fahrplan über Flüsse, Seen, Kanäle oder Meerengen stattfindender Schiffsverkehr zwischen zwei Anlegestellen speziell für Fahrzeuge des Straßen- oder des Schienenverkehrs sowie für Personen und Güter.
    /// Kurzdefinition: Objektart zur Darstellung einer Schifffahrtslinie über ein Gewässer.
    /// </summary>
    public sealed class AX_SchifffahrtslinieFaehrverkehr : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Art der Schifffahrtslinie über künstliche bzw. natürliche Gewässer (Fluss, See, Küstengewässer, Kanal).
        /// </summary>
        public AX_Art_SchifffahrtslinieFaehrverkehr art;
        /// <summary>
        /// Kurzbezeichnung auf Grundlage des Namens der Schifffahrtslinie.
        /// </summary>
        public FM_NAS_StringAttribut name;
        /// <summary>
        /// Standard Konstruktor.
        /// </summary>
        public AX_SchifffahrtslinieFaehrverkehr() : this(true){}
        /// <summary>
        /// Konstruktor welcher die schon vorhandenen vorhandenen Attribute auf Null setzt.
        /// </summary>
        /// <param name="Leer">egal</param>
        public AX_SchifffahrtslinieFaehrverkehr(bool Leer) : base(Leer){ }
        /// <summary>
        /// The standard Constructor for reading Nodes. AAA_XML liest dann die Attribute und Relationen aus. 
        /// </summary>
        /// <param name="xmlN">the Node</param>
        public AX_SchifffahrtslinieFaehrverkehr(XmlNode xmlN) : base(false)
        {
            // Passes the same element name that Write_XML emits, so the reading and writing sides
            // use one tag for this object type.
            ReadXmlNodes("AX_SchifffahrtslinieFaehrverkehr", xmlN);
        }
        /// <summary>
        /// Analyzes the given XmlNode calls the Read XML.
        /// </summary>
        /// <param name="xmlNN">The given XmlNode</param>
        public override void AnalyseXML(XmlNode xmlNN)
        {
            // Dispatch is on LocalName, so the namespace prefix of the child element does not
            // matter. Any name not handled here goes to the base class. Attributes read here are
            // also collected in _AlleAttribute.
            switch (xmlNN.LocalName)
            {
                case "art": art = new AX_Art_SchifffahrtslinieFaehrverkehr(xmlNN, "BED"); _AlleAttribute.Add(art); break;
                // "NAM" is also the Art value that GetPtoSignatur answers with the name label, so
                // the two strings must stay in step.
                case "name": name = new FM_NAS_StringAttribut(xmlNN, "NAM"); _AlleAttribute.Add(name); break;
                default: base.AnalyseXML(xmlNN); break;
            }
        }
        /// <summary>
        /// Fixed Objektart code for this class. The Kurzname is always empty.
        /// </summary>
        private String InternObjektart() { return "57002"; }
        private String InternKurzname() { return ""; }
        /// <summary>
        /// ein LayerRing im Modellarten-Layer
        /// </summary>
        public override string LayerRing
        {
            get
            {
                // Extends the base layer name with the key and the layer description of art. For
                // example, key 1710 appends "_1710_" followed by the BeschreibungFürLayername.
                // Without art, the base name is returned unchanged.
                string ret = base.LayerRing;
                if (art != null)
                {
                    ret +="_"+ art.Schlüssel +"_"+ art.BeschreibungFürLayername;
                }
                return ret;
            }
        }
        /// <summary>
        /// eine Methode die die Objektart als den entsprechenden String ausgibt
        /// </summary>
        /// <param name="xml_out">StringBuilder zum speichern</param>
        public override void Write_XML(StringBuilder xml_out)
        {
            xml_out.AppendLine("<adv:AX_SchifffahrtslinieFaehrverkehr gml:id=\"" + id + "\">");
            // Base content is written first, then art, then name. Keep this order if elements are
            // added.
            base.Write_XML(xml_out);
            if (art != null)
            {
                art.Write_XML(xml_out);
            }
            if (name != null)
            {
                name.Write_XML(xml_out);
            }
            xml_out.AppendLine("</adv:AX_SchifffahrtslinieFaehrverkehr>");
        }
        /// <summary>
        /// Die Signatur.
        /// </summary>
        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                // Line signature 2609 is the default and stays when art is missing or its key is
                // not handled below. Keys 1710 to 1730 add text positioning 3013 and text
                // signature 4103. Key 1740 switches the line signature to 2592.
                FM_ALKIS_SignaturNummern ret = new FM_ALKIS_SignaturNummern();
                ret.LinienSignaturName = "2609";
                if(art !=null)
                {
                    String schl = art.Schlüssel;
                    if (schl == "1710" || schl == "1720" || schl == "1730")
                    {
                        ret.LinienSignaturName = "2609";
                        // hier den TPO
                        ret.PositionierungsregelSchrift = "3013";
                        ret.SchriftSignaturName = "4103";
                    }
                    else if (schl == "1740")
                    {
                        ret.LinienSignaturName = "2592";
                    }
                }
                return ret;
            }
        }
        public override PPO_Signatur GetPpoSignatur(String Art)
        {
            // The point signature is 3625 for every Art value.
            return new PPO_Signatur { Signatur = "3625" };
        }
        public override PTO_Signatur GetPtoSignatur(String Art)
        {
            PTO_Signatur ret = new PTO_Signatur();
            // Uses the same text signature 4103 as PosSignatur. Keys 1710 to 1730 get a fixed
            // ferry word. For 1740, or when art is missing, Schriftinhalt stays unset.
            if (Art == "Schifffahrtslinie")
            {
                ret.Signatur = "4103";
                if (art != null)
                { 
                    String schl = art.Schlüssel; 
                    if (schl == "1710")
                        ret.Schriftinhalt = "Autofähre";
                    else if (schl == "1720")
                        ret.Schriftinhalt = "Eisenbahnfähre";
                    else if (schl == "1730")
                        ret.Schriftinhalt = "Personenfähre";
                }
            }
            else if (Art =="NAM") { 
                // The name text takes precedence. Without a name, the art description is used
                // instead, e.g. "Autofährverkehr" for 1710. Any other Art value returns an empty
                // PTO_Signatur.
                ret.Signatur = "4107";
                if (name != null)
                { ret.Schriftinhalt = name.Text; }
                else { if (art != null) ret.Schriftinhalt = art.Beschreibung; }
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
