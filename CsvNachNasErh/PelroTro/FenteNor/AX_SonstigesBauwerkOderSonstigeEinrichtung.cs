/*
 * Represents a sonstiges Bauwerk oder sonstige Einrichtung record. AnalyseXML fills typed
 * attributes and two relation objects from child elements, and Write_XML writes them back in a
 * fixed order. The remaining members turn the bauwerksfunktion key into symbol numbers, label text
 * and a layer name. The relation objects are created in Initialize via the bool constructor, so
 * the XML constructor has them ready before reading. ErzeugeFehlendePräsentationsobjekte adds a
 * name label at the object's point when no text or point presentation object exists yet.
 */
using System;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    ///
    ///NAS-Objektart: AX_SonstigesBauwerkOderSonstigeEinrichtung
    ///
    ///Spezifikation: 1416
    ///
    ///Version: 6.0 Freigeschaltete Version
    ///
    ///Beschreibung:  
    ///
    ///'Sonstiges Bauwerk oder sonstige Einrichtung' sind künstlich errichtete Anlagen, die nicht einem Gebäude oder Verkehrsanlagen- Objekt zuzuordnen sind.
    ///
    ///
    ///Attributart: bauwerksfunktion
    ///Attributart Beschreibung: 
    ///Die Funktion des Bauwerks im Sinne des Sonstigen Bauwerks oder sonstige(r) Einrichtung.
    ///
    ///bauwerksfunktion   AX_Bauwerksfunktion_SonstigesBauwerkOderSonstigeEinrichtung
    ///Attributart: name
    ///Attributart Beschreibung: 
    ///Bezeichnung 
    ///
    ///name   <Zeichenkette>   [0..*]
    ///Attributart: objekthoehe
    ///Attributart Beschreibung: 
    ///Das Maß vom Fußboden bis zur Oberkante der (höchsten Überdachung) des Bauwerks (nicht Gebäude) oder der Einrichtung.
    ///
    ///objekthoehe   <Länge>
    ///Attributart: hydrologischesMerkmal
    ///Attributart Beschreibung: 
    ///Hydrologische Merkmale des sonstigen Bauwerks oder der sonstigen Einrichtung.
    ///
    ///hydrologischesMerkmal   AX_HydrologischesMerkmal_SonstigesBauwerkOderSonstigeEinrichtung
    ///Attributart: funktion
    ///Attributart Beschreibung: 
    ///'Funktion' beschreibt den Nutzungszweck von Bauwerken, die keine Gebäude sind.
    ///
    ///funktion   AX_Funktion_Bauwerk
    ///Attributart: bezeichnung
    ///Attributart Beschreibung: 
    ///Bauwerke, die eine Bezeichnung tragen, werden über dieses Attribut festgehalten.
    ///
    ///bezeichnung   <Zeichenkette>   [0..1]
    ///
    /// </summary>
    public sealed class AX_SonstigesBauwerkOderSonstigeEinrichtung :
        AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// The coded attribute types each carry their own static key table, as shown in the classes
        /// above for bauwerksfunktion, hydrologischesMerkmal and funktion; each field stays null
        /// until its element is read.
        /// </summary>
        [System.CLSCompliant(false)]
        public AX_Bauwerksfunktion_SonstigesBauwerkOderSonstigeEinrichtung bauwerksfunktion;
        public FM_NAS_StringAttribut name;
        [System.CLSCompliant(false)]
        public FM_NAS_RealAttribut objekthoehe;
        [System.CLSCompliant(false)]
        public AX_HydrologischesMerkmal_SonstigesBauwerkOderSonstigeEinrichtung hydrologischesMerkmal;
        [System.CLSCompliant(false)]
        public AX_Funktion_Bauwerk funktion;
        /// <summary>
        /// Kept as raw element text, unlike name, which is wrapped in FM_NAS_StringAttribut.
        /// </summary>
        [System.CLSCompliant(false)]
        public string bezeichnung;

        /// <summary>
        /// Created in Initialize under their element names and fed by AnalyseXML. Write_XML calls
        /// them without a null check.
        /// </summary>
        public IFM_NAS_Relation gehoertZu;
        public IFM_NAS_Relation gehoertZuBauwerk;

        public AX_SonstigesBauwerkOderSonstigeEinrichtung()
            : this(true)
        {
        }
        /// <summary>
        /// Every constructor path reaches this one, so the relations exist before ReadXmlNodes runs
        /// in the XML constructor.
        /// </summary>
        public AX_SonstigesBauwerkOderSonstigeEinrichtung(bool Leer)
            : base(Leer)
        {
            Initialize();
        }
        public AX_SonstigesBauwerkOderSonstigeEinrichtung(System.Xml.XmlNode xmlN)
            : this(false)
        {
            ReadXmlNodes("AX_SonstigesBauwerkOderSonstigeEinrichtung", xmlN);
        }

        private void Initialize()
        {
            gehoertZu = GetFM_NAS_Relation("gehoertZu");
            gehoertZuBauwerk = GetFM_NAS_Relation("gehoertZuBauwerk");
        }
        /// <summary>
        /// Chooses by LocalName. bauwerksfunktion, name, hydrologischesMerkmal and funktion are
        /// stored only in their fields, while objekthoehe is also added to _AlleAttribute. A
        /// repeated element replaces the earlier field value.
        /// </summary>
        public override void AnalyseXML(System.Xml.XmlNode xmlNN)
        {
            string sName = xmlNN.LocalName;
            switch (sName)
            {
                case "bauwerksfunktion":
                    bauwerksfunktion =
                        new AX_Bauwerksfunktion_SonstigesBauwerkOderSonstigeEinrichtung(xmlNN, "BWF");
                    break;
                case "name":
                    name = new FM_NAS_StringAttribut(xmlNN, "NAM");
                    break;
                case "objekthoehe":
                    objekthoehe = new FM_NAS_RealAttribut(xmlNN, "HHO");
                    this._AlleAttribute.Add(objekthoehe);
                    break;
                case "hydrologischesMerkmal":
                    hydrologischesMerkmal =
                        new AX_HydrologischesMerkmal_SonstigesBauwerkOderSonstigeEinrichtung(xmlNN, "HYD");
                    break;
                case "funktion":
                    funktion = new AX_Funktion_Bauwerk(xmlNN, "FKT");
                    break;
                case "bezeichnung":
                    // The text is stored as read and written back escaped in Write_XML.
                    bezeichnung = xmlNN.InnerText;
                    break;
                default:
                    // gehoertZuBauwerk must be tested first because every name starting with
                    // gehoertZuBauwerk also starts with gehoertZu. In the reverse order those
                    // elements would be read into gehoertZu.
                    if (sName.StartsWith("gehoertZuBauwerk"))
                    {
                        gehoertZuBauwerk.Read_NAS_Relations(xmlNN);
                    }
                    else if (sName.StartsWith("gehoertZu"))
                    {
                        gehoertZu.Read_NAS_Relations(xmlNN);
                    }
                    else
                    {
                        // Anything that is neither a listed attribute nor a relation goes to the
                        // base class.
                        base.AnalyseXML(xmlNN);
                    }
                    break;
            }

        }

        /// <summary>
        /// Returned through Objektart; Objekt_Kurzbezeichnung is the empty string.
        /// </summary>
        private string GetObjektartKennung()
        {
            return "51009";
        }
        private string GetKurzbezeichnung()
        {
            return "";
        }
        /// <summary>
        /// Writes the base content first, then the set attributes in schema order, with bezeichnung
        /// escaped by SecurityElement.Escape, and finally both relations.
        /// </summary>
        public override void Write_XML(System.Text.StringBuilder xml_out)
        {
            xml_out.AppendLine("<adv:AX_SonstigesBauwerkOderSonstigeEinrichtung gml:id=\"" + this.id + "\">");
            base.Write_XML(xml_out);
            if (bauwerksfunktion != null)
            { this.bauwerksfunktion.Write_XML(xml_out); }
            if (name != null)
            { this.name.Write_XML(xml_out); }
            if (objekthoehe != null)
            { this.objekthoehe.Write_XML(xml_out); }
            if (hydrologischesMerkmal != null)
            { this.hydrologischesMerkmal.Write_XML(xml_out); }
            if (funktion != null)
            { this.funktion.Write_XML(xml_out); }
            if (bezeichnung != null)
            { xml_out.AppendLine("\t<adv:bezeichnung>" + System.Security.SecurityElement.Escape(this.bezeichnung) + "</adv:bezeichnung>"); }
            this.gehoertZu.Write_XML(xml_out);
            this.gehoertZuBauwerk.Write_XML(xml_out);
            xml_out.AppendLine("</adv:AX_SonstigesBauwerkOderSonstigeEinrichtung>");
        }

        /// <summary>
        /// Only Art "Pfeil" sets a signature; other values return it unset.
        /// </summary>
        public override LPO_Signatur GetLPOSignatur(string Art)
        {
            LPO_Signatur s = new LPO_Signatur();
            if (Art == "Pfeil")
            { s.Signatur = "2004"; }
            return s;
        }
        /// <summary>
        /// Looks up the drawing signatures by bauwerksfunktion key. A missing attribute becomes
        /// "0000", which matches no case, as does any key not listed, so the result then has no
        /// signature set. The Mauer and Stützmauer edge keys differ only in positioning rule: 4003
        /// for rechts (1701, 1721) and 4002 for links (1702, 1722). The Mitte keys (1703, 1723) set
        /// the line signature alone.
        /// </summary>
        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                FM_ALKIS_SignaturNummern s = new FM_ALKIS_SignaturNummern();
                string x;
                if (bauwerksfunktion != null)
                {
                    x = this.bauwerksfunktion.Schlüssel;
                }
                else
                { x = "0000"; }
                switch (x)
                {
                    // Überdachung and Carport share one area and line pair; the Treppe keys below
                    // share another.
                    case "1610":
                    case "1611":
                        s.FlächenSignaturName = "1304";
                        s.LinienSignaturName = "2031";
                        break;
                    case "1620":
                    case "1621":
                    case "1622":
                        s.FlächenSignaturName = "1305";
                        s.LinienSignaturName = "2507";
                        break;
                    case "1630":
                        s.FlächenSignaturName = "1305";
                        s.LinienSignaturName = "2507";
                        break;
                    case "1640":
                        s.PunktSignaturName = "3531";
                        break;
                    case "1650":
                    case "1670":
                    case "1700":
                    case "1720":
                        s.FlächenSignaturName = "1305";
                        s.LinienSignaturName = "2507";
                        break;
                    case "1701":
                    case "1721":
                        s.LinienSignaturName = "2510";
                        s.PositionierungsregelLinie = "4003";
                        break;
                    case "1702":
                    case "1722":
                        s.LinienSignaturName = "2510";
                        s.PositionierungsregelLinie = "4002";
                        break;
                    case "1703":
                    case "1723":
                        s.LinienSignaturName = "2510";
                        break;
                    // Zaun, and Höckerlinie further down, also set a symbol repeated along the
                    // line together with its positioning rule.
                    case "1740":
                        s.LinienSignaturName = "2002";
                        s.PunktSignaturName = "3580";
                        s.LinenSymbolName = "3580";
                        s.PositionierungsregelSymboleAnLinien = "2030";
                        break;
                    case "1750":
                        s.FlächenSignaturName = "1330";
                        s.PunktSignaturName = "3532";
                        break;
                    case "1760":
                        s.PunktSignaturName = "3533";
                        break;
                    case "1761":
                        s.PunktSignaturName = "3534";
                        break;
                    case "1762":
                        s.PunktSignaturName = "3535";
                        break;
                    case "1770":
                        s.PunktSignaturName = "3536";
                        break;
                    case "1780":
                        s.FlächenSignaturName = "1525";
                        s.PunktSignaturName = "3529";
                        s.SchriftSignaturName = "4073";
                        break;
                    case "1781":
                        s.PunktSignaturName = "3537";
                        s.SchriftSignaturName = "4073";
                        break;
                    case "1782":
                        s.PunktSignaturName = "3539";
                        s.FlächenSignaturName = "1525";
                        break;
                    case "1783":
                        s.PunktSignaturName = "3540";
                        break;
                    case "1790":
                        s.LinienSignaturName = "2619";
                        break;
                    case "1791":
                        s.LinienSignaturName = "3636";
                        s.PunktSignaturName = "3636";
                        s.LinenSymbolName = "3636";
                        s.PositionierungsregelSymboleAnLinien = "2003";
                        break;
                    case "9999":
                        s.FlächenSignaturName = "1330";
                        s.FlächenSignaturName = "1410";
                        s.LinienSignaturName = "2518";
                        break;
                    default:
                        break;
                }
                return s;
            }
        }
        /// <summary>
        /// Only Art "BWF" with a bauwerksfunktion present yields a signature. Listed point-like
        /// keys map to fixed numbers, with 1762 and 1763 sharing one. Any other key gets a name
        /// composed from Objektart, Art and key; for example, key 1610 gives "51009_BWF_1610".
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string Art)
        {
            PPO_Signatur s = new PPO_Signatur();
            if (bauwerksfunktion != null)
            {
                if (Art == "BWF")
                {
                    string z = bauwerksfunktion.Schlüssel;
                    switch (z)
                    {
                        case "1640": s.Signatur = "3531"; break;
                        case "1750": s.Signatur = "3532"; break;
                        case "1760": s.Signatur = "3533"; break;
                        case "1761": s.Signatur = "3534"; break;
                        case "1762": s.Signatur = "3535"; break;
                        case "1763": s.Signatur = "3535"; break;
                        case "1770": s.Signatur = "3536"; break;
                        case "1780": s.Signatur = "3529"; break;
                        case "1781": s.Signatur = "3537"; break;
                        case "1782": s.Signatur = "3539"; break;
                        case "1783": s.Signatur = "3540"; break;
                        default:
                            s.Signatur = Objektart + "_" + Art + "_" + z;
                            break;
                    }
                }
            }
            return s;
        }
        /// <summary>
        /// Handles three Art values; any other returns an empty PTO_Signatur. For "BWF" the default
        /// is signature 4070 with the key's Beschreibung as text. Keys 1640, 1780, 1781 and 9999
        /// replace that text with fixed short texts, and the last three also set their own
        /// signatures.
        /// </summary>
        public override PTO_Signatur GetPtoSignatur(string Art)
        {
            PTO_Signatur s = new PTO_Signatur();
            if (Art == "BWF")
            {
                s.Signatur = "4070";
                if (bauwerksfunktion != null)
                {
                    FM_NAS_SchlüsselWerte q = bauwerksfunktion;
                    if (q != null)
                    {
                        s.Schriftinhalt = q.Beschreibung;
                        switch (q.Schlüssel)
                        {
                            case "1640":
                                s.Schriftinhalt = "Höhle“"; break;
                            case "1780":
                                s.Schriftinhalt = "Br“"; //Brunnen
                                s.Signatur = "4073";
                                break;
                            case "1781":
                                s.Schriftinhalt = "Br“"; //Brunnen
                                s.Signatur = "4073";
                                break;
                            case "9999":
                                s.Schriftinhalt = "sB“"; //Sonstige Bauwerke
                                s.Signatur = "4060";
                                break;
                            default:
                                break;
                        }
                    }

                }
            }
            else if (Art == "NAM")
            {
                // "NAM" uses signature 4107 and the name text; with no name, the text stays unset.
                s.Signatur = "4107";
                if (name != null)
                {
                    s.Schriftinhalt = name.Text;
                }
            }
            else if (Art == "FreierText")
            {
                // "FreierText" applies the same key rules as "BWF" but starts from signature 4107.
                // It falls back to the name text only when bauwerksfunktion is missing, so an
                // object with both gets the function text.
                s.Signatur = "4107";//white
                if (bauwerksfunktion != null)
                {
                    s.Schriftinhalt = bauwerksfunktion.Beschreibung;
                    string x = bauwerksfunktion.Schlüssel;
                    switch (x)
                    {
                        case "1640":
                            s.Schriftinhalt = "Höhle“"; break;
                        case "1780":
                            s.Schriftinhalt = "Br“"; //Brunnen
                            s.Signatur = "4073";//black
                            break;
                        case "1781":
                            s.Schriftinhalt = "Br“"; //Brunnen
                            s.Signatur = "4073";//black
                            break;
                        case "9999":
                            s.Schriftinhalt = "sB“"; //Sonstige Bauwerke
                            s.Signatur = "4060";
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    if (name != null)
                    {
                        s.Schriftinhalt = name.Text;
                    }
                }
            }
            return s;
        }
        /// <summary>
        /// Appends key and layer description to the base name. For example, key 1610 with base "B"
        /// gives "B_1610_" followed by BeschreibungFürLayername. Without bauwerksfunktion, the base
        /// name is returned unchanged.
        /// </summary>
        public override string LayerRing
        {
            get
            {
                string s = base.LayerRing;
                if (bauwerksfunktion != null)
                { s = s + "_" + bauwerksfunktion.Schlüssel + "_" + bauwerksfunktion.BeschreibungFürLayername; }
                return s;
            }
        }
        /// <summary>
        /// Creates a name label only when the object has a point position and a name, and has
        /// neither a text nor a point presentation object yet. In every other case nothing is
        /// added.
        /// </summary>
        public override void ErzeugeFehlendePräsentationsobjekte()
        {
            if (this.Position.Point != null)
            {
                if (!this.Hat_AP_PTO && !this.Hat_AP_PPO)
                {
                    if (this.name != null)
                    {
                        // The new label uses Art "NAM", which GetPtoSignatur answers with the name
                        // text. It is placed at the object's point coordinates and refers back to
                        // this object by id before it is registered.
                        IAP_PTO p1 = new AP_PTOExtra();
                        p1.art = "NAM";
                        p1.SetzeRechtsHoch(Position.Point.Rechts, Position.Point.Hoch);
                        p1.dientZurDarstellungVon.Add(id, this);
                        RegisterAP_PTO(p1);
                    }
                }
            }
        }

        /// <summary>
        /// Both properties go through the private getters, so the type code 51009 is kept in one
        /// place.
        /// </summary>
        public override string Objektart { get { return this.GetObjektartKennung(); } }
        public override string Objekt_Kurzbezeichnung { get { return this.GetKurzbezeichnung(); } }

    }
}
