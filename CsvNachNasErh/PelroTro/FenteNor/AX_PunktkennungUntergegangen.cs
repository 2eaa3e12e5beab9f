/*
 * Reads a lapsed point identifier from XML: the identifier text and its kind become attributes
 * under the labels "PKN" and "ART", and all other elements go to AA_Objekt. The kind takes its
 * code table from AX_Art_Punktkennung. The object type and the empty short label are fixed.
 */
using System.Xml;

namespace PelroTro.FenteNor
{
    public sealed class AX_PunktkennungUntergegangen : AA_Objekt
    {
        #region Attribute
        public FM_NAS_StringAttribut punktkennung;
        public AX_Art_Punktkennung art;
        #endregion Attribute
        #region Konstruktoren
        public AX_PunktkennungUntergegangen() :
            this(true)
        { }
        public AX_PunktkennungUntergegangen(bool Leer) :
            base(Leer)
        { }
        /// <summary>
        /// The parameterless and bool constructors read nothing, so both fields stay null with
        /// them; only this constructor fills them from xmlN.
        /// </summary>
        public AX_PunktkennungUntergegangen(XmlNode xmlN) :
            base(false)
        {
            ReadXmlNodes("AX_PunktkennungUntergegangen", xmlN);
        }
        #endregion Konstruktoren
        #region Properties
        /// <summary>
        /// Matching uses the local name only. A repeated element overwrites the field and adds
        /// another entry to _AlleAttribute.
        /// </summary>
        public override void AnalyseXML(XmlNode xmlNN)
        {
            switch (xmlNN.LocalName)
            {
                case "punktkennung":
                    this.punktkennung = new FM_NAS_StringAttribut(xmlNN, "PKN");
                    this._AlleAttribute.Add(this.punktkennung);
                    break;
                case "art":
                    this.art = new AX_Art_Punktkennung(xmlNN, "ART");
                    this._AlleAttribute.Add(this.art);
                    break;
                default:
                    base.AnalyseXML(xmlNN);
                    break;
            }
        }

        private string getObjektart()
        {
            return "16002";
        }

        private string getObjekt_Kurzbezeichnung()
        {
            return "";
        }

        #endregion Properties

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
