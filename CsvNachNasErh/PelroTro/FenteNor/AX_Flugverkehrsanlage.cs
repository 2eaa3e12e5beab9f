/*
 * Object type 53007, an air-traffic facility, read from and written to NAS XML. AnalyseXML keeps
 * art, oberflaechenmaterial and name in fields and in _AlleAttribute, and passes any other element
 * to the base. LayerRing appends key and layer text from art and then from the surface material.
 * The signature methods use only art for symbols and only name or the FreierText tag for labels.
 */
using System.Text;
using System.Xml;

//AAA_XML_Objekt_Generator at 16.08.2010
namespace PelroTro.FenteNor
{
    /// <summary>
    /// Herausgeber: AdV
    /// 
    /// Flächen u.a. von Flugplätzen, Flugfeldern, Feldflugplätzen, Landestellen und Flugwerften. 
    /// 53007
    /// \class AX_Flugverkehrsanlage
    /// </summary>
    public sealed class AX_Flugverkehrsanlage
        : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Null until an "art" element is read; PosSignatur and GetPpoSignatur then return an empty
        /// result.
        /// </summary>
        public AX_Art_Flugverkehrsanlage art;

        /// <summary>
        /// Used only in LayerRing and Write_XML; no signature depends on the surface material.
        /// </summary>
        public AX_Oberflaechenmaterial_Flugverkehrsanlage oberflaechenmaterial;

        public FM_NAS_StringAttribut name;

        public AX_Flugverkehrsanlage()
            : this(true)
        {
        }
        public AX_Flugverkehrsanlage(bool Leer)
            : base(Leer)
        {
        }

        //------------------------------------------------------------------------
        //Test
        public AX_Flugverkehrsanlage(XmlNode xmlN)
            : base(false)
        { this.ReadXmlNodes("AX_Flugverkehrsanlage", xmlN); }

        //------------------------------------------------------------------------
        //Spezielle Parameter
        private string Sn_Objektart()
        {
            return "53007";
        }
        private string Sn_Objekt_Kurzbezeichnung()
        {
            return "";
        }
        //------------------------------------------------------------------------
        //Public Methoden
        public override void AnalyseXML(XmlNode xmlNN)
        {
            string nn = xmlNN.LocalName;

            // Elements are matched by LocalName. A repeated element overwrites its field, while
            // each instance is also passed to _AlleAttribute.Add.
            if (nn == "art")
            { art = new AX_Art_Flugverkehrsanlage(xmlNN, "ART"); this._AlleAttribute.Add(art); }
            else if (nn == "oberflaechenmaterial")
            { oberflaechenmaterial = new AX_Oberflaechenmaterial_Flugverkehrsanlage(xmlNN, "OFM"); this._AlleAttribute.Add(oberflaechenmaterial); }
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
                // Art comes before material, so key 1310 with material 1220 gives base + "_1310_"
                // + art text + "_1220_" + material text.
                if ((object)art != null) { att_ret = att_ret + "_" + art.Schlüssel + "_" + art.BeschreibungFürLayername; }
                if ((object)oberflaechenmaterial != null) { att_ret = att_ret + "_" + oberflaechenmaterial.Schlüssel + "_" + oberflaechenmaterial.BeschreibungFürLayername; }
                return att_ret;
            }
        }

        //------------------------------------------------------------------------
        //Write XML
        public override void Write_XML(StringBuilder xml_out)
        {
            xml_out.AppendLine("<adv:AX_Flugverkehrsanlage gml:id=\"" + id + "\">");
            // The base content is written before the attributes, in the order art,
            // oberflaechenmaterial, name.
            base.Write_XML(xml_out);
            if ((object)art != null) { art.Write_XML(xml_out); }
            if ((object)oberflaechenmaterial != null) { oberflaechenmaterial.Write_XML(xml_out); }
            if ((object)name != null) { name.Write_XML(xml_out); }
            xml_out.AppendLine("</adv:AX_Flugverkehrsanlage>");
        }

        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                FM_ALKIS_SignaturNummern ret = new FM_ALKIS_SignaturNummern();
                // There is no default branch, so a missing art or an unlisted key returns a result
                // with no signature set.
                if ((object)art != null)
                {
                    switch (art.Schlüssel)
                    {
                        // The three runway, taxiway and apron keys share area signature 1808 and
                        // get no point.
                        case "1310":
                        case "1320":
                        case "1330":
                            ret.FlächenSignaturName = "1808";
                            break;
                        // The helicopter landing site keeps the common area 1808 and adds point
                        // 3588, the same number GetPpoSignatur returns for it.
                        case "5531":
                            ret.FlächenSignaturName = "1808";
                            ret.PunktSignaturName = "3588";
                            break;
                    }
                }
                return ret;
            }
        }

        //------------------------------------------------------------------------
        //Abstrakte Methoden
        public override PPO_Signatur GetPpoSignatur(string Art)
        {
            PPO_Signatur ret = new PPO_Signatur();
            // A three-space tag is treated as "ART".
            if (Art == "   ") { Art = "ART"; }
            if (Art == "ART")
            {
                if ((object)art != null)
                {
                    switch (art.Schlüssel)
                    {
                        // Only 5531 has a point signature; all other keys leave Signatur unset.
                        case "5531":
                            ret.Signatur = "3588";
                            break;
                    }
                }
            }
            return ret;
        }
        public override PTO_Signatur GetPtoSignatur(string Art)
        {
            PTO_Signatur ret = new PTO_Signatur();
            // NAM sets 4107 even when name is missing, leaving Schriftinhalt unset.
            if (Art == "NAM")
            {
                ret.Signatur = "4107";
                if ((object)name != null)
                {
                    ret.Schriftinhalt = name.Text;
                }
            }
            else if (Art == "FreierText")
            {
                // FreierText gets signature 4170 but no text content; any other tag returns an
                // empty PTO_Signatur.
                ret.Signatur = "4170";
            }

            return ret;
        }

        /// <summary>
        /// Returns the fixed number from Sn_Objektart, the same for every instance.
        /// </summary>
        public override string Objektart
        {
            get { return Sn_Objektart(); }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get { return Sn_Objekt_Kurzbezeichnung(); }
        }

        //------------------------------------------------------------------------
        //Besonderes
        //------------------------------------------------------------------------
        #region Statik
        /*
        Objektart
        <axd:objektart>
            <axd:AX_Objektart>53007</axd:AX_Objektart>
        </axd:objektart>
*/
        #endregion
    }
}
