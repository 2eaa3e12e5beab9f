using System.Text;
using System.Xml;

//Created by FM_NAS_Code_VSTS_Example at 21.08.2014 10:11:10

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Herausgeber: AdV 
    /// \bezug{Siehe XPlanung: http://pro.arcgis.com/en/pro-app/help/data/appendices/appendix-xplanung-data-model-data-mapping.htm}
    ///  
    /// Die Firstlinie ist die Schnittlinie der beiden Dachflächen eines geneigten Daches und stellt die Oberkante der Dachkonstruktion dar. Ein einfaches geneigtes Dach verfügt somit nur über eine Firstlinie, die zwangsläufig eine lange parallele Frontlinie zu der Wand aufweist. Gerade bei trapezförmigen Dachflächen ist die Firstlinie zugleich auch oft eine Attikalinie.
    /// 
    /// Objektart 31004
    /// \class AX_Firstlinie
    /// </summary>
    public sealed class AX_Firstlinie
        : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
       /// <summary>
       /// The parameterless constructor makes an empty object by passing true for Leer. The XmlNode
       /// constructor passes false and reads the AX_Firstlinie element.
       /// </summary>
       public AX_Firstlinie()
            : this(true)
        {
        }
        public AX_Firstlinie(bool Leer)
            : base(Leer)
        {
        }

        //------------------------------------------------------------------------
        //Test
        public AX_Firstlinie(XmlNode xmlN)
            : base(false)
        { this.ReadXmlNodes("AX_Firstlinie", xmlN); }

        //------------------------------------------------------------------------
        //Spezielle Parameter
        private string Sn_Objektart()
        {
            // Object type number written as the objektart code. It matches the value shown in the
            // Statik region below.
            return "31004";
        }
        private string Sn_Objekt_Kurzbezeichnung()
        {
            return "";
        }

        //------------------------------------------------------------------------
        //Write XML
        public override void Write_XML(StringBuilder xml_out)
        {
            xml_out.AppendLine("<adv:AX_Firstlinie gml:id=\"" + id + "\">");
            // Only base content goes between the tags, because this type reads no attributes of
            // its own.
            base.Write_XML(xml_out);

            xml_out.AppendLine("</adv:AX_Firstlinie>");
        }

        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                FM_ALKIS_SignaturNummern ret = new FM_ALKIS_SignaturNummern();
                // This is always line signature 2303, because no attribute exists that could
                // select another.
                ret.LinienSignaturName = "2303";
                return ret;
            }
        }

        //------------------------------------------------------------------------
        //Abstrakte Methoden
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
            <axd:AX_Objektart>31004</axd:AX_Objektart>
        </axd:objektart>
        */
        #endregion
    }
}
