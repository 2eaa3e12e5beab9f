/*
 * Models one water-feature object with Objektart 55001. It reads art, name and bezeichnung from
 * NAS XML and writes them back as an adv:AX_Gewaessermerkmal element. AnalyseXML handles one child
 * node at a time and fills the fields. LayerRing, PosSignatur, GetPpoSignatur and GetPtoSignatur
 * then derive the layer name, symbols and labels from art's key, with a missing art handled as its
 * own case. Fields that were never read stay null, and each output member checks for that before
 * using them.
 */
using System.Xml;
using System.Text;
namespace PelroTro.FenteNor
{
    public sealed class AX_Gewaessermerkmal : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Null until an art child is read; every member below tests it before reading
        /// art.Schlüssel.
        /// </summary>
        public AX_Art_Gewaessermerkmal art;
        public string name;
        public string bezeichnung;

        /// <summary>
        /// Same as passing Leer = true.
        /// </summary>
        public AX_Gewaessermerkmal() :
            this(true)
        {
        }

        public AX_Gewaessermerkmal(bool Leer) :
            base(Leer)
        {
        }

        // Eine weitere Erzeugungsmöglichkeit ist, als Benutzer der Klasse, dass ein gleich mit dem Erzeugen der Instanz ein XML-Fragment übergeben wird
        public AX_Gewaessermerkmal(XmlNode xmlN) :
            base(false)
        {
            // The type name passed here is also the element name that Write_XML emits.
            ReadXmlNodes("AX_Gewaessermerkmal", xmlN);
        }

        public override void AnalyseXML(XmlNode xmlNN)
        {
            // Matching uses LocalName, so the child's namespace prefix is ignored and unknown tags
            // go to the base class. A repeated art tag replaces the field, and _AlleAttribute then
            // holds both objects.
            string tag_name = xmlNN.LocalName;
            switch (tag_name)
            {
                case "art":
                    art = new AX_Art_Gewaessermerkmal(xmlNN, "ART");
                    _AlleAttribute.Add(art);
                    break;
                case "name":
                    // Raw text is kept; escaping happens only in Write_XML.
                    name = xmlNN.InnerText;
                    break;
                case "bezeichnung":
                    bezeichnung = xmlNN.InnerText;
                    break;
                default:
                    base.AnalyseXML(xmlNN);
                    break;
            }
        }

        private string GetObjektart()
        {
            //L bzw "Gewaessermerkmal";
            return "55001";
        }

        private string GetObjektKurzbezeichnung()
        {
            return "";
        }

        public override string LayerRing
        {
            get
            {
                // Example: with art key 1620 the result is the base name + '_1620_' +
                // art.BeschreibungFürLayername. Without art the base name is returned unchanged.
                string ergebnis = base.LayerRing;

                // Casting to object makes this a reference comparison, bypassing any == operator
                // the attribute type defines.
                if ((object)art != null)
                    ergebnis = ergebnis + "_" + art.Schlüssel + "_" + art.BeschreibungFürLayername;

                return ergebnis;
            }
        }

        public override void Write_XML(StringBuilder xml_out)
        {
            // Order is fixed: opening tag with the base id, inherited content, then art, name and
            // bezeichnung, each only when set.
            xml_out.AppendLine("<adv:AX_Gewaessermerkmal gml:id=\"" + base.id + "\">");

            base.Write_XML(xml_out);

            if ((object)art != null)
                art.Write_XML(xml_out);

            // SecurityElement.Escape turns &, <, >, quotes and apostrophes into entities, so free
            // text cannot break the element.
            if ((object)name != null)
                xml_out.AppendLine("\t<adv:name>" + System.Security.SecurityElement.Escape(name) + "</adv:name>");

            if ((object)bezeichnung != null)
                xml_out.AppendLine("\t<adv:bezeichnung>" + System.Security.SecurityElement.Escape(bezeichnung) + "</adv:bezeichnung>");


            xml_out.AppendLine("</adv:AX_Gewaessermerkmal>");
        }

        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                // Each branch sets only the properties it needs; everything else keeps the value
                // new FM_ALKIS_SignaturNummern gave it.
                FM_ALKIS_SignaturNummern ret = new FM_ALKIS_SignaturNummern();

                if ((object)art != null)
                {
                    switch (art.Schlüssel)
                    {
                        case "1610":
                            ret.FlächenSignaturName = "1562";
                            break;
                        case "1620":
                            ret.FlächenSignaturName = "1562";
                            ret.PunktSignaturName = "3651";
                            ret.LinenSymbolName = "3651";
                            ret.PositionierungsregelSymboleAnLinien = "2015";
                            ret.PositionierungsregelFläche = "1113";
                            break;
                        case "1630":
                            ret.FlächenSignaturName = "1562";
                            ret.PunktSignaturName = "3617";
                            ret.PositionierungsregelFläche = "1113";
                            break;
                        case "1640":
                            ret.FlächenSignaturName = "1570";
                            break;
                        case "9999":
                            ret.FlächenSignaturName = "8207";
                            break;
                        default:
                            ret.FlächenSignaturName = "1570";
                            ret.LinienSignaturName = "2560";
                            break;
                    }
                }
                else
                {
                    ret.FlächenSignaturName = "1570";
                    ret.LinienSignaturName = "2560";
                }
                return ret;
            }
        }

        public override PPO_Signatur GetPpoSignatur(string Art)
        {
            // Three blanks in Art count as an ART request. Only ART with art keys 1610 to 1640
            // sets a symbol; any other request or key returns the object without one.
            PPO_Signatur ret = new PPO_Signatur();

            //L Label-Positionierung
            //L Alkis_Objekte_GM_4_A1 Alkis_Objekte_GM.pdf Normative Anlage 1: 12.5, Seite 27

            if (Art == "   ")
                Art = "ART";
            if ((object)art != null)
            {
                if (Art == "ART")
                {
                    switch (art.Schlüssel)
                    {
                        case "1610":
                            ret.Signatur = "3613";
                            break;
                        case "1620":
                            ret.Signatur = "3615";
                            break;
                        case "1630":
                            ret.Signatur = "3617";
                            break;
                        case "1640":
                            ret.Signatur = "3484";
                            break;
                    }
                }
            }

            return ret;
        }

        public override PTO_Signatur GetPtoSignatur(string Art)
        {
            // Art selects which label is built; requests other than ART, NAM and FreierText return
            // the object as constructed.
            PTO_Signatur ret = new PTO_Signatur();

            switch (Art)
            {
                case "ART":
                    ret.Signatur = "4103";
                    if ((object)art != null)
                    {
                        // The code list text is the default label. Only 1610 is shortened to 'Qu';
                        // every other key keeps its description but is also reported through
                        // ReportUnbehandelteNAS_Tags.
                        ret.Schriftinhalt = art.Beschreibung;
                        switch (art.Schlüssel)
                        {
                            case "1610":
                                ret.Schriftinhalt = "Qu";
                                break;
                            default:
                                NAS_Utility.ReportUnbehandelteNAS_Tags("Pto art=ART Gewaessermerkmal Schlüssel" + art.Schlüssel);
                                break;
                        }
                    }
                    break;
                case "NAM":
                    // 4117 is the default. 1640, 1650 and 9999 switch to 4116, and a key outside
                    // the list is reported but keeps 4117.
                    ret.Signatur = "4117";
                    if ((object)art != null)
                    {
                        switch (art.Schlüssel)
                        {
                            case "1610":
                            case "1620":
                            case "1630":
                            case "1660":
                                ret.Signatur = "4117";
                                break;
                            case "1640":
                            case "1650":
                            case "9999":
                                ret.Signatur = "4116";
                                break;
                            default:
                                NAS_Utility.ReportUnbehandelteNAS_Tags("Pto art=NAM Gewaessermerkmal art Schlüssel" + art.Schlüssel);
                                break;
                        }
                    }
                    // The label text is only the name; without a name Schriftinhalt is left as
                    // constructed.
                    if ((object)name != null)
                        ret.Schriftinhalt = name;
                    break;
                case "FreierText":
                    ret.Signatur = "4070";
                    break;
                default:
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Both properties are constants: Objektart 55001 and an empty short name.
        /// </summary>
        public override string Objektart { get { return GetObjektart(); } }
        public override string Objekt_Kurzbezeichnung { get { return GetObjektKurzbezeichnung(); } }
    }
}
