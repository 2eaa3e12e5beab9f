using System;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Railway facility, object type 53004, with optional station category, name and railway
    /// category.
    /// </summary>
    public sealed class AX_Bahnverkehrsanlage : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
    {
        #region Attribute

        public AX_Bahnhofskategorie_Bahnverkehrsanlage bahnhofskategorie;
        public FM_NAS_StringAttribut name;
        public AX_Bahnkategorie_Gleis bahnkategorie;
        #endregion Attribute

        #region Konstruktoren

        public AX_Bahnverkehrsanlage() :
            this(true)
        { }
        public AX_Bahnverkehrsanlage(bool Leer) :
            base(Leer)
        { }
        public AX_Bahnverkehrsanlage(XmlNode xmlN) :
            base(false)
        {
            ReadXmlNodes("AX_Bahnverkehrsanlage", xmlN);
        }
        #endregion Konstruktoren

        #region Properties
        public override void AnalyseXML(XmlNode xmlNN)
        {
            switch (xmlNN.LocalName)
            {
                case "bahnhofskategorie":
                    this.bahnhofskategorie = new AX_Bahnhofskategorie_Bahnverkehrsanlage(xmlNN, "BFK");
                    this._AlleAttribute.Add(this.bahnhofskategorie);
                    break;
                case "name":
                    this.name = new FM_NAS_StringAttribut(xmlNN, "NAM");
                    this._AlleAttribute.Add(this.name);
                    break;
                case "bahnkategorie":
                    this.bahnkategorie = new AX_Bahnkategorie_Gleis(xmlNN, "BKT");
                    this._AlleAttribute.Add(this.bahnkategorie);
                    break;
                default:
                    base.AnalyseXML(xmlNN);
                    break;
            }
        }        

        private string getObjektart()
        {
            return "53004";
        }

        private string getObjekt_Kurzbezeichnung()
        {
            return "";
        }
        /// <summary>
        /// Der Layername wird um Bahnhofskategorie und Bahnkategorie ergänzt, sofern vorhanden.
        /// </summary>
        public override string LayerRing
        {
            get
            {
                // Key and description are appended in a fixed order, station category first, e.g.
                // base_1010_Bahnhof.
                string R = base.LayerRing;

                if (this.bahnhofskategorie != null)
                    R = R + "_" + this.bahnhofskategorie.Schlüssel + "_" + this.bahnhofskategorie.BeschreibungFürLayername;

                if (this.bahnkategorie != null)
                    R = R + "_" + this.bahnkategorie.Schlüssel + "_" + this.bahnkategorie.BeschreibungFürLayername;

                return R;
            }
        }
        #endregion Properties

        #region Methoden

        #region zum NAS-XML

        public override void Write_XML(StringBuilder xml_out)
        {
            xml_out.AppendLine("<adv:AX_Bahnverkehrsanlage gml:id=\"" + this.id + "\">");
            base.Write_XML(xml_out);

            if (this.bahnhofskategorie != null)//kann
                this.bahnhofskategorie.Write_XML(xml_out);
            if (this.name != null)//kann
                this.name.Write_XML(xml_out);
            if (this.bahnkategorie != null)//kann
                this.bahnkategorie.Write_XML(xml_out);

            xml_out.AppendLine("</adv:AX_Bahnverkehrsanlage>");
        }
        #endregion zum NAS-XML

        #endregion Methoden

        #region Überschreibungen

        /// <summary>
        /// Bei AX_Bahnverkehrsanlage wird nach Bahnhofskategorie unterschieden
        /// </summary>
        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                // A missing station category counts as "1010"; keys other than the three listed
                // leave the area symbol unset.
                FM_ALKIS_SignaturNummern Liste = new FM_ALKIS_SignaturNummern();

                String BEZ = null;                            
                if (this.bahnhofskategorie != null)
                    BEZ = this.bahnhofskategorie.Schlüssel;
                else
                    BEZ= "1010";

                if (BEZ == "1010")	                 //AX_Bahnhof:
                    Liste.FlächenSignaturName = "1541";
                else if (BEZ == "1020")	            //AX_Haltestelle:
                    Liste.FlächenSignaturName = "1541";
                else if (BEZ == "1030")//AX_Haltepunkt:
                    Liste.FlächenSignaturName = "1541";
                return Liste;
            }
        }
        public override PPO_Signatur GetPpoSignatur(string Art)
        {
          PPO_Signatur R = default(PPO_Signatur);

          // A label type of three spaces is treated as "BFK".
          if (Art == "   ") Art = "BFK";

          // The initial values serve as fallback text in the composed key when no category is
          // present.
          string BFK = "BFK";
          string BTK = "BKT";

          // "BFK" and "BKT" give the same result; for any other type the default value is
          // returned.
          if (Art == "BFK" || Art == "BKT")
          {
            if (this.bahnhofskategorie != null)
            {
                BFK = this.bahnhofskategorie.Schlüssel;
                if (BFK == "1010")	                 //AX_Bahnhof
                {

                    // A station without a railway category gets no symbol.
                    if (this.bahnkategorie != null)
                    {
                        BTK = this.bahnkategorie.Schlüssel;
                        // Unmapped railway categories yield a composed key such as
                        // 53004_1010_1100, not a symbol number.
                        if (BTK == "1104")
                            R.Signatur = "3330";
                        else if (BTK == "1200")
                            R.Signatur = "3343";
                        else if (BTK == "1201")
                            R.Signatur = "3554";
                        else if (BTK == "1202")
                            R.Signatur = "3328";
                        else R.Signatur = Objektart + "_" + BFK + "_" + BTK;
                    }
                }
                else if (BFK == "1020" || BFK == "1030")//AX_Haltestelle, AX_Haltepunkt
                {

                    if (this.bahnkategorie != null)
                    {
                      BTK = this.bahnkategorie.Schlüssel;
                        if (BTK == "1100")
                            R.Signatur = "3578";
                        else if (BTK == "1102")
                            R.Signatur = "3578";
                        else if (BTK == "1104")
                            R.Signatur = "3330";
                        else if (BTK == "1200")
                            R.Signatur = "3343";
                        else if (BTK == "1201")
                            R.Signatur = "3554";
                        else if (BTK == "1202")
                            R.Signatur = "3328";
                        else if (BTK == "1300")
                            R.Signatur = "3578";
                        else if (BTK == "1301")
                            R.Signatur = "3578";
                        else if (BTK == "1302")
                            R.Signatur = "3578";
                        else if (BTK == "1400")
                            R.Signatur = "3578";
                        else if (BTK == "1500")
                            R.Signatur = "3578";
                        else if (BTK == "1600")
                            R.Signatur = "3578";
                        else if (BTK == "9999")
                            R.Signatur = "3578";
                        else R.Signatur = Objektart + "_" + BFK + "_" + BTK;
                    }
                }
                else if (BFK == "1110")
                {
                    // These two categories get a symbol whatever the railway category is.
                    R.Signatur = "3428";
                }
                else if (BFK == "1111")
                {
                    R.Signatur = "3576";
                }
                else R.Signatur = Objektart + "_" + BFK + "_" + BTK;
            }
          }
          return R;
        }

        public override PTO_Signatur GetPtoSignatur(string Art)
        {
            PTO_Signatur R = default(PTO_Signatur);

            // "Bahnhof" with 4140 is the default, also when the station category is absent or
            // unknown.
            if (Art == "BFK")
            {
                R.Signatur = "4140";
                R.Schriftinhalt = "Bahnhof";

                if (this.bahnhofskategorie != null)
                {
                    String BEZ = null;                            
                    BEZ = this.bahnhofskategorie.Schlüssel;
                    if (BEZ == "1010")	        //AX_Bahnhof:
                    {
                        R.Signatur = "4140";
                        R.Schriftinhalt = "Bahnhof";
                    }
                    //AX_Haltestelle:
                    else if (BEZ == "1020")
                    {
                        R.Signatur = "4107";
                        R.Schriftinhalt = "Haltestelle";
                        // The name replaces the fixed text only for stops, not for stations.
                        if (this.name != null)
                            R.Schriftinhalt = this.name.Text;
                    }
                    else if (BEZ == "1030")	//AX_Haltepunkt:
                    {
                        R.Signatur = "4107";
                        R.Schriftinhalt = "Haltepunkt";
                        if (this.name != null)
                            R.Schriftinhalt = this.name.Text;
                    }
                }
            }
            else if (Art == "NAM")
            {
                R.Signatur = "4141";

                if (this.name != null)
                    R.Schriftinhalt = this.name.Text;
            }
            else if (Art == "FreierText")//Textsignatur
            {
                R.Signatur = "4070";
            }
            return R;
        }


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
