using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Reservation of numbers; the art attribute always exists and is registered before any XML is
    /// read.
    /// </summary>
    public sealed class AX_Reservierung : AA_Objekt
    {
        #region Attribute
        public AX_Art_Reservierung art;
        public FM_NAS_StringAttribut nummer;
        public AX_Dienststelle_Schluessel vermessungsstelle;
        public FM_NAS_DatumAttribut ablaufDerReservierung;
        public FM_NAS_StringAttribut antragsnummer;
        public FM_NAS_StringAttribut auftragsnummer;
        public FM_NAS_StringAttribut nummerierungsbezirk;
        public FM_NAS_StringAttribut gebietskennung;
        #endregion Attribute
        #region Konstruktoren
        public AX_Reservierung() :
            this(true)
        { }
        /// <summary>
        /// The XML constructor chains here, so Initialize runs before ReadXmlNodes.
        /// </summary>
        public AX_Reservierung(bool Leer) :
            base(Leer)
        { Initialize(); }
        public AX_Reservierung(XmlNode xmlN) :
            this(false)
        {
            ReadXmlNodes("AX_Reservierung", xmlN);
        }
        #endregion Konstruktoren
        #region Properties
        public override void AnalyseXML(XmlNode xmlNN)
        {
            switch (xmlNN.LocalName)
            {
                // art is filled in place instead of being replaced, so it stays the instance added
                // to _AlleAttribute.
                case "art":
                    this.art.Schlüssel = xmlNN.InnerText; 
                    break;
                case "nummer":
                    this.nummer = new FM_NAS_StringAttribut(xmlNN,"ONR");
                    this._AlleAttribute.Add(this.nummer);
                    break;
                case "vermessungsstelle":
                    this.vermessungsstelle = new AX_Dienststelle_Schluessel(xmlNN, "VST");
                    this._AlleAttribute.Add(this.vermessungsstelle);
                    break;
                case "ablaufDerReservierung":
                    this.ablaufDerReservierung = new FM_NAS_DatumAttribut(xmlNN, "ADR");
                    this._AlleAttribute.Add(this.ablaufDerReservierung);
                    break;
                case "antragsnummer":
                    this.antragsnummer = new FM_NAS_StringAttribut(xmlNN, "ANR");
                    this._AlleAttribute.Add(this.antragsnummer);
                    break;
                case "auftragsnummer":
                    this.auftragsnummer = new FM_NAS_StringAttribut(xmlNN, "AUR");
                    this._AlleAttribute.Add(this.auftragsnummer);
                    break;
                case "nummerierungsbezirk":
                    this.nummerierungsbezirk = new FM_NAS_StringAttribut(xmlNN, "NBZ");
                    this._AlleAttribute.Add(this.nummerierungsbezirk);
                    break;
                case "gebietskennung":
                    this.gebietskennung = new FM_NAS_StringAttribut(xmlNN, "GBK");
                    this._AlleAttribute.Add(this.gebietskennung);
                    break;
                default:
                    base.AnalyseXML(xmlNN);
                    break;
            }
        }

        private void Initialize()
        {
            this.art = new AX_Art_Reservierung();
            this._AlleAttribute.Add(this.art);
        }

        private string getObjektart()
        {
            return "16001";
        }

        private string getObjekt_Kurzbezeichnung()
        {
            return "";
        }
        #endregion Properties
        #region Methoden

        #region zum NAS-XML
        /// <summary>
        /// Unlike the child elements, the tags of the object itself are written without the tabs
        /// prefix.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<adv:AX_Reservierung gml:id=\"" + this.id + "\">");
            base.Write_XML(xml_out, tabs);

            // art is written only once a key is set, since it exists even when the XML has no art
            // element.
            if (this.art.IsSchlüssel)//kann
                this.art.Write_XML(xml_out, tabs);
            if (this.nummer != null)//muss
                this.nummer.Write_XML(xml_out, tabs);
            if (this.vermessungsstelle != null)//muss
                this.vermessungsstelle.Write_XML(xml_out, tabs);
            if (this.ablaufDerReservierung != null)//kann
                this.ablaufDerReservierung.Write_XML(xml_out, tabs);
            if (this.antragsnummer != null)//kann
                this.antragsnummer.Write_XML(xml_out, tabs);
            if (this.auftragsnummer != null)//kann
                this.auftragsnummer.Write_XML(xml_out, tabs);
            if (this.nummerierungsbezirk != null)//kann
                this.nummerierungsbezirk.Write_XML(xml_out, tabs);
            if (this.gebietskennung != null)//muss
                this.gebietskennung.Write_XML(xml_out, tabs);
            xml_out.AppendLine("</adv:AX_Reservierung>");
        }
        #endregion zum NAS-XML

        #endregion Methoden
        #region Überschreibungen
        public override string Objektart
        {
            get { return this.getObjektart(); }
        }
        public override string Objekt_Kurzbezeichnung
        {
            get { return this.getObjekt_Kurzbezeichnung(); }
        }
        #endregion Überschreibungen
    }
}
