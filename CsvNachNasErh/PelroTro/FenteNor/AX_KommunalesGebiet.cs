/*
 * Reads a municipal area from XML and writes it back as an adv:AX_KommunalesGebiet element. It
 * takes the municipality key and the area as its own attributes and leaves all other elements to
 * AX_Gebiet. Both attributes are also added to the general attribute list, and the municipality
 * key supplies the text for the "GKZ" label symbol.
 */
using System.Text;
using System.Xml;


namespace PelroTro.FenteNor
{
    public sealed class AX_KommunalesGebiet : AX_Gebiet
    {

        #region Attribute

        public AX_Gemeindekennzeichen gemeindekennzeichen;
        public FM_NAS_RealAttribut gemeindeflaeche;
        #endregion Attribute

        #region Konstruktoren

        public AX_KommunalesGebiet() :
            this(true)
        { }
        public AX_KommunalesGebiet(bool Leer) :
            base(Leer)
        { }
        public AX_KommunalesGebiet(XmlNode xmlN) :
            base(false)
        {
            ReadXmlNodes("AX_KommunalesGebiet", xmlN);
        }
        #endregion Konstruktoren

        #region Properties

        /// <summary>
        /// Elements are matched by local name only, so namespace prefixes do not matter. A repeated
        /// element overwrites the field and calls _AlleAttribute.Add again.
        /// </summary>
        public override void AnalyseXML(XmlNode xmlNN)
        {
            switch (xmlNN.LocalName)
            {
                case "gemeindekennzeichen":
                    this.gemeindekennzeichen = new AX_Gemeindekennzeichen(xmlNN, "GKZ");
                    this._AlleAttribute.Add(this.gemeindekennzeichen);
                    break;
                case "gemeindeflaeche":
                    this.gemeindeflaeche = new FM_NAS_RealAttribut(xmlNN, "GDF");
                    this._AlleAttribute.Add(this.gemeindeflaeche);
                    break;
                default:
                    base.AnalyseXML(xmlNN);
                    break;
            }
        }        


        private string getObjektart()
        {
            return "75003";
        }

        private string getObjekt_Kurzbezeichnung()
        {
            return "";
        }

        #endregion Properties

        #region Methoden
        public override PTO_Signatur GetPtoSignatur(string Art)
        {
            PTO_Signatur a = default(PTO_Signatur);
            // Only "GKZ" yields a symbol, 4200, with the municipality name as text when a key was
            // read; any other Art gets the default struct.
            if (Art == "GKZ")
            {
                a.Signatur = "4200";
                if (this.gemeindekennzeichen != null)
                    a.Schriftinhalt = this.gemeindekennzeichen.GemeindeName;
            }
            return a;
        }
        #region zum NAS-XML


        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<adv:AX_KommunalesGebiet gml:id=\"" + this.id + "\">");
            // The content goes one tab deeper than the opening tag. The base class writes its part
            // first, then the required municipality key and the optional area are written, each
            // only if it was read.
            tabs = tabs + "\t";
            base.Write_XML(xml_out, tabs);
            if (this.gemeindekennzeichen != null)//muss
                this.gemeindekennzeichen.Write_XML(xml_out, tabs);
            if (this.gemeindeflaeche!=null)//kann
                this.gemeindeflaeche.Write_XML(xml_out, tabs);

            xml_out.AppendLine("</adv:AX_KommunalesGebiet>");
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
