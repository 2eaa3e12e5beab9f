/*
 * Represents an economic unit with no attributes of its own, so every XML element is handled by
 * AA_ZUSO. Writing wraps the base class output in an adv:AX_WirtschaftlicheEinheit element that
 * carries the object's id.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    public sealed class AX_WirtschaftlicheEinheit : AA_ZUSO
    {
        #region Attribute
        #endregion Attribute

        #region Konstruktoren

        public AX_WirtschaftlicheEinheit() :
            this(true)
        { }
        public AX_WirtschaftlicheEinheit(bool Leer) :
            base(Leer)
        { }
        public AX_WirtschaftlicheEinheit(XmlNode xmlN) :
            base(false)
        {
            ReadXmlNodes("AX_WirtschaftlicheEinheit", xmlN);
        }
        #endregion Konstruktoren

        #region Properties

        /// <summary>
        /// Objektart and Objekt_Kurzbezeichnung return these fixed values for every instance.
        /// </summary>
        private string getObjektart()
        {
            return "75002";
        }

        private string getObjekt_Kurzbezeichnung()
        {
            return "";
        }



        #endregion Properties

        #region Methoden

        #region zum NAS-XML


        /// <summary>
        /// Unlike AX_KommunalesGebiet, this override takes no indentation string, so none is passed
        /// down to the base class output.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out)
        {
            xml_out.AppendLine("<adv:AX_WirtschaftlicheEinheit gml:id=\"" + this.id + "\">");
            base.Write_XML(xml_out);
            xml_out.AppendLine("</adv:AX_WirtschaftlicheEinheit>");
        }
        #endregion zum NAS-XML

        #endregion Methoden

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
