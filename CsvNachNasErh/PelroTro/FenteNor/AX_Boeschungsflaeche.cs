/*
 * Represents a Böschungsfläche object with no attributes of its own. Parsing and writing defer
 * entirely to the base class apart from the wrapping element. Its text label is taken from the
 * first object in _istTeilVon whose Objektart is 61001.
 */
using System;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    ///
    ///NAS-Objektart: AX_Boeschungsflaeche
    ///
    ///Spezifikation: 1416
    ///
    ///Version: 6.0 Freigeschaltete Version
    ///
    ///Beschreibung:  
    ///
    ///'Böschungsfläche' ist ein Objekt zur Kennzeichnung der Böschungsfläche in einem Digitalen Geländemodell.
    ///
    ///extending 
    ///FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    ///
    /// </summary>
    public sealed class AX_Boeschungsflaeche : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        public AX_Boeschungsflaeche()
            : this(true)
        {
        }
        public AX_Boeschungsflaeche(bool Leer)
            : base(Leer)
        {
        }
        public AX_Boeschungsflaeche(System.Xml.XmlNode xmlN)
            : this(false)
        {
            ReadXmlNodes("AX_Boeschungsflaeche", xmlN);
        }
        /// <summary>
        /// All child elements, including unknown ones, are handled by the base class.
        /// </summary>
        public override void AnalyseXML(System.Xml.XmlNode xmlNN)
        {
            base.AnalyseXML(xmlNN);
        }

        private string GetObjektartKennung()
        {
            return "61002";
        }

        private string GetKurzbezeichnung()
        {
            return "";
        }

        /// <summary>
        /// Only the wrapping element carrying the id is added around the base content.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out)
        {
            xml_out.AppendLine("<adv:AX_Boeschungsflaeche gml:id=\"" + this.id + "\">");
            base.Write_XML(xml_out);
            xml_out.AppendLine("</adv:AX_Boeschungsflaeche>");
        }

        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                FM_ALKIS_SignaturNummern z = new FM_ALKIS_SignaturNummern();
                z.LinienSignaturName = "2531";
                return z;
            }
        }
        /// <summary>
        /// Returns an empty PPO_Signatur for every Art.
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string Art)
        {
            PPO_Signatur s = new PPO_Signatur();
            return s;
        }
        /// <summary>
        /// Walks the objects of _istTeilVon and, at the first one reporting Objektart 61001, casts
        /// it to AX_BoeschungKliff and returns that object's label for the same Art. With no
        /// _istTeilVon or no match, an empty PTO_Signatur is returned. The cast requires any object
        /// reporting 61001 to be an AX_BoeschungKliff, or it throws InvalidCastException.
        /// </summary>
        public override PTO_Signatur GetPtoSignatur(string Art)
        {
            PTO_Signatur s = new PTO_Signatur();
            if (this._istTeilVon != null)
            {
                foreach (IAA_Objekt o in this._istTeilVon.Objekte)
                {
                    if (o.Objektart == "61001")
                    {
                        AX_BoeschungKliff obj = (AX_BoeschungKliff)o;
                        s = obj.GetPtoSignatur(Art);
                        break;
                    }
                }
            }
            return s;
        }

        public override string Objektart { get { return this.GetObjektartKennung(); } }
        public override string Objekt_Kurzbezeichnung { get { return this.GetKurzbezeichnung(); } }
    }
}
