using System;
using System.Linq;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Abstrakte (nicht direkt instanzierbare) virtuelle Ausgabe-Objekte mit Zeichenreferenz
    /// </summary>
    public abstract class AP_GPO : AX_FM_BasisGeometrieobjekt, IAP_GPO
    {
        #region Attributliste

        /// <summary>
        /// Zuständige Signatur
        /// </summary>
        public virtual string signaturnummer { get; set; }
        /// <summary>
        /// Drehwinkel
        /// </summary>
        public virtual Iadv_drehwinkel drehwinkel { get; set; }
        /// <summary>
        /// Darstellungspriorität
        /// </summary>
        protected int _darstellungsprioritaet;
        /// <summary>
        /// AnalyseXML writes _darstellungsprioritaet directly, so an override of this property is
        /// bypassed when reading.
        /// </summary>
        public virtual int darstellungsprioritaet
        {
            get { return _darstellungsprioritaet; }
            set { _darstellungsprioritaet = value; }
        }
        /// <summary>
        /// Signaturart
        /// </summary>
        public virtual string art { get; set; }
        /// <summary>
        /// Ausgabe als Verweis-Objekt in 'hat' dieser Klasse
        /// </summary>
        public virtual IFM_NAS_Relation hat { get; set; }
        /// <summary>
        /// Leere Signatur-Art
        /// </summary>
        public const String _LeereArt = "KeineSignaturArt";
        /// <summary>
        /// Leere Signatur-Art
        /// </summary>
        public virtual string LeereArt
        {
            // Sentinel meaning no art was set. Initialize assigns it, and Write_XML omits art
            // while art equals it by value, so an art read as this exact text is not written
            // either.
            get { return _LeereArt; }
        }
        /// <summary>
        /// Auszugebendes Verweis-Objekt
        /// </summary>
        protected IFM_NAS_Relation _dientZurDarstellungVon;
        /// <summary>
        /// Auszugebendes Verweis-Objekt
        /// </summary>
        public virtual IFM_NAS_Relation dientZurDarstellungVon
        {
            get
            {
                // Initialize already creates the relation. This only creates a fresh empty one
                // after the setter stored null, so Write_XML never gets null here.
                if (_dientZurDarstellungVon == null)
                {
                    _dientZurDarstellungVon = GetFM_NAS_Relation("dientZurDarstellungVon");
                }
                return _dientZurDarstellungVon;
            }
            set { _dientZurDarstellungVon = value; }
        }

        #endregion

        #region Constructor, destructor

        /// <summary>
        /// Initialisierung der Abstrakten (nicht direkt instanzierbare) virtuelle Ausgabe-Objekte mit Zeichenreferenz
        /// </summary>
        public AP_GPO() : this(true)
        {
        }
        /// <summary>
        /// Initialisierung der Abstrakten (nicht direkt instanzierbare) virtuelle Ausgabe-Objekte mit Zeichenreferenz
        /// </summary>
        public AP_GPO(bool Leer)
            : base(Leer)
        {
            //
            Initialize();
        }

        /// <summary>
        /// Initialisierung
        /// </summary>
        private void Initialize()
        {
            // This runs inside the base constructor chain, before any derived constructor body.
            // hat is not set here and stays null until a derived class assigns it.
            this._dientZurDarstellungVon = GetFM_NAS_Relation("dientZurDarstellungVon");
            //
            art = _LeereArt;
        }

        #endregion

        #region XML Handling

        /// <summary>
        /// XML-Objektinhalte anhand NamespaceName erkennen
        /// </summary>
        /// <param name="xmlNN"></param>
        public override void AnalyseXML(XmlNode xmlNN)
        {
            switch (xmlNN.LocalName)
            {
                case "signaturnummer":
                    signaturnummer = xmlNN.InnerText;
                    break;
                case "darstellungsprioritaet":
                    // A failed parse stores 0, which Write_XML treats as no priority.
                    int.TryParse(xmlNN.InnerText, out _darstellungsprioritaet);
                    break;
                case "art":
                    art = xmlNN.InnerText;
                    break;
                // Requires hat to be assigned already. AP_GPO never assigns it; AP_TPO does so in
                // its constructor.
                case "hat":
                    this.hat.Read_NAS_Relations(xmlNN);
                    break;
                case "dientZurDarstellungVon":
                    // Uses the field, not the lazy getter, so it relies on Initialize having
                    // created the relation and on it not having been set to null since.
                    _dientZurDarstellungVon.Read_NAS_Relations(xmlNN);
                    break;
                default:
                    base.AnalyseXML(xmlNN);
                    break;
            }
        }
        /// <summary>
        /// XML-Objektinhalte anhand NamespaceName erkennen
        /// </summary>
        /// <param name="xmlR"></param>
        public override void AnalyseXML(XmlReader xmlR)
        {
            // There is no "hat" case here. Derived classes that read relations with XmlReader
            // handle it themselves.
            switch (xmlR.LocalName)
            {
                case "signaturnummer":
                    signaturnummer = xmlR.ReadElementContentAsString();
                    break;
                case "darstellungsprioritaet":
                    int.TryParse(xmlR.ReadElementContentAsString(), out _darstellungsprioritaet);
                    break;
                case "art":
                    art = xmlR.ReadElementContentAsString();
                    break;
                case "dientZurDarstellungVon":
                    _dientZurDarstellungVon.Read_NAS_Relations(xmlR);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        private String Objektart_Nummer()
        {
            return ("02300");
        }
        private String Kurzbezeichnung()
        {
            return ("");
        }
        public override string Objektart
        {
            get { return Objektart_Nummer(); }
        }
        public override string Objekt_Kurzbezeichnung
        {
            get { return Kurzbezeichnung(); }
        }
        /// <summary>
        /// XML-Ausgabe
        /// </summary>
        /// <param name="xml_out">XML-Ausgabestream</param>
        public override void Write_XML(StringBuilder xml_out, String tabs)
        {
            // The output order is fixed: base geometry, then Write_XML_Extra, signaturnummer,
            // darstellungsprioritaet, art, drehwinkel, and finally hat and dientZurDarstellungVon.
            base.Write_XML(xml_out, tabs);
            Write_XML_Extra(xml_out, tabs);
            if (signaturnummer != null) xml_out.AppendLine(tabs + "<signaturnummer>" + signaturnummer + "</signaturnummer>");
            // Only positive priorities are written. A 0, whether never set or from a failed parse,
            // is left out.
            if (_darstellungsprioritaet > 0) xml_out.AppendLine(tabs + "<darstellungsprioritaet>" + _darstellungsprioritaet.ToString() + "</darstellungsprioritaet>");
            // Signaturart
            if (art != _LeereArt) xml_out.AppendLine(tabs + "<art>" + art + "</art>");
            // Drehwinkel
            if (drehwinkel != null)
            {
                xml_out.Append(tabs + "<drehwinkel ");
                // The unit is written as the prefix urn:adv:uom: followed by the ToString text of
                // WinkelEinheit.
                xml_out.Append("uom=\"urn:adv:uom:" + drehwinkel.WinkelEinheit.ToString());
                // Unlike fontSperrung and skalierung, the angle is not passed through
                // FMS.VM_NulEli2.
                xml_out.Append("\">" + gml_.strP(drehwinkel.Winkel, 12, 7).Trim());
                xml_out.AppendLine("</drehwinkel>");
            }
            //
            hat.Write_XML(xml_out, tabs);
            dientZurDarstellungVon.Write_XML(xml_out, tabs);
        }
        /// <summary>
        /// XML-spezifischer Teil
        /// </summary>
        /// <param name="xml_out"></param>
        internal virtual void Write_XML_Extra(StringBuilder xml_out, String tabs)
        {
        }
        #endregion       
    }
}
