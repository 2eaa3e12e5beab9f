/*
 * Object type 53006, a track, read from and written to NAS XML with four optional attributes: art,
 * bahnkategorie, lageZurOberflaeche and name. AnalyseXML stores each recognised element in its
 * field and in _AlleAttribute and passes other elements to the base. PosSignatur combines the
 * three coded attributes into area, line and line-symbol signatures, with bahnkategorie choosing
 * the branch, lageZurOberflaeche choosing the line and art adding an area only under a known
 * category. GetPpoSignatur looks at art alone, and GetPtoSignatur labels only the name.
 */
using System.Text;
using System.Xml;

//AAA_XML_Objekt_Generator at 16.08.2010
namespace PelroTro.FenteNor
{
    /// <summary>
    /// Herausgeber: AdV
    /// 
    /// \bezug{Attributart anlass (Attribut) [0..1]}
    /// Der Anlass gibt die Information darüber an, warum das Objekt in die Objektart eingefügt wurde.
    /// 
    /// \bezug{Attributart bahnkategorie (Attribut) [0..1]}
    /// Die Bahnkategorie beschreibt die Kategorie, welcher die Bahn zugeordnet werden soll.
    /// 
    /// \bezug{Attributart name (Attribut) [0..1]}
    /// 'Name' ist die Bezeichnung eines Objektes.
    /// 
    /// Gleis ist ein Fahrweg 1. Ordnung für schienengebundene Verkehrsmittel, das aus verlegten Schienen besteht. Für die jeweils zugrundeliegenden Bahnkategorien gelten die Normungen für Haupt- und Nebengleise der Eisenbahn mit einer Breite von 1435 mm bzw. von 600 mm und mehr.
    /// 53006
    /// \class AX_Gleis
    /// </summary>
    public sealed class AX_Gleis
        : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Its key 1200 yields area 1541 in PosSignatur only when bahnkategorie is also set, and
        /// point 3587 in GetPpoSignatur in every case.
        /// </summary>
        public AX_Art_Gleis art;

        /// <summary>
        /// The main switch of PosSignatur is driven by this field; when it is null, the default
        /// branch applies regardless of the other fields.
        /// </summary>
        public AX_Bahnkategorie_Gleis bahnkategorie;

        public AX_LageZurOberflaeche_Gleis lageZurOberflaeche;

        /// <summary>
        /// Read with tag "NAM" and placed as a label with signature 4107.
        /// </summary>
        public FM_NAS_StringAttribut name;

        /// <summary>
        /// Chains to the bool constructor with Leer set to true.
        /// </summary>
        public AX_Gleis()
            : this(true)
        {
        }
        /// <summary>
        /// Leer is only forwarded to the base constructor.
        /// </summary>
        public AX_Gleis(bool Leer)
            : base(Leer)
        {
        }

        //------------------------------------------------------------------------
        //Test
        public AX_Gleis(XmlNode xmlN)
            : base(false)
        {
            { this.ReadXmlNodes("AX_Gleis", xmlN); }
        }

        //------------------------------------------------------------------------
        //Spezielle Parameter
        private string Sn_Objektart()
        {
            // The fixed object type number returned by Objektart.
            return "53006";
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

            // Each recognised element creates a new attribute with its short tag (ART, BKT, OFL,
            // NAM); a repeated element overwrites the field.
            if (nn == "art")
            { art = new AX_Art_Gleis(xmlNN, "ART"); this._AlleAttribute.Add(art); }
            else if (nn == "bahnkategorie")
            { bahnkategorie = new AX_Bahnkategorie_Gleis(xmlNN, "BKT"); this._AlleAttribute.Add(bahnkategorie); }
            else if (nn == "lageZurOberflaeche")
            { lageZurOberflaeche = new AX_LageZurOberflaeche_Gleis(xmlNN, "OFL"); this._AlleAttribute.Add(lageZurOberflaeche); }
            else if (nn == "name")
            { name = new FM_NAS_StringAttribut(xmlNN, "NAM"); this._AlleAttribute.Add(name); }
            else
            { base.AnalyseXML(xmlNN); }
        }

        public override string LayerRing
        {
            get
            {
                // Starts from the base layer name and appends only those coded attributes that are
                // set.
                string att_ret = base.LayerRing;
                // Order is art, then bahnkategorie, then lageZurOberflaeche, so art 1200 with
                // category 1100 gives base + "_1200_…_1100_…".
                if ((object)art != null) { att_ret = att_ret + "_" + art.Schlüssel + "_" + art.BeschreibungFürLayername; }
                if ((object)bahnkategorie != null) { att_ret = att_ret + "_" + bahnkategorie.Schlüssel + "_" + bahnkategorie.BeschreibungFürLayername; }
                if ((object)lageZurOberflaeche != null) { att_ret = att_ret + "_" + lageZurOberflaeche.Schlüssel + "_" + lageZurOberflaeche.BeschreibungFürLayername; }
                return att_ret;
            }
        }

        //------------------------------------------------------------------------
        //Write XML
        public override void Write_XML(StringBuilder xml_out)
        {
            // Base content comes before the attributes, and the attributes are written in the same
            // order as in LayerRing, followed by name.
            xml_out.AppendLine("<adv:AX_Gleis gml:id=\"" + id + "\">");
            base.Write_XML(xml_out);
            if ((object)art != null) { art.Write_XML(xml_out); }
            if ((object)bahnkategorie != null) { bahnkategorie.Write_XML(xml_out); }
            if ((object)lageZurOberflaeche != null) { lageZurOberflaeche.Write_XML(xml_out); }
            if ((object)name != null) { name.Write_XML(xml_out); }
            xml_out.AppendLine("</adv:AX_Gleis>");
        }

        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                // A new result is built on each read, so callers get independent objects.
                FM_ALKIS_SignaturNummern ret = new FM_ALKIS_SignaturNummern();

                string s1, s2;

                // Art is looked at only inside this check; without bahnkategorie, s1 becomes
                // "0000" and the default branch ignores art.
                if ((object)bahnkategorie != null)
                {
                    s1 = bahnkategorie.Schlüssel;
                    if ((object)art != null)
                    {
                        s2 = art.Schlüssel;
                        switch (s2)
                        {
                            // Area 1541 survives only if s1 then matches one of the listed
                            // categories; an unknown category reaches the default branch, which
                            // overwrites it with 1410.
                            case "1200":
                                ret.FlächenSignaturName = "1541";
                                break;
                        }
                    }
                }
                else
                { s1 = "0000"; }
                // The first group draws only a line; the second group draws a line plus a symbol
                // along it.
                switch (s1)
                {
                    case "1100": //Eisenbahn
                    case "1102": //Güterverkehr
                    case "1104": //S-Bahn
                    case "1200": //Stadtbahn
                    case "1202": //U-Bahn
                    case "1400": //Museumsbahn
                    case "1500": //Bahn im Freizeitpark
                    case "9999": //Sonstiges
                        // The line depends on the surface position: missing gives 2525, key 1200
                        // gives 2300, and any other key such as 1400 gives 2301.
                        if ((object)lageZurOberflaeche == null)
                        {
                            ret.LinienSignaturName = "2525";
                        }
                        else
                        {
                            if (lageZurOberflaeche.Schlüssel == "1200")
                            { ret.LinienSignaturName = "2300"; }
                            else
                            { ret.LinienSignaturName = "2301"; }
                        }
                        break;
                    // This group uses the same line choice as the first group and then adds a
                    // symbol placed along the line.
                    case "1201":  //Straßenbahn
                    case "1300":  //Bergbahn, Seilbahn
                    case "1301":  //Zahnradbahn
                    case "1302":  //Standseilbahn
                    case "1600":  //Magnetschwebebahn
                        if ((object)lageZurOberflaeche == null)
                        {
                            ret.LinienSignaturName = "2525";
                        }
                        else
                        {
                            if (lageZurOberflaeche.Schlüssel == "1200")
                            { ret.LinienSignaturName = "2300"; }
                            else
                            { ret.LinienSignaturName = "2301"; }
                        }
                        // 2004 is the default placement rule; the inner switch overrides it for
                        // 1301 and 1600.
                        ret.PositionierungsregelSymboleAnLinien = "2004";
                        // Chooses the symbol by category: 1300 and 1301 share symbol 3647 and
                        // differ only in their placement rule.
                        switch (s1)
                        {
                            case "1201":  //Straßenbahn
                                ret.LinenSymbolName = "3646";
                                break;
                            case "1300":  //Bergbahn, Seilbahn
                                ret.LinenSymbolName = "3647";
                                break;
                            // Zahnradbahn reuses the Bergbahn symbol but changes the placement
                            // rule to 2006.
                            case "1301":  //Zahnradbahn
                                ret.LinenSymbolName = "3647";
                                ret.PositionierungsregelSymboleAnLinien = "2006";
                                break;
                            case "1302":  //Standseilbahn
                                ret.LinenSymbolName = "3648";
                                break;
                            // Magnetschwebebahn uses symbol 3649 with placement rule 2005.
                            case "1600":  //Magnetschwebebahn
                                ret.LinenSymbolName = "3649";
                                ret.LinenSymbolName = "3649";
                                ret.PositionierungsregelSymboleAnLinien = "2005";
                                break;
                        }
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
            // A three-space tag is treated as "ART".
            if (Art == "   ") { Art = "ART"; }
            if (Art == "ART")
            {
                if ((object)art != null)
                {
                    // Only art 1200 gets a point signature, and bahnkategorie is not consulted
                    // here, unlike in PosSignatur.
                    switch (art.Schlüssel)
                    {
                        case "1200":
                            ret.Signatur = "3587";
                            break;
                    }
                }
            }
            return ret;
        }
        public override PTO_Signatur GetPtoSignatur(string Art)
        {
            PTO_Signatur ret = new PTO_Signatur();
            // NAM sets 4107 even when name is missing; any other tag returns an empty
            // PTO_Signatur.
            if (Art == "NAM")
            {
                ret.Signatur = "4107";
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

        //------------------------------------------------------------------------
        //Besonderes
        //------------------------------------------------------------------------
        #region Statik
        /*
        Objektart
        <axd:objektart>
            <axd:AX_Objektart>53006</axd:AX_Objektart>
        </axd:objektart>
*/
        #endregion
    }
}
