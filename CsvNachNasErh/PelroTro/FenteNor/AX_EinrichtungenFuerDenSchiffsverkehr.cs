/*
 * Object type 53008, a shipping-traffic facility, read from and written to NAS XML and given map
 * signatures. AnalyseXML takes one child element, keeps art, kilometerangabe and name both in
 * fields and in _AlleAttribute, and hands any other element to the base. LayerRing, PosSignatur
 * and GetPpoSignatur all branch on art.Schlüssel. GetPtoSignatur picks a text signature by the
 * short tag KMA or NAM and fills it from the matching attribute. Write_XML emits the id, then the
 * base content, then whichever of the three attributes are set.
 */
using System.Text;
using System.Xml;

//AAA_XML_Objekt_Generator at 16.08.2010
namespace PelroTro.FenteNor
{
    /// <summary>
    /// Herausgeber: AdV
    /// 
    /// Bauwerke oder Einrichtungen, die für bzw. in der Nähe von Anlegeplätzen, Wasserumschlagsplätzen, Verladeplätzen, Sportboothäfen oder Fähranlegestellen angelegt wurden bzw. sich dort befinden. Hierzu gehören Kais, Schiffsbrücken und -landungen, eingetiefte Hafenbecken, Schwimm- oder Hafenbrücken, Häfen, Dalben, Poller, Duckdalben und Reede. 
    /// 53008
    /// \class AX_EinrichtungenFuerDenSchiffsverkehr
    /// </summary>
    public sealed class AX_EinrichtungenFuerDenSchiffsverkehr
        : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Set only in AnalyseXML; it stays null when the XML has no art element, and every reader
        /// checks for that.
        /// </summary>
        public AX_Art_EinrichtungenFuerDenSchiffsverkehr art;

        /// <summary>
        /// Read with the short tag "KMA", the same tag GetPtoSignatur tests to place its text.
        /// </summary>
        public FM_NAS_RealAttribut kilometerangabe;

        /// <summary>
        /// Read with the short tag "NAM"; its Text becomes the label content in GetPtoSignatur.
        /// </summary>
        public FM_NAS_StringAttribut name;

        /// <summary>
        /// Chains to the bool constructor with Leer set to true; the XmlNode constructor passes
        /// false instead and then reads the node.
        /// </summary>
        public AX_EinrichtungenFuerDenSchiffsverkehr()
            : this(true)
        {
        }
        /// <summary>
        /// Leer is only forwarded to the base; this class itself does nothing with it.
        /// </summary>
        public AX_EinrichtungenFuerDenSchiffsverkehr(bool Leer)
            : base(Leer)
        {
        }

        //------------------------------------------------------------------------
        //Test
        public AX_EinrichtungenFuerDenSchiffsverkehr(XmlNode xmlN)
            : base(false)
        { this.ReadXmlNodes("AX_EinrichtungenFuerDenSchiffsverkehr", xmlN); }

        //------------------------------------------------------------------------
        //Spezielle Parameter
        private string Sn_Objektart()
        {
            // The same fixed object type number as in the Statik region of sibling types;
            // Objektart returns it.
            return "53008";
        }
        private string Sn_Objekt_Kurzbezeichnung()
        {
            return "";
        }
        //------------------------------------------------------------------------
        //Public Methoden
        public override void AnalyseXML(XmlNode xmlNN)
        {
            // LocalName drops any namespace prefix, so an "adv:art" element matches "art".
            string nn = xmlNN.LocalName;

            // A recognised element always creates a new attribute object; if it repeats, the field
            // keeps the last one, while each one is passed to _AlleAttribute.Add.
            if (nn == "art")
            { art = new AX_Art_EinrichtungenFuerDenSchiffsverkehr(xmlNN, "ART"); this._AlleAttribute.Add(art); }
            else if (nn == "kilometerangabe")
            { kilometerangabe = new FM_NAS_RealAttribut(xmlNN, "KMA"); this._AlleAttribute.Add(kilometerangabe); }
            else if (nn == "name")
            { name = new FM_NAS_StringAttribut(xmlNN, "NAM"); this._AlleAttribute.Add(name); }
            else
            { base.AnalyseXML(xmlNN); }
        }

        public override string LayerRing
        {
            get
            {
                string att_ret = base.LayerRing;
                // Appends key and layer text to the base name: with art key 1410 the result is
                // base + "_1410_" + art.BeschreibungFürLayername. Without art, the base name is
                // returned unchanged.
                if ((object)art != null) { att_ret = att_ret + "_" + art.Schlüssel + "_" + art.BeschreibungFürLayername; }
                return att_ret;
            }
        }

        //------------------------------------------------------------------------
        //Write XML
        public override void Write_XML(StringBuilder xml_out)
        {
            // The opening tag carries the object id, and the closing tag written at the end must
            // use the same element name.
            xml_out.AppendLine("<adv:AX_EinrichtungenFuerDenSchiffsverkehr gml:id=\"" + id + "\">");
            base.Write_XML(xml_out);

            // Attributes are written after the base content, in the order art, kilometerangabe,
            // name, and only when they are set.
            if ((object)art != null) { art.Write_XML(xml_out); }
            if ((object)kilometerangabe != null) { kilometerangabe.Write_XML(xml_out); }
            if ((object)name != null) { name.Write_XML(xml_out); }
            xml_out.AppendLine("</adv:AX_EinrichtungenFuerDenSchiffsverkehr>");
        }

        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                FM_ALKIS_SignaturNummern ret = new FM_ALKIS_SignaturNummern();
                string s;
                // Without art the key "0000" is used; it matches no case, so the default branch
                // applies.
                if ((object)art != null) { s = art.Schlüssel; }
                else { s = "0000"; }
                switch (s)
                {
                    case "1410": ret.PunktSignaturName = "3589";      //Bake
                        break;                  
                    case "1420": ret.PunktSignaturName = "3590";      //Leuchtfeuer
                        break;
                    case "1430": ret.PunktSignaturName = "3556";      //Kilometerstein
                        break;
                    case "1440": ret.PunktSignaturName = "3583";      //Tafel an Gewässern
                        break;
                    case "1450": ret.PunktSignaturName = "3584";      //Pricke
                        break;
                    // Anleger gets area and line signatures but no point signature; it is the only
                    // listed key without one.
                    case "1460": ret.FlächenSignaturName = "1544";     //Anleger
                        ret.LinienSignaturName = "1544";
                        break;
                    case "9999": ret.FlächenSignaturName = "1544";        //Sonstiges
                        ret.PunktSignaturName = "3640";
                        break;
                    default:
                        ret.FlächenSignaturName = "1410";
                        ret.LinienSignaturName = "2518";
                        break;
                }
                return ret;
            }
        }

        //------------------------------------------------------------------------
        //Abstrakte Methoden
        public override PPO_Signatur GetPpoSignatur(string Art)
        {
            PPO_Signatur ret = new PPO_Signatur();
            // A tag of three spaces is treated exactly like "ART".
            if (Art == "   ") { Art = "ART"; }
            if (Art == "ART")
            {
                if ((object)art != null)
                {
                    // Uses the same point numbers as PosSignatur for 1410 to 1450 and 9999. For
                    // 1460, an unknown key, a missing art or any other tag, Signatur is left
                    // unset.
                    switch (art.Schlüssel)
                    {
                        case "1410":
                            ret.Signatur = "3589";
                            break;
                        case "1420":
                            ret.Signatur = "3590";
                            break;
                        case "1430":
                            ret.Signatur = "3556";
                            break;
                        case "1440":
                            ret.Signatur = "3583";
                            break;
                        case "1450":
                            ret.Signatur = "3584";
                            break;
                        case "9999":
                            ret.Signatur = "3640";
                            break;                     
                    }
                }
            }
            return ret;
        }
        public override PTO_Signatur GetPtoSignatur(string Art)
        {
            PTO_Signatur ret = new PTO_Signatur();
            // KMA always sets signature 4101, even when kilometerangabe is missing, in which case
            // Schriftinhalt stays unset; NAM does the same with 4081. Any other tag returns an
            // empty PTO_Signatur.
            if (Art == "KMA")
            {
                ret.Signatur = "4101";
                if ((object)kilometerangabe != null)
                {
                    ret.Schriftinhalt = kilometerangabe.Text;
                }
            }
            else if (Art == "NAM")
            {
                ret.Signatur = "4081";
                if ((object)name != null)
                {
                    ret.Schriftinhalt = name.Text;
                }
            }
            return ret;
        }

        public override string Objektart
        {
            get { return Sn_Objektart(); }
        }
        public override string Objekt_Kurzbezeichnung
        {
            get { return Sn_Objekt_Kurzbezeichnung(); }
        }
    }
}
