using System.Text;
using System.Xml;

//AAA_XML_Objekt_Generator at 16.08.2010
namespace PelroTro.FenteNor
{
    /// <summary>
    /// Herausgeber: AdV
    /// 
    /// Aufgabe des Informationsbereichs Wasser ist die länderübergreifende Bereit-stellung von Eckdaten zum Wasserkreislauf. Diese umfassen an natürlichen Objekten z.B. Flussgebietseinheiten/Einzugsgebiete, Gewässer, Wasserscheiden und Wasserspiegelhöhen sowie an künstlichen Objekten in erster Linie Bestandteile der Wasserbauwerke. u.a. Wasserspiegelhöhen an Pegeln, Seen. 
    /// 57001
    /// \class AX_Wasserspiegelhoehe
    /// </summary>
    public sealed class AX_Wasserspiegelhoehe
        : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// This is the only own attribute, and it stays null unless AnalyseXML met
        /// hoeheDesWasserspiegels. Without a LayerRing override, the layer name is the base one.
        /// </summary>
        public FM_NAS_RealAttribut hoeheDesWasserspiegels;

        public AX_Wasserspiegelhoehe()
            : this(true)
        {
        }
        public AX_Wasserspiegelhoehe(bool Leer)
            : base(Leer)
        {
        }

        //------------------------------------------------------------------------
        //Test
        public AX_Wasserspiegelhoehe(XmlNode xmlN)
            : base(false)
        { this.ReadXmlNodes("AX_Wasserspiegelhoehe", xmlN); }

        //------------------------------------------------------------------------
        //Spezielle Parameter
        private string Sn_Objektart()
        {
            return "57001";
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

            // A repeated element replaces the field while both instances remain in _AlleAttribute.
            // Other names go to the base class.
            if (nn == "hoeheDesWasserspiegels")
            { hoeheDesWasserspiegels = new FM_NAS_RealAttribut(xmlNN, "HWS"); this._AlleAttribute.Add(hoeheDesWasserspiegels); }
            else
            { base.AnalyseXML(xmlNN); }
        }

        //------------------------------------------------------------------------
        //Write XML
        public override void Write_XML(StringBuilder xml_out)
        {
            xml_out.AppendLine("<adv:AX_Wasserspiegelhoehe gml:id=\"" + id + "\">");
            base.Write_XML(xml_out);
            // The height follows the base content and is omitted when it was never read.
            if ((object)hoeheDesWasserspiegels != null)
            { hoeheDesWasserspiegels.Write_XML(xml_out); }
            xml_out.AppendLine("</adv:AX_Wasserspiegelhoehe>");
        }

        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                FM_ALKIS_SignaturNummern ret = new FM_ALKIS_SignaturNummern();
                // The point is always 3623, because no attribute is consulted.
                ret.PunktSignaturName = "3623";
                return ret;
            }
        }

        public override PPO_Signatur GetPpoSignatur(string Art)
        {
            // Art is ignored, and every request gets symbol 3623, matching PosSignatur.
            return new PPO_Signatur() { Signatur = "3623" };
        }
        public override PTO_Signatur GetPtoSignatur(string Art)
        {
            PTO_Signatur ret = new PTO_Signatur();
            // Any Art other than HWS keeps this default 4070 and gets no text.
            ret.Signatur = "4070";  //Standard
            if (Art == "HWS")
            {
                ret.Signatur = "4102";
                // Text is copied only when both the attribute and its Text are non-null; otherwise
                // Schriftinhalt keeps its initial value. The Statik sample pairs signature 4102
                // with text 4.62m.
                if ((object)hoeheDesWasserspiegels != null)
                { if ((object)hoeheDesWasserspiegels.Text != null) { ret.Schriftinhalt = hoeheDesWasserspiegels.Text; } }
            }
            return ret;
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
        <axd:advStandardModell>
          <axd:DarstellungsprioritaetWert>
            <axd:wert>2700</axd:wert>
          </axd:DarstellungsprioritaetWert>
          <axd:DQMitDatenerhebung>
            <gml:interpolationType>
              <axd:DQIndirekteEingabe>
                <axd:herkunft>
                  <axd:LI_Lineage>
                    <axd:statement>Objekte in der ALK allgemein: Neu eingetragene Objekte/Inhalt --> 2.4.2 Verband deutscher Vermessungsingenieure DVW-Arbeitskreis 3 - Datenbasis WaterML im INSPIRE-Hydrografie-Thema # (INIT)</axd:statement>
                  </axd:LI_Lineage>
                </axd:herkunft>
              </axd:DQIndirekteEingabe>
            </gml:interpolationType>
          </axd:DQMitDatenerhebung>
          <axd:advDarstellung>
            <axd:AX_DarstellungSymbol>
              <axd:layer>_3623_Wasserstand, bezog. auf verschiedene Winterlegungs-, Nullhöhen und auf Pegelnullpunkt</axd:layer>
              <axd:signaturnummer>3623</axd:signaturnummer>
              <axd:drehwinkel>0</axd:drehwinkel>
              <axd:skalierung>1</axd:skalierung>
              <axd:darstellungsprioritaet>2700</axd:darstellungsprioritaet>
              <!--Optional:-->
              <axd:position uom="urn:adv:uom:m" srsName="EPSG:25832">
                <gml:Point gml:id="P432">
                  <gml:pos>429940.841 5557041.806</gml:pos>
                </gml:Point>
              </axd:position>
            </axd:AX_DarstellungSymbol>
            <axd:AX_DarstellungText>
              <axd:layer>_3623_Wasserstand, bezog. auf verschiedene Winterlegungs-, Nullhöhen und auf Pegelnullpunkt</axd:layer>
              <axd:zeichenkette>4.62m</axd:zeichenkette>
              <axd:schriftinhalt>4.62m</axd:schriftinhalt>
              <axd:skalierung>1</axd:skalierung>
              <axd:signaturnummer>4102</axd:signaturnummer>
              <axd:richtung>0</axd:richtung>
              <axd:darstellungsprioritaet>2700</axd:darstellungsprioritaet>
              <axd:Schriftfeld xml:space="default">
                <axd:position uom="urn:adv:uom:m" srsName="EPSG:25832">
                  <gml:Point gml:id="P43342">
                    <gml:pos>429936.861 5557040.716</gml:pos>
                  </gml:Point>
                </axd:position>
              </axd:Schriftfeld>
            </axd:AX_DarstellungText>
          </axd:advDarstellung>
        </axd:advStandardModell>
        */
        #endregion
    }
}
