using System;
using System.Xml;
using System.Text;
using PelroTro.FenteNor;
namespace PelroTro.FenteNor
{
    /// <summary>
    /// AAA-Objektart: AX_KleinraeumigerLandschaftsteil
    /// AAA-Beschreibung: Kleinräumiger Landschaftsteil ist ein blockförmig klar abgegrenzter Bereich der Erdoberfläche, der sich durch besondere landschaftliche Eigenart von einer größeren Umgebung unterscheidet, z.B. durch ausgeprägte Vegetation, Erhebung im Gelände.
    /// Kurzdefinition: Bereich der Erdoberfläche, der sich durch besondere landschaftliche Eigenart von einer größeren Umgebung unterscheidet.
    /// </summary>
    public sealed class AX_KleinraeumigerLandschaftsteil : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// formale Beschreibung des Landschaftstyps
        /// </summary>
        public AX_Landschaftstyp landschaftstyp;
        /// <summary>
        /// Eigenname des kleinräumigen Landschaftsteils.
        /// </summary>
        public FM_NAS_StringAttribut name;
        /// <summary>
        /// Standard Konstruktor.
        /// </summary>
        public AX_KleinraeumigerLandschaftsteil() : this(true) { }
        /// <summary>
        /// Konstruktor welcher die schon vorhandenen (geerbten) Attribute auf Null setzt.
        /// </summary>
        /// <param name="Leer">egal</param>
        public AX_KleinraeumigerLandschaftsteil(bool Leer) : base(Leer) { }
        /// <summary>
        /// The standard Constructor for reading Nodes. AAA_XML liest dann die Attribute und Relationen aus. 
        /// </summary>
        /// <param name="xmlN">the Node</param>
        public AX_KleinraeumigerLandschaftsteil(XmlNode xmlN) : this(false)
        {
            ReadXmlNodes("AX_KleinraeumigerLandschaftsteil", xmlN);
        }
        /// <summary>
        /// Analyzes the given XmlNode calls the Read XML.
        /// </summary>
        /// <param name="xmlNN">The given XmlNode</param>
        public override void AnalyseXML(XmlNode xmlNN)
        {
            switch (xmlNN.LocalName)
            {
                // "LTP" and "NAM" are also the Art values that GetPtoSignatur handles. Both
                // attributes are collected in _AlleAttribute.
                case "landschaftstyp": landschaftstyp = new AX_Landschaftstyp(xmlNN, "LTP"); _AlleAttribute.Add(landschaftstyp); break;
                case "name": name = new FM_NAS_StringAttribut(xmlNN, "NAM"); _AlleAttribute.Add(name); break;
                default: base.AnalyseXML(xmlNN); break;
            }
        }
        /// <summary>
        /// Fixed Objektart code for this class. The Kurzname is always empty.
        /// </summary>
        private String InternObjektart() { return "74002"; }
        private String InternKurzname() { return ""; }
        /// <summary>
        /// eine Methode die die Objektart als den entsprechenden String ausgibt
        /// </summary>
        /// <param name="xml_out">StringBuilder zum speichern</param>
        public override void Write_XML(StringBuilder xml_out)
        {
            xml_out.AppendLine("<adv:AX_KleinraeumigerLandschaftsteil gml:id=\"" + id + "\">");
            base.Write_XML(xml_out);
            if (landschaftstyp != null)
            {
                landschaftstyp.Write_XML(xml_out);
            }
            if (name != null)
            {
                name.Write_XML(xml_out);
            }
            xml_out.AppendLine("</adv:AX_KleinraeumigerLandschaftsteil>");
        }
        /// <summary>
        /// Typ eines Polygons
        /// </summary>
        public override bool IsPtoSignatur
        {
            // Always true for this class.
            get { return true; }
        }
        /// <summary>
        /// Die PositionierungsSignatur.
        /// </summary>
        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                // Returns no numbers. Labels come from GetPtoSignatur and point symbols from
                // GetPpoSignatur.
                FM_ALKIS_SignaturNummern ret = new FM_ALKIS_SignaturNummern();
                return ret;
            }
        }
        public override PPO_Signatur GetPpoSignatur(String Art)
        {
            // hier eigene Signatur
            if (Art == "   ") Art = "LTY";
            // An Art of exactly three spaces is treated as "LTY" before the signature is built.
            PPO_Signatur ret = new PPO_Signatur();
            String tmp;
            if (landschaftstyp != null)
                tmp = landschaftstyp.Schlüssel;
            else
                tmp = "LTY";
            // The point signature is Objektart, Art and key joined by underscores. For example,
            // Art "LTP" with key 1100 gives "74002_LTP_1100". Without landschaftstyp it gives
            // "74002_LTP_LTY".
            ret.Signatur = Objektart +"_"+ Art +"_"+ tmp;
            return ret;
        }
        public override PTO_Signatur GetPtoSignatur(String Art)
        {
            PTO_Signatur ret = new PTO_Signatur();
            // Text signature 4206 applies to every Art value. The content is the landschaftstyp
            // description for "LTP" and the name for "NAM". Otherwise it stays unset.
            ret.Signatur = "4206";
            if (Art=="LTP")
            {
                if (landschaftstyp != null)
                {
                    ret.Schriftinhalt = landschaftstyp.Beschreibung;
                }
            }
            else if (Art=="NAM")
            {
                if (name != null)
                {
                    ret.Schriftinhalt = name.Text;
                }
            }
            return ret;
        }
        // PTO
        public override void ErzeugeFehlendePräsentationsobjekte()
        {
            // A label is created only when a position point exists, the object has no PTO and no
            // PPO yet, and landschaftstyp is set. The label sits on that point and shows the
            // landschaftstyp description.
            if (Position.Point !=null)
            {
                if (Hat_AP_PTO == false && Hat_AP_PPO == false)
                {
                    if (landschaftstyp !=null)
                    {
                        IAP_PTO tmpAP_PTO = new AP_PTOExtra();
                        tmpAP_PTO.art="LTP";
                        tmpAP_PTO.SetzeRechtsHoch(Position.Point.Rechts,Position.Point.Hoch);
                        // The new label is linked to this object by id before it is registered.
                        tmpAP_PTO.dientZurDarstellungVon.Add(this.id,this);
                        RegisterAP_PTO(tmpAP_PTO);
                        // Signature and text are filled after registration, each through its own
                        // GetPtoSignatur("LTP") call.
                        tmpAP_PTO.signaturnummer=this.GetPtoSignatur("LTP").Signatur;
                        tmpAP_PTO.schriftinhalt=this.GetPtoSignatur("LTP").Schriftinhalt;
                    }
                }
            }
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
