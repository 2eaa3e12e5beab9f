/*
 * Builds one object of this kind from an XML node. The node constructor starts from the non-empty
 * base state and hands the element to ReadXmlNodes, which feeds its child nodes to AnalyseXML.
 * Only positionierungsregel is handled here, and every other child goes to the base class.
 * Objektart and Objekt_Kurzbezeichnung return fixed values.
 */
using System;
using System.Xml;
using PelroTro.FenteNor;



namespace PelroTro.FenteNor
{
    #region AP_Darstellung

    /// <summary>
    /// Klasse AP_Darstellung Erläuterung.
    /// </summary>
    [Serializable]
    public sealed class AP_Darstellung : AP_GPO
    {
        #region AP_Darstellung.

        public FM_NAS_StringAttribut positionierungsregel;

        public AP_Darstellung()
            : this(true)
        {
        }

        public AP_Darstellung(Boolean Leer)
            : base(Leer)
        {
        }

        public AP_Darstellung(System.Xml.XmlNode xmlN)
            : this(false)
        {
            ReadXmlNodes("AP_Darstellung", xmlN);
        }

        public override void AnalyseXML(XmlNode xmlNN)
        {
            string s = xmlNN.LocalName;
            switch (s)
            {
                // A repeated positionierungsregel child replaces the earlier value rather than
                // adding to it. The attribute is tagged with the short code PNR.
                case "positionierungsregel": positionierungsregel = new FM_NAS_StringAttribut(xmlNN, "PNR"); break;
                default: base.AnalyseXML(xmlNN); break;
            }
        }
        #endregion AP_Darstellung.

        private string my_Objektart()
        {
            return "02350";
        }

        private string my_Objekt_Kurzbezeichnung()
        {
            return "";
        }

        #region Memberrs von FM_NAS_ISerialize

        public override string Objektart
        {
            get { return my_Objektart(); }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get { return my_Objekt_Kurzbezeichnung(); }
        }

        #endregion Memberrs von FM_NAS_ISerialize
    }
    #endregion AP_Darstellung
}
