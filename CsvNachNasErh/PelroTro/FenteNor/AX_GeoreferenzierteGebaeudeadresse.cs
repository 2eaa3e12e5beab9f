using System;
using System.Xml;
using System.Text;
using PelroTro.FenteNor;
namespace PelroTro.FenteNor
{
    /// <summary>
    /// AAA-Objektart: AX_GeoreferenzierteGebaeudeadresse
    /// AAA-Beschreibung: Repräsentation der postalischen Adresse auf Objektebene. Die Gebäudeadresse legt einen Punkt in einem Gebäude exemplarisch für dessen Hauskoordinate fest. Die Gebäudeadresse wird z.B. in der Bauleitung verwendet.
    /// Kurzdefinition:  Repräsentation der postalischen Adresse auf Objektebene
    /// </summary>
    public sealed class AX_GeoreferenzierteGebaeudeadresse : AX_FM_BasisGeometrieobjekt
    {
        /// <summary>
        /// Datensatznummer der Hauskoordinate.
        /// </summary>
        public FM_NAS_StringAttribut datensatznummer;
        /// <summary>
        /// Quellbeschreibung der Hauskoordinate.
        /// </summary>
        public AX_Qualitaet_Hauskoordinate qualitaetsangaben;
        /// <summary>
        /// Schlüssel des Landes.
        /// </summary>
        public FM_NAS_StringAttribut land;
        /// <summary>
        /// Schlüssel des Regierungsbezirks.
        /// </summary>
        public FM_NAS_StringAttribut regierungsbezirk;
        /// <summary>
        /// Schlüssel des Kreises.
        /// </summary>
        public FM_NAS_StringAttribut kreis;
        /// <summary>
        /// Schlüssel der Gemeinde.
        /// </summary>
        public FM_NAS_StringAttribut gemeinde;
        /// <summary>
        /// Gemeindeteil innerhalb einer Gemeinde, der im Rahmen der postalischen Anschrift verwendet wird.
        /// </summary>
        public FM_NAS_StringAttribut ortsteil;
        /// <summary>
        /// Straßenschlüssel ist eine Folge von acht Ziffern. Die ersten fünf Ziffern sind der Gemeindeschlüssel. Die folgenden drei Ziffern sind nach Empfehlung der AdV einmalig zu vergeben.
        /// </summary>
        public FM_NAS_StringAttribut strassenschluessel;
        /// <summary>
        /// Standort eines Gebäudes im Zuge einer Straße, der z.B. über eine Klassifikation je Straßenzug in den Adressen ermittelt werden kann.
        /// </summary>
        public FM_NAS_StringAttribut hausnummer;
        /// <summary>
        /// Adressbestandteil, der nur einer Hausnummer und nicht dem gesamten Gebäude zugeordnet wird.
        /// </summary>
        public FM_NAS_StringAttribut adressierungszusatz;
        /// <summary>
        /// Element der postalischen Adresse, soweit nicht bereits im Gemeindenamen oder Straßenschlüsselnamen enthalten. 
        /// </summary>
        public AX_Post postalischeAdresse;
        /// <summary>
        /// Verweis auf gleichbezeichnete Objekte
        /// </summary>
        public IFM_NAS_Relation hatAuch;
        /// <summary>
        /// Standard Konstruktor.
        /// </summary>
        public AX_GeoreferenzierteGebaeudeadresse() : this(true) { }
        /// <summary>
        /// Konstruktor welcher die schon vorhandenen (geerbten) Attribute auf Null setzt.
        /// </summary>
        /// <param name="Leer">egal</param>
        public AX_GeoreferenzierteGebaeudeadresse(bool Leer) : base(Leer) { Initialize(); }
        /// <summary>
        /// The standard Constructor for reading Nodes. AAA_XML liest dann die Attribute und Relationen aus. 
        /// </summary>
        /// <param name="xmlN">the Node</param>
        public AX_GeoreferenzierteGebaeudeadresse(XmlNode xmlN) : this(false)
        {
            // Chains to this(false) so that Initialize has created hatAuch before any child node
            // is read. A hatAuch element relies on that field being set.
            ReadXmlNodes("AX_GeoreferenzierteGebaeudeadresse", xmlN);
        }
        /// <summary>
        /// Erzeugen der Relationsobjekte
        /// </summary>
        private void Initialize()
        {
            // hatAuch must exist before reading or writing, because AnalyseXML and Write_XML use
            // it without a null check. All three constructors reach this call.
            hatAuch = GetFM_NAS_Relation("hatAuch");
        }
        /// <summary>
        /// Analyzes the given XmlNode calls the Read XML.
        /// </summary>
        /// <param name="xmlNN">The given XmlNode</param>
        public override void AnalyseXML(XmlNode xmlNN)
        {
            // Each simple attribute is stored in its field and added to _AlleAttribute. If an
            // element appears twice, the field keeps the later one and the list holds both.
            // hatAuch goes into the relation, not into _AlleAttribute.
            switch (xmlNN.LocalName)
            {
                case "datensatznummer": datensatznummer = new FM_NAS_StringAttribut(xmlNN, "DSN"); _AlleAttribute.Add(datensatznummer); break;
                case "qualitaetsangaben": qualitaetsangaben = new AX_Qualitaet_Hauskoordinate(xmlNN, "QUA"); _AlleAttribute.Add(qualitaetsangaben); break;
                case "land": land = new FM_NAS_StringAttribut(xmlNN, "LAN"); _AlleAttribute.Add(land); break;
                case "regierungsbezirk": regierungsbezirk = new FM_NAS_StringAttribut(xmlNN, "RBZ"); _AlleAttribute.Add(regierungsbezirk); break;
                case "kreis": kreis = new FM_NAS_StringAttribut(xmlNN, "KRS"); _AlleAttribute.Add(kreis); break;
                case "gemeinde": gemeinde = new FM_NAS_StringAttribut(xmlNN, "GMD"); _AlleAttribute.Add(gemeinde); break;
                case "ortsteil": ortsteil = new FM_NAS_StringAttribut(xmlNN, "OTT"); _AlleAttribute.Add(ortsteil); break;
                case "strassenschluessel": strassenschluessel = new FM_NAS_StringAttribut(xmlNN, "SSS"); _AlleAttribute.Add(strassenschluessel); break;
                case "hausnummer": hausnummer = new FM_NAS_StringAttribut(xmlNN, "HNR"); _AlleAttribute.Add(hausnummer); break;
                case "adressierungszusatz": adressierungszusatz = new FM_NAS_StringAttribut(xmlNN, "ADZ"); _AlleAttribute.Add(adressierungszusatz); break;
                case "postalischeAdresse": postalischeAdresse = new AX_Post(xmlNN, "POA"); _AlleAttribute.Add(postalischeAdresse); break;
                case "hatAuch": hatAuch.Read_NAS_Relations(xmlNN); break;
              default: base.AnalyseXML(xmlNN); break;
            }
        }
        /// <summary>
        /// Fixed Objektart code for this class. The Kurzname is always empty.
        /// </summary>
        private String InternObjektart() { return "12006"; }
        private String InternKurzname() { return ""; }
        /// <summary>
        /// eine Methode die die Objektart als den entsprechenden String ausgibt
        /// </summary>
        /// <param name="xml_out">StringBuilder zum speichern</param>
        public override void Write_XML(StringBuilder xml_out)
        {
            xml_out.AppendLine("<adv:AX_GeoreferenzierteGebaeudeadresse gml:id=\"" + id + "\">");
            // Base content comes first, then the attributes in field order. Absent attributes are
            // skipped.
            base.Write_XML(xml_out);
            if (datensatznummer != null)
            {
                datensatznummer.Write_XML(xml_out);
            }
            if (qualitaetsangaben != null)
            {
                qualitaetsangaben.Write_XML(xml_out);
            }
            if (land != null)
            {
                land.Write_XML(xml_out);
            }
            if (regierungsbezirk != null)
            {
                regierungsbezirk.Write_XML(xml_out);
            }
            if (kreis != null)
            {
                kreis.Write_XML(xml_out);
            }
            if (gemeinde != null)
            {
                gemeinde.Write_XML(xml_out);
            }
            if (ortsteil != null)
            {
                ortsteil.Write_XML(xml_out);
            }
            if (strassenschluessel != null)
            {
                strassenschluessel.Write_XML(xml_out);
            }
            if (hausnummer != null)
            {
                hausnummer.Write_XML(xml_out);
            }
            if (adressierungszusatz != null)
            {
                adressierungszusatz.Write_XML(xml_out);
            }
            if (postalischeAdresse != null)
            {
                postalischeAdresse.Write_XML(xml_out);
            }
            // Written without a null check, because every constructor has created hatAuch.
            hatAuch.Write_XML(xml_out);
            xml_out.AppendLine("</adv:AX_GeoreferenzierteGebaeudeadresse>");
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
