/*
 * Text output object that adds text content, letter spacing, scaling and two alignments to the
 * graphic output object it extends, and reads and writes them as NAS XML. Construction runs the
 * AP_GPO setup first, then creates a rotation angle and the 'hat' relation. With Leer true it also
 * presets spacing 0, scaling 1 and alignment zentrisch/Mitte. Both AnalyseXML overloads match on
 * element local name and pass every other name to the base. Write_XML only delegates; the base
 * calls the overridden Write_XML_Extra, so the text fields land after the base's own elements and
 * before signaturnummer.
 */
using System;
using System.Text;
using System.Xml;
using System.Globalization;
//
using FMM = PelroTro.FMMath;
using FMS = PelroTro.FMString;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Abstrakte (nicht direkt instanzierbare) virtuelle Ausgabe-Objekte mit Text
    /// </summary>
    public abstract class AP_TPO : AP_GPO, IAP_TPO
    {
        #region Attributliste

        /// <summary>
        /// Textinhalt im Ausgabe-Objekt
        /// </summary>
        protected string _schriftinhalt;
        /// <summary>
        /// Write_XML_Extra reads this property, not the field, so an override changes what is
        /// written.
        /// </summary>
        public virtual string schriftinhalt
        {
            get { return _schriftinhalt; }
            set { _schriftinhalt = value; }
        }
        /// <summary>
        /// Schriftsperrung
        /// </summary>
        public double fontSperrung;
        /// <summary>
        /// Skalierung des Schriftfelds
        /// </summary>
        public double skalierung;
        /// <summary>
        /// Horizontale Ausrichtung
        /// </summary>
        public string horizontaleAusrichtung;
        /// <summary>
        /// Vertikale Ausrichtung
        /// </summary>
        public string vertikaleAusrichtung;

        #endregion

        #region Constructor, destructor

        /// <summary>
        /// Initialisierung der abstrakte (nicht direkt instanzierbare) virtuelle Ausgabe-Objekte mit Text
        /// </summary>
        public AP_TPO() : this(true)
        {
        }
        /// <summary>
        /// Initialisierung der abstrakte (nicht direkt instanzierbare) virtuelle Ausgabe-Objekte mit Text
        /// </summary>
        public AP_TPO(bool Leer)
            : base(Leer)
        {
            //
            Initialize();
            //
            if (Leer)
            {
                // Defaults apply only for empty construction; with Leer false the fields keep 0.0,
                // 0.0 and null, so skalierung and both alignments are then left out of the output.
                fontSperrung = 0.0;
                skalierung = 1.0;
                horizontaleAusrichtung = "zentrisch";
                vertikaleAusrichtung = "Mitte";
            }
        }
        /// <summary>
        /// Initialisierung
        /// </summary>
        private void Initialize()
        {
            // AP_GPO leaves drehwinkel null and then writes no rotation; creating it here gives
            // AnalyseXML an object to fill and makes the base write a drehwinkel element even when
            // none was read.
            drehwinkel = new adv_drehwinkel();
            //
            hat = GetFM_NAS_Relation("hat");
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
                // Virtuelle Ausgabe-Objekte mit Text
                case "schriftinhalt":
                    schriftinhalt = xmlNN.InnerText;
                    break;
                case "fontSperrung":
                    // '.' is replaced by the current culture's decimal separator before parsing,
                    // so "1.5" yields 1.5 under a comma culture too; a failed parse sets the field
                    // to 0, overwriting the preset.
                    double.TryParse(xmlNN.InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), out fontSperrung);
                    break;
                case "skalierung":
                    // A failed parse leaves skalierung at 0, and Write_XML_Extra then omits it
                    // because only positive values are written.
                    double.TryParse(xmlNN.InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), out skalierung);
                    break;
                case "horizontaleAusrichtung":
                    horizontaleAusrichtung = xmlNN.InnerText;
                    break;
                case "vertikaleAusrichtung":
                    vertikaleAusrichtung = xmlNN.InnerText;
                    break;
                case "drehwinkel":                                                // Drehung vom Bildschirmkoordinatensystem zum Modellkoordinatensystem
                    this.drehwinkel.SetEinheit(NAS_Utility.GetIdFromAttributeId("uom", xmlNN));
                    this.drehwinkel.Winkel = FMM.rVal(xmlNN.InnerText);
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
            // Unlike the node overload, this one also handles signaturnummer and hat itself.
            switch (xmlR.LocalName)
            {
                // Virtuelle Ausgabe-Objekte mit Text
                case "schriftinhalt":
                    schriftinhalt = xmlR.ReadElementContentAsString();
                    break;
                case "fontSperrung":
                    double.TryParse(xmlR.ReadElementContentAsString().Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), out fontSperrung);
                    break;
                case "skalierung":
                    double.TryParse(xmlR.ReadElementContentAsString().Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), out skalierung);
                    break;
                case "horizontaleAusrichtung":
                    horizontaleAusrichtung = xmlR.ReadElementContentAsString();
                    break;
                case "vertikaleAusrichtung":
                    vertikaleAusrichtung = xmlR.ReadElementContentAsString();
                    break;
                case "signaturnummer":
                    signaturnummer = xmlR.ReadElementContentAsString();
                    break;
                // AP_GPO's reader overload has no 'hat' case, so without this one the element
                // would go on to the next base.
                case "hat":
                    this.hat.Read_NAS_Relations(xmlR);
                    break;
                case "drehwinkel":                                                // Drehung vom Bildschirmkoordinatensystem zum Modellkoordinatensystem
                    // The uom attribute must be read before ReadElementContentAsString, which
                    // moves the reader past the element and its attributes.
                    this.drehwinkel.SetEinheit(NAS_Utility.GetIdFromAttributeId("uom", xmlR));
                    this.drehwinkel.Winkel = FMM.rVal(xmlR.ReadElementContentAsString());
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
        /// <summary>
        /// Overrides the fixed value "02300" that AP_GPO returns.
        /// </summary>
        public override string Objektart
        {
            get { return "02340"; }
        }
        public override string Objekt_Kurzbezeichnung
        {
            get { return ""; }
        }
        /// <summary>
        /// XML-Ausgabe
        /// </summary>
        /// <param name="xml_out">XML-Ausgabestream</param>
        public override void Write_XML(StringBuilder xml_out, String tabs)
        {
            // The base writes its own elements and calls Write_XML_Extra below between them and
            // signaturnummer.
            base.Write_XML(xml_out, tabs);
        }
        /// <summary>
        /// XML-spezifischer Teil
        /// </summary>
        /// <param name="xml_out"></param>
        internal override void Write_XML_Extra(StringBuilder xml_out, String tabs)
        {
            // Only the free text is escaped, so characters such as < or & stay valid XML; the
            // alignment strings are written unchanged.
            if (schriftinhalt != null) xml_out.AppendLine(tabs + "<schriftinhalt>" + System.Security.SecurityElement.Escape(schriftinhalt) + "</schriftinhalt>");
            // Written even when 0; the value is formatted by gml_.strP with 12 and 7, passed
            // through FMS.VM_NulEli2 and trimmed.
            xml_out.AppendLine(tabs + "<fontSperrung>" + FMS.VM_NulEli2(gml_.strP(fontSperrung, 12, 7)).Trim() + "</fontSperrung>");
            // Left out when 0 or negative, which covers a failed parse and construction with Leer
            // false.
            if (skalierung > 0.0) xml_out.AppendLine(tabs + "<skalierung>" + FMS.VM_NulEli2(gml_.strP(skalierung, 12, 7)).Trim() + "</skalierung>");
            if (horizontaleAusrichtung != null) xml_out.AppendLine(tabs + "<horizontaleAusrichtung>" + horizontaleAusrichtung + "</horizontaleAusrichtung>");
            if (vertikaleAusrichtung != null) xml_out.AppendLine(tabs + "<vertikaleAusrichtung>" + vertikaleAusrichtung + "</vertikaleAusrichtung>");
        }
        #endregion
    }
}
