/*
 * Models a special building line read from NAS XML. It carries one keyed attribute,
 * beschaffenheit, parsed from the child element of that name under code BES, and leaves every
 * other child to the base class. The key of that attribute drives both the layer name and the line
 * signature. Only keys 1000 and 4000 produce a line signature. Point and text signature requests
 * always return fresh empty objects. A companion key-value class holds the static list of allowed
 * beschaffenheit keys.
 */
namespace PelroTro.FenteNor
{


    /// <summary>
    /// Eine besondere Gebäudelinie.
    /// </summary>
    public sealed class AX_BesondereGebaeudelinie : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {



        /// <summary>
        /// Eine besondere Gebäudelinie (BES).
        /// </summary>
        public AX_Beschaffenheit_BesondereGebaeudelinie? beschaffenheit;

        /// <summary>
        /// Chains to the bool constructor with true, leaving beschaffenheit null.
        /// </summary>
        public AX_BesondereGebaeudelinie()
            : this(true)
        {

        }
        public AX_BesondereGebaeudelinie(bool Leer)
            : base(Leer)
        {
        }

        /// <summary>
        /// Base setup through this(false) finishes before ReadXmlNodes reads the children of xmlN
        /// under the element name AX_BesondereGebaeudelinie.
        /// </summary>
        public AX_BesondereGebaeudelinie(System.Xml.XmlNode xmlN) : this(false)
        {
            this.ReadXmlNodes("AX_BesondereGebaeudelinie", xmlN);
        }


        /// <summary>
        /// Only beschaffenheit is handled here, and a repeated element replaces the earlier value.
        /// All other names go to the base class.
        /// </summary>
        public override void AnalyseXML(System.Xml.XmlNode xmlNN)
        {
            string localname = xmlNN.LocalName;
            if (localname == "beschaffenheit")
            {
                this.beschaffenheit = new AX_Beschaffenheit_BesondereGebaeudelinie(xmlNN, "BES");
            }
            else
            {
                base.AnalyseXML(xmlNN);
            }
        }

        /// <summary>
        /// Objektart als Nummer. https://de.wikipedia.org/wiki/Amtlicher_Dateneinheiten-Katalog_f%C3%BCr_die_Vermessungsverwaltungen#Liste_der_im_ALKIS-Referenzsystem_enthaltenen_Attributarten..C3..9Cbersicht.
        /// </summary>
        private string GetObjektartNummer()
        {
            // Fixed object-type number returned by Objektart.
            return "31003";
        }
        /// <summary>
        /// Objektart als Kurzname. https://de.wikipedia.org/wiki/Amtlicher_Dateneinheiten-Katalog_f%C3%BCr_die_Vermessungsverwaltungen#Liste_der_im_ALKIS-Referenzsystem_enthaltenen_Attributarten..C3..9Cbersicht.
        /// </summary>
        private string GetObjektartKurzname()
        {
            return "";
        }

        /// <summary>
        /// Fasst die Layer, die aus diesem Objekt entstehen, in einer Liste zu sammen
        /// </summary>
        public override string LayerRing
        {
            get
            {
                string retu = base.LayerRing;
                // A key of four spaces is treated like a missing attribute, so in that case the
                // base layer name is returned without a suffix.
                if (this.beschaffenheit is not null && this.beschaffenheit.Schlüssel != "    ")
                {
                    retu += "_" + this.beschaffenheit.Schlüssel + "_" + this.beschaffenheit.BeschreibungFürLayername;
                }
                return retu;
            }
        }

        /// <summary>
        /// Schreibt das XML-Stringbuilder.
        /// </summary>
        /// <param name="xml_out"></param>
        public override void Write_XML(System.Text.StringBuilder xml_out)
        {
            xml_out.AppendLine("<adv:AX_BesondereGebaeudelinie gml:id=\"" + base.id + "\">");
            base.Write_XML(xml_out);
            this.beschaffenheit?.Write_XML(xml_out);
            xml_out.AppendLine("</adv:AX_BesondereGebaeudelinie>");
        }

        /// <summary>
        /// Pos-Signatur, gibt es das?.
        /// </summary>
        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                // Starts from an empty signature set on each call. When no attribute exists,
                // nothing is set.
                FM_ALKIS_SignaturNummern retu = new();


                if (this.beschaffenheit is not null)
                {
                    AX_Beschaffenheit_BesondereGebaeudelinie schlüssel = this.beschaffenheit;
                    string slüssel = schlüssel.Schlüssel;
                    // Only 1000, listed as Offene Gebäudelinie, and 4000 get a line signature,
                    // 2305 and 2302. Other listed keys such as 2200 or 9999 return the empty set.
                    if (slüssel == "1000")
                    {
                        retu.LinienSignaturName = "2305";
                    }
                    else if (slüssel == "4000")
                    {
                        retu.LinienSignaturName = "2302";
                    }
                }
                return retu;
            }
        }


        /// <summary>
        /// This type defines no point signatures. Any Art yields a new empty object.
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string Art)
        {
            return new();
        }

        /// <summary>
        /// This type defines no text signatures either. Every call returns a new empty object
        /// whatever Art is.
        /// </summary>
        public override PTO_Signatur GetPtoSignatur(string Art)
        {
            return new();
        }

        public override string Objektart
        {
            get
            {
                return this.GetObjektartNummer();
            }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get
            {
                return this.GetObjektartKurzname();
            }
        }
    }



    public sealed class AX_Beschaffenheit_BesondereGebaeudelinie : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// Filled once by the static constructor and shared by all instances through InterneListe.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Beschaffenheit_BesondereGebaeudelinie()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", "Offene Gebäudelinie");
            Liste.Add("2100", "Unverputzt");
            Liste.Add("2200", "Verputzt");
            Liste.Add("2300", "Verklinkert");
            Liste.Add("3100", "Holz");
            Liste.Add("3200", "Sichtbeton");
            Liste.Add("3300", "Naturstein");
            Liste.Add("3400", "Glas");
            Liste.Add("4000", "Trennlinie nicht eindeutig festgelegt");
            Liste.Add("9999", "Sonstiges");
        }
        /// <summary>
        /// InterneListe is set after the base constructor has parsed the node and short code.
        /// </summary>
        public AX_Beschaffenheit_BesondereGebaeudelinie(System.Xml.XmlNode xmlNN, string KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        {
            this.InterneListe = Liste;
        }
    }






}
