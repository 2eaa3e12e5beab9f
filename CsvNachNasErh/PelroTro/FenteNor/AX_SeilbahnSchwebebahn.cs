/*
 * Object type 53005, a cable car or suspension railway, read from and written to NAS XML with the
 * optional attributes bahnkategorie and name. AnalyseXML stores these in fields and in
 * _AlleAttribute and passes other elements to the base. PosSignatur turns the category key into a
 * line with a symbol along it. GetPpoSignatur never sets a point signature, and GetPtoSignatur
 * labels the name or a free text.
 */
using System.Text;
using System.Xml;

//AAA_XML_Objekt_Generator at 16.08.2010
namespace PelroTro.FenteNor
{
    /// <summary>
    /// Herausgeber: AdV
    /// 
    /// Seilbahnen, Schwebebahnen und Seilaufzüge, auf denen die Fahrzeuge an Seilen aufgehängt sind und für deren Bewegung ein- oder mehrere Seile dienen. 
    /// 53005
    /// \class AX_SeilbahnSchwebebahn
    /// </summary>
    public sealed class AX_SeilbahnSchwebebahn
        : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// The only input to LayerRing and PosSignatur beyond the base; when it is null, both fall
        /// back to their plain results.
        /// </summary>
        public AX_Bahnkategorie_SeilbahnSchwebebahn bahnkategorie;

        public FM_NAS_StringAttribut name;

        public AX_SeilbahnSchwebebahn()
            : this(true)
        {
        }
        public AX_SeilbahnSchwebebahn(bool Leer)
            : base(Leer)
        {
        }

        //------------------------------------------------------------------------
        //Test
        public AX_SeilbahnSchwebebahn(XmlNode xmlN)
            : base(false)
        { this.ReadXmlNodes("AX_SeilbahnSchwebebahn", xmlN); }

        //------------------------------------------------------------------------
        //Spezielle Parameter
        private string Sn_Objektart()
        {
            return "53005";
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

            // Matching is by LocalName; other elements, including any art, are passed to the base.
            if (nn == "bahnkategorie")
            { bahnkategorie = new AX_Bahnkategorie_SeilbahnSchwebebahn(xmlNN, "BKT"); this._AlleAttribute.Add(bahnkategorie); }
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
                // Without a category, the base layer name is returned unchanged; with key 2300, it
                // becomes base + "_2300_" + the layer text.
                if ((object)bahnkategorie != null)
                {
                    att_ret = att_ret + "_" + bahnkategorie.Schlüssel + "_" + bahnkategorie.BeschreibungFürLayername;
                }
                return att_ret;
            }
        }

        //------------------------------------------------------------------------
        //Write XML
        public override void Write_XML(StringBuilder xml_out)
        {
            xml_out.AppendLine("<adv:AX_SeilbahnSchwebebahn gml:id=\"" + id + "\">");
            base.Write_XML(xml_out);
            // Base content is written first, then bahnkategorie, then name, each only when set.
            if ((object)bahnkategorie != null) { bahnkategorie.Write_XML(xml_out); }
            if ((object)name != null) { name.Write_XML(xml_out); }
            xml_out.AppendLine("</adv:AX_SeilbahnSchwebebahn>");
        }

        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                FM_ALKIS_SignaturNummern ret = new FM_ALKIS_SignaturNummern();
                // A missing category or an unlisted key returns a result with no signature set,
                // since the switch has no default.
                if ((object)bahnkategorie != null)
                {
                    switch (bahnkategorie.Schlüssel)
                    {
                        case "2100":
                        case "2200":
                            ret.LinienSignaturName = "2001";
                            ret.LinenSymbolName = "3642";
                            ret.PositionierungsregelSymboleAnLinien = "2004";
                            break;
                        // Sessellift and Schlepplift share symbol 3643 under the default placement
                        // rule 2004.
                        case "2300":
                        case "2400":
                            ret.LinienSignaturName = "2001";
                            ret.LinenSymbolName = "3643";
                            ret.PositionierungsregelSymboleAnLinien = "2004";
                            break;
                        // Schwebebahn is the only category with placement rule 2005.
                        case "2500":
                            ret.LinienSignaturName = "2001";
                            ret.LinenSymbolName = "3644";
                            ret.PositionierungsregelSymboleAnLinien = "2005";
                            break;
                        // Materialseilbahn gets its own symbol 3645 under rule 2004.
                        case "2600":
                            ret.LinienSignaturName = "2001";
                            ret.LinenSymbolName = "3645";
                            ret.PositionierungsregelSymboleAnLinien = "2004";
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
            // Returns an empty PPO_Signatur for every tag.
            return new PPO_Signatur();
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
                // FreierText sets 4170 without any text; any other tag returns an empty
                // PTO_Signatur.
                ret.Signatur = "4170";
            }

            return ret;
        }

        /// <summary>
        /// Returns the fixed number from Sn_Objektart for every instance.
        /// </summary>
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
