/*
 * Represents an area fixed under other law: it reads five attributes from NAS XML and writes them
 * back in the same order. Unlike the structure class, it also adds each recognised child to the
 * base's _AlleAttribute collection. Presentation hinges on designation key 4720, which alone
 * receives an area signature and turns name labels into a Truppenübungsplatz label. Every text
 * label uses signature 4144, and no point symbol is ever returned.
 */
namespace PelroTro.FenteNor
{
    using System.Text;
    using System.Xml;
    using PelroTro;


    public sealed class AX_SonstigesRecht : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Marked mandatory, but it is null when absent, and PosSignatur then substitutes 9999.
        /// </summary>
        public AX_ArtDerFestlegung_SonstigesRecht artDerFestlegung        ;// Pflicht      AX_ArtDerFestlegung_SonstigesRecht
        public AX_Dienststelle_Schluessel ausfuehrendeStelle       ;// Optional     AX_Dienststelle_Schluessel
        public FM_NAS_StringAttribut            name                     ;// Optional     CharacterString
        public FM_NAS_StringAttribut            bezeichnung              ;// Optional     CharacterString
        public AX_DQMitDatenerhebung     qualitaetsangaben        ;// Optional     AX_DQMitDatenerhebung


        public AX_SonstigesRecht() : this(true) { }
        public AX_SonstigesRecht(bool Leer)
            : base(Leer)
        {

        }

        /// <summary>
        /// Calls base(false) directly; the bool constructor adds nothing, so this matches
        /// this(false).
        /// </summary>
        public AX_SonstigesRecht(XmlNode xmlN)
            : base(false)
        {
            this.ReadXmlNodes("AX_SonstigesRecht", xmlN);
        }




        /// <summary>
        /// Each case both sets the field and adds the attribute to _AlleAttribute, and a repeated
        /// element replaces the field value. Unknown names go to base.AnalyseXML.
        /// </summary>
        public override void AnalyseXML(XmlNode xmlNN)
        {
            string localName = xmlNN.LocalName;
            switch (localName)
            {
                case "artDerFestlegung":
                    this.artDerFestlegung = new AX_ArtDerFestlegung_SonstigesRecht(xmlNN, "ADF");
                    base._AlleAttribute.Add(this.artDerFestlegung);
                    break;
                case "ausfuehrendeStelle":
                    this.ausfuehrendeStelle = new AX_Dienststelle_Schluessel(xmlNN, "AFS");
                    base._AlleAttribute.Add(this.ausfuehrendeStelle);
                    break;
                case "name":
                    this.name = new FM_NAS_StringAttribut(xmlNN, "NAM");
                    base._AlleAttribute.Add(this.name);
                    break;
                case "bezeichnung":
                    this.bezeichnung = new FM_NAS_StringAttribut(xmlNN, "BEZ");
                    base._AlleAttribute.Add(this.bezeichnung);
                    break;
                case "qualitaetsangaben":
                    this.qualitaetsangaben = new AX_DQMitDatenerhebung(xmlNN, "DAQ");
                    base._AlleAttribute.Add(this.qualitaetsangaben);
                    break;

                default: { base.AnalyseXML(xmlNN); } break;

            }
        }

        private string GetObjektart()
        {
            return "71011";
        }

        private string GetObjektKurzbezeichnung()
        {
            return "";
        }


        /// <summary>
        /// Appends the designation's key and layer description, then the raw name text. Example:
        /// base L, key 4720 and name Nord give L_4720_ followed by the layer description, then
        /// _Nord.
        /// </summary>
        public override string LayerRing
        {
            get
            {
                string ret = base.LayerRing;
                if (null != this.artDerFestlegung)
                {
                    ret += "_" + this.artDerFestlegung.Schlüssel + "_" + this.artDerFestlegung.BeschreibungFürLayername;
                }
                if(null!= this.name)
                {
                    ret += "_" + this.name.Text;
                }
                return ret;
            }
        }


        /// <summary>
        /// Writes the base content first, then the attributes in field order, each only if set,
        /// then the closing tag.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out)
        {
            xml_out.AppendLine("<adv:AX_SonstigesRecht gml:id=\"" + base.id + "\">");
            base.Write_XML(xml_out);


            if (null != this.artDerFestlegung)
            {
                this.artDerFestlegung.Write_XML(xml_out);
            }
            if (null != this.ausfuehrendeStelle)
            {
                this.ausfuehrendeStelle.Write_XML(xml_out);
            }
            if (null != this.name)
            {
                this.name.Write_XML(xml_out);
            }
            if (null != this.bezeichnung)
            {
                this.bezeichnung.Write_XML(xml_out);
            }
            if (null != this.qualitaetsangaben)
            {
                this.qualitaetsangaben.Write_XML(xml_out);
            }

            xml_out.AppendLine("</adv:AX_SonstigesRecht>");
        }





        #region Präsentationsregeln Überschriebene Methoden
        /// <summary>
        /// Only key 4720 sets an area signature (1704). Every other key, and the 9999 used for a
        /// missing designation, returns the signature set with nothing filled in.
        /// </summary>
        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                FM_ALKIS_SignaturNummern ret = new FM_ALKIS_SignaturNummern();
                string ob;
                if (null != this.artDerFestlegung)
                {
                    ob = this.artDerFestlegung.Schlüssel;

                }
                else
                {
                    ob = "9999";
                }

                if (ob == "4720")
                {//Truppenübungsplatz, Standortübungsplatz
                    ret.FlächenSignaturName = "1704";
                }

                return ret;
            }
        }

        /// <summary>
        /// Returns a fresh PPO_Signatur with nothing set for every Art, so PP_O depends on the
        /// signature its caller passes in.
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string Art)
        {
            PPO_Signatur ret = new PPO_Signatur();
            return ret;
        }

        /// <summary>
        /// The signature is 4144 on every path. ADF gives a fixed word whenever a designation
        /// exists, whatever its key. ART prefers the designation's Beschreibung and falls back to
        /// the name text.
        /// </summary>
        public override PTO_Signatur GetPtoSignatur(string Art)
        {
            PTO_Signatur ret = new PTO_Signatur();
            ret.Signatur = "4144";

            if (Art == "ADF")
            {
                ret.Signatur = "4144";
                if (null != this.artDerFestlegung)
                {
                    ret.Schriftinhalt = "Truppenübungsplatz“";
                }

            }
            else if (Art == "ART")
            {
                ret.Signatur = "4144";
                if (null != this.artDerFestlegung)
                {
                    ret.Schriftinhalt = this.artDerFestlegung.Beschreibung;

                }
                else
                {
                    if (null != this.name)
                    {
                        ret.Schriftinhalt = this.name.Text;
                    }
                }
            }
            else if (Art == "NAM")
            {
                ret.Signatur = "4144";
                // With key 4720 and name Nord, the text becomes Truppenübungsplatz „Nord“, and
                // without a name just Truppenübungsplatz. Other keys or no designation give only
                // the name text, or nothing.
                if ((null != this.artDerFestlegung) &&
                    (artDerFestlegung.Schlüssel == "4720"))
                {
                    ret.Schriftinhalt = "Truppenübungsplatz";
                    if (null != this.name)
                    {
                        ret.Schriftinhalt += " „" + this.name.Text + "“";
                    }
                }
                else
                {
                    if (null != this.name)
                    {
                        ret.Schriftinhalt = this.name.Text;
                    }
                }

            }
            else if (Art == "FreierText")
            {
                ret.Signatur = "4144";
                if (null != this.artDerFestlegung)
                {
                    if (artDerFestlegung.Schlüssel == "4720")
                    {
                        ret.Schriftinhalt = "Truppenübungsplatz";
                        if (null != this.name)
                        {
                            ret.Schriftinhalt += " „" + this.name.Text + "“";
                        }
                    }
                    else
                    {
                        if (null != this.name)
                        {
                            ret.Schriftinhalt = this.name.Text;
                        }
                    }
                }
                else
                {
                    if (null != this.name)
                    {
                        ret.Schriftinhalt = this.name.Text;
                    }
                }
            }



                return ret;
        }
        #endregion


        #region Interfaces

        /// <summary>
        /// Fixed object type code; the short designation is always the empty string.
        /// </summary>
        public override string Objektart
        {
            get
            {
                return this.GetObjektart();
            }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get
            {
                return this.GetObjektKurzbezeichnung();
            }
        }

        #endregion
    }
}
