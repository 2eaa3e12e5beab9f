/*
 * Models a soil-survey dig hole with Objektart 72003: a meaning code, Gemarkung key, kennziffer,
 * soil value, optional quality data and a gehoertZu relation. Construction runs the base
 * constructor, then Initialize to create the relation, then ReadXmlNodes, so the relation exists
 * before XML is read. AnalyseXML stores each attribute and adds it to _AlleAttribute. Write_XML
 * emits the attributes in a fixed order. The signature members map the bedeutung key and the
 * requested short name to symbol numbers and label text.
 */
using System.Xml;
using System.Text;
using System;
namespace PelroTro.FenteNor
{
    public sealed class AX_GrablochDerBodenschaetzung : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// The short names given in AnalyseXML reappear as request names: WE1 in GetPpoSignatur,
        /// GKN and a WE1_TEXT variant in GetPtoSignatur.
        /// </summary>
        public AX_Bedeutung_GrablochDerBodenschaetzung bedeutung;
        public AX_Gemarkung_Schluessel inGemarkung;
        public AX_KennzifferGrabloch kennziffer;
        public FM_NAS_StringAttribut bodenzahlOderGruenlandgrundzahl;
        //L  optional 
        public AX_DQMitDatenerhebung qualitaetsangaben;
        //L  zwingend, aber dennoch optional da für Generierung aus Objektdaten
        public IFM_NAS_Relation gehoertZu;

        public AX_GrablochDerBodenschaetzung() :
            this(true)
        {
        }

        public AX_GrablochDerBodenschaetzung(bool Leer) :
            base(Leer)
        {
            // Both other constructors chain here, so gehoertZu is assigned in every construction
            // path; AnalyseXML and Write_XML use it without a null check.
            Initialize();
        }

        ///<summary>
        ///L Eine Erzeugungsmöglichkeit, als Benutzer der Klasse, dass ein gleich mit dem Erzeugen der Instanz ein XML-Fragment übergeben wird.
        ///</summary>
        public AX_GrablochDerBodenschaetzung(XmlNode xmlN) :
            this(false)
        {
            // Chaining to this(false) instead of base(false) is what makes Initialize run before
            // the XML is read.
            ReadXmlNodes("AX_GrablochDerBodenschaetzung", xmlN);
        }

        ///<summary>
        ///L Initialisierung aller Attribute der Klasse, die keine "normalen" Attribute sind (also nicht vom Typ IFM_NAS_AttributBase)
        ///</summary>
        private void Initialize()
        {
            // The relation is looked up by the same element name that AnalyseXML matches.
            gehoertZu = GetFM_NAS_Relation("gehoertZu");

        }

        public override void AnalyseXML(XmlNode xmlNN)
        {
            string tag_name = xmlNN.LocalName;
            // Each coded child becomes a typed attribute with its short name and is added to
            // _AlleAttribute. A repeated tag overwrites the field but adds a second list entry.
            switch (tag_name)
            {
                case "bedeutung":
                    bedeutung = new AX_Bedeutung_GrablochDerBodenschaetzung(xmlNN, "BED");
                    _AlleAttribute.Add(bedeutung);
                    break;
                case "inGemarkung":
                    inGemarkung = new AX_Gemarkung_Schluessel(xmlNN, "GMN");
                    _AlleAttribute.Add(inGemarkung);
                    break;
                case "kennziffer":
                    kennziffer = new AX_KennzifferGrabloch(xmlNN, "GKN");
                    _AlleAttribute.Add(kennziffer);
                    break;
                case "bodenzahlOderGruenlandgrundzahl":
                    bodenzahlOderGruenlandgrundzahl = new FM_NAS_StringAttribut(xmlNN, "WE1");
                    _AlleAttribute.Add(bodenzahlOderGruenlandgrundzahl);
                    break;
                case "qualitaetsangaben":
                    qualitaetsangaben = new AX_DQMitDatenerhebung(xmlNN, "DAQ");
                    _AlleAttribute.Add(qualitaetsangaben);
                    break;
                // The relation is not a field attribute: it is read into the existing relation
                // object and not added to _AlleAttribute.
                case "gehoertZu":
                    //L Relationen bauen
                    gehoertZu.Read_NAS_Relations(xmlNN);
                    break;
                default:
                    base.AnalyseXML(xmlNN);
                    break;
            }
        }

        private string GetObjektart()
        {
            //L bzw "GrablochDerBodenschaetzung";
            return "72003";
        }

        private string GetObjektKurzbezeichnung()
        {
            return "";
        }

        public override void Write_XML(StringBuilder xml_out)
        {
            // Optional attributes are written only when read. gehoertZu.Write_XML is called
            // unconditionally, after qualitaetsangaben.
            xml_out.AppendLine("<adv:AX_GrablochDerBodenschaetzung gml:id=\"" + base.id + "\">");

            base.Write_XML(xml_out);

            // Casting to object forces a reference comparison, bypassing any == operator defined
            // on the attribute types.
            if ((object)bedeutung != null)
                bedeutung.Write_XML(xml_out);

            if ((object)inGemarkung != null)
                inGemarkung.Write_XML(xml_out);

            if ((object)kennziffer != null)
                kennziffer.Write_XML(xml_out);

            if ((object)bodenzahlOderGruenlandgrundzahl != null)
                bodenzahlOderGruenlandgrundzahl.Write_XML(xml_out);

            if ((object)qualitaetsangaben != null)
                qualitaetsangaben.Write_XML(xml_out);

            gehoertZu.Write_XML(xml_out);

            xml_out.AppendLine("</adv:AX_GrablochDerBodenschaetzung>");
        }

        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                FM_ALKIS_SignaturNummern ret = new FM_ALKIS_SignaturNummern();
                // Without bedeutung, or with a key other than 1100, 1200, 1300, 2000 or 3000, no
                // point symbol is set. Example: 2000 and 3000 share 3703 with 1100.
                if ((object)bedeutung != null)
                {
                    switch (bedeutung.Schlüssel)
                    {
                        case "1100":
                        case "2000":
                            ret.PunktSignaturName = "3703";
                            break;
                        case "1200":
                            ret.PunktSignaturName = "3709";
                            break;
                        case "1300":
                            ret.PunktSignaturName = "3705";
                            break;
                        case "3000":
                            ret.PunktSignaturName = "3703";
                            break;
                    }
                }
                return ret;
            }
        }

        public override PPO_Signatur GetPpoSignatur(string Art)
        {
            PPO_Signatur ret = new PPO_Signatur();
            // Only a WE1 request gets a symbol, whether or not bodenzahlOderGruenlandgrundzahl was
            // read.
            switch (Art)
            {
                case "WE1":
                    ret.Signatur = "3641";
                    break;
                default:
                    break;
            }
            return ret;
        }

        public override PTO_Signatur GetPtoSignatur(string Art)
        {
            PTO_Signatur ret = new PTO_Signatur();
            // 4114 is the preset for every request, including unknown ones; GEM keeps it.
            ret.Signatur = "4114";
            switch (Art)
            {
                case "GEM":
                    // GEM takes kennziffer.gemarkungsnummer as text only when both exist;
                    // otherwise Schriftinhalt stays as constructed.
                    if ((object)kennziffer != null)
                    {
                        if ((object)kennziffer.gemarkungsnummer != null)
                            ret.Schriftinhalt = kennziffer.gemarkungsnummer;
                    }
                    break;
                case "GKN":
                    ret.Signatur = "4114";
                    // The GKN text is set only inside this check, so a kennziffer without
                    // bedeutung gets no label. Example: bedeutung 1300 with nummerDesGrablochs
                    // present gives 4106 and that number as text; 1200 gives 4114.
                    if ((object)bedeutung != null && (object)bedeutung.Schlüssel != null)
                    {
                        switch (bedeutung.Schlüssel)
                        {
                            case "1100":
                                ret.Signatur = "4114";
                                break;
                            case "2000":
                                ret.Signatur = "4114";
                                break;
                            case "1200":
                                ret.Signatur = "4114";
                                break;
                            case "1300":
                                ret.Signatur = "4106";
                                break;
                            case "3000":
                                ret.Signatur = "4106";
                                break;
                        }
                        if ((object)kennziffer != null)
                        {
                            if ((object)kennziffer.nummerDesGrablochs != null)
                                ret.Schriftinhalt = kennziffer.nummerDesGrablochs;
                        }
                    }
                    break;
                case "WE1_TEXT":
                    //L Text / String<->Zahlenattribut, wie abgefragt
                    ret.Signatur = "4119";
                    // Leaves the text unset when bodenzahlOderGruenlandgrundzahl was not read.
                    if ((object)bodenzahlOderGruenlandgrundzahl != null)
                        ret.Schriftinhalt = bodenzahlOderGruenlandgrundzahl.Text;
                    break;
                default:
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Constants: Objektart 72003 and an empty short name.
        /// </summary>
        public override string Objektart { get { return GetObjektart(); } }
        public override string Objekt_Kurzbezeichnung { get { return GetObjektKurzbezeichnung(); } }

    }
}
