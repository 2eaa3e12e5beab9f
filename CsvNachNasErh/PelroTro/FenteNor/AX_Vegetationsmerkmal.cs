/*
 * Models a vegetation feature with Objektart 54001 read from NAS XML: a bewuchs code, a free-text
 * name, a zustand code and a funktion code. AnalyseXML fills these fields one child node at a
 * time, and Write_XML writes them back in a fixed order. LayerRing, PosSignatur, GetPpoSignatur
 * and GetPtoSignatur turn the codes into a layer name and symbol numbers. bewuchs drives almost
 * every symbol choice; zustand matters only when bewuchs finds no case, or for a ZUS request. Each
 * member copes with fields that were never read.
 */
using System.Xml;
using System.Text;
namespace PelroTro.FenteNor
{
    public sealed class AX_Vegetationsmerkmal : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// All four stay null until their tags are read, and each output member checks for null
        /// before use.
        /// </summary>
        public AX_Bewuchs_Vegetationsmerkmal bewuchs;
        public string name;
        public AX_Zustand_Vegetationsmerkmal zustand;
        public AX_Funktion_Vegetationsmerkmal funktion;

        /// <summary>
        /// Same as passing Leer = true.
        /// </summary>
        public AX_Vegetationsmerkmal() :
            this(true)
        {
        }

        public AX_Vegetationsmerkmal(bool Leer) :
            base(Leer)
        {
        }

        // Eine weitere Erzeugungsmöglichkeit ist, als Benutzer der Klasse, dass ein gleich mit dem Erzeugen der Instanz ein XML-Fragment übergeben wird
        public AX_Vegetationsmerkmal(XmlNode xmlN) :
            base(false)
        {
            // The type name passed here is also the element name written by Write_XML.
            ReadXmlNodes("AX_Vegetationsmerkmal", xmlN);
        }

        public override void AnalyseXML(XmlNode xmlNN)
        {
            // Dispatch is on LocalName, so prefixes are ignored; a repeated tag replaces the
            // earlier value, and unknown tags go to the base class.
            string tag_name = xmlNN.LocalName;
            switch (tag_name)
            {
                case "bewuchs":
                    // The short names BWS and ZUS reappear as request names in GetPpoSignatur, and
                    // BWS in GetPtoSignatur.
                    bewuchs = new AX_Bewuchs_Vegetationsmerkmal(xmlNN, "BWS");
                    break;
                case "name":
                    name = xmlNN.InnerText;
                    break;
                case "zustand":
                    zustand = new AX_Zustand_Vegetationsmerkmal(xmlNN, "ZUS");
                    break;
                case "funktion":
                    funktion = new AX_Funktion_Vegetationsmerkmal(xmlNN, "FKT");
                    break;
                default:
                    base.AnalyseXML(xmlNN);
                    break;
            }
        }

        private string GetObjektart()
        {
            //L bzw "Vegetationsmerkmal";
            return "54001";
        }

        private string GetObjektKurzbezeichnung()
        {
            return "";
        }

        public override string LayerRing
        {
            get
            {
                // Appends one '_key_description' part per code present, always in the order
                // bewuchs, zustand, funktion. Example: bewuchs 1500 and zustand 5000 give base +
                // '_1500_' + bewuchs text + '_5000_' + zustand text. A missing code leaves its
                // part out.
                string ergebnis = base.LayerRing;

                if ((object)bewuchs != null)
                    ergebnis = ergebnis + "_" + bewuchs.Schlüssel + "_" + bewuchs.BeschreibungFürLayername;

                if ((object)zustand != null)
                    ergebnis = ergebnis + "_" + zustand.Schlüssel + "_" + zustand.BeschreibungFürLayername;

                if ((object)funktion != null)
                    ergebnis = ergebnis + "_" + funktion.Schlüssel + "_" + funktion.BeschreibungFürLayername;

                return ergebnis;
            }
        }

        public override void Write_XML(StringBuilder xml_out)
        {
            // Order: opening tag with the base id, inherited content, bewuchs, name, zustand,
            // funktion; absent values are skipped.
            xml_out.AppendLine("<adv:AX_Vegetationsmerkmal gml:id=\"" + base.id + "\">");

            base.Write_XML(xml_out);

            if ((object)bewuchs != null)
                bewuchs.Write_XML(xml_out);

            // SecurityElement.Escape replaces &, <, >, quotes and apostrophes with entities so the
            // name cannot break the element.
            if ((object)name != null)
                xml_out.AppendLine("\t<adv:name>" + System.Security.SecurityElement.Escape(name) + "</adv:name>");

            if ((object)zustand != null)
                zustand.Write_XML(xml_out);

            if ((object)funktion != null)
                funktion.Write_XML(xml_out);

            xml_out.AppendLine("</adv:AX_Vegetationsmerkmal>");
        }

        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                // Each case sets only the properties it needs; anything not named keeps the value
                // new FM_ALKIS_SignaturNummern gave it.
                FM_ALKIS_SignaturNummern ret = new FM_ALKIS_SignaturNummern();

                // A missing bewuchs becomes '0000', which has no case, so it always reaches
                // default.
                switch (bewuchs == null ? "0000" : bewuchs.Schlüssel)
                {
                    case "1011":
                        ret.PunktSignaturName = "3597";
                        break;
                    case "1012":
                        ret.PunktSignaturName = "3599";
                        break;
                    // The three stand keys share area 1560 and rule 1105 and differ only in point
                    // symbol.
                    case "1021":
                        ret.FlächenSignaturName = "1560";
                        ret.PunktSignaturName = "3458";
                        ret.PositionierungsregelFläche = "1105";
                        break;
                    case "1022":
                        ret.FlächenSignaturName = "1560";
                        ret.PunktSignaturName = "3460";
                        ret.PositionierungsregelFläche = "1105";
                        break;
                    case "1023":
                        ret.FlächenSignaturName = "1560";
                        ret.PunktSignaturName = "3462";
                        ret.PositionierungsregelFläche = "1105";
                        break;
                    case "1050":
                        ret.FlächenSignaturName = "1560";
                        ret.PunktSignaturName = "3470";
                        break;
                    case "1100":
                        ret.LinienSignaturName = "8208";
                        ret.PunktSignaturName = "3601";
                        ret.LinenSymbolName = "3601";
                        ret.PositionierungsregelSymboleAnLinien = "2008";
                        break;
                    case "1101":
                        ret.PunktSignaturName = "3601";
                        ret.LinenSymbolName = "3601";
                        ret.PositionierungsregelSymboleAnLinien = "2009";
                        break;
                    case "1102":
                        ret.PunktSignaturName = "3601";
                        ret.LinenSymbolName = "3601";
                        ret.PositionierungsregelSymboleAnLinien = "2010";
                        break;
                    case "1103":
                        ret.PunktSignaturName = "3601";
                        ret.LinienSignaturName = "8208";
                        ret.LinenSymbolName = "3601";
                        ret.PositionierungsregelSymboleAnLinien = "2011";
                        break;
                    case "1210":
                        ret.PunktSignaturName = "3458";
                        ret.LinenSymbolName = "3458";
                        ret.PositionierungsregelSymboleAnLinien = "2013";
                        break;
                    case "1220":
                        ret.PunktSignaturName = "3460";
                        ret.LinenSymbolName = "3460";
                        ret.PositionierungsregelSymboleAnLinien = "2013";
                        break;
                    // 1230 is the only case that puts two comma-separated values into
                    // LinenSymbolName and PositionierungsregelSymboleAnLinien.
                    case "1230":
                        ret.PunktSignaturName = "3462";
                        ret.LinenSymbolName = "3458,3460";
                        ret.PositionierungsregelSymboleAnLinien = "2113,2213";
                        ret.FlächenSignaturName = "1560";
                        ret.PositionierungsregelFläche = "1105";
                        break;
                    case "1260":
                        ret.PunktSignaturName = "3601";
                        ret.LinenSymbolName = "3601";
                        ret.PositionierungsregelSymboleAnLinien = "2008";
                        ret.FlächenSignaturName = "1560";
                        ret.PositionierungsregelFläche = "1105";
                        break;
                    // 1300 is the only case that sets SchriftSignaturName; GetPtoSignatur likewise
                    // uses the code list text only for 1300.
                    case "1300":
                        ret.FlächenSignaturName = "1561";
                        ret.SchriftSignaturName = "4070";
                        break;
                    case "1400":
                        ret.FlächenSignaturName = "1560";
                        ret.PunktSignaturName = "3603";
                        ret.PositionierungsregelFläche = "1105";
                        break;
                    case "1500":
                        ret.FlächenSignaturName = "1560";
                        ret.PunktSignaturName = "3413";
                        ret.PositionierungsregelFläche = "1105";
                        break;
                    case "1510":
                        ret.FlächenSignaturName = "1560";
                        ret.LinienSignaturName = "2003";
                        ret.PunktSignaturName = "3413";
                        ret.PositionierungsregelFläche = "1105";
                        break;
                    case "1600":
                        ret.FlächenSignaturName = "1560";
                        ret.PunktSignaturName = "3605";
                        ret.PositionierungsregelFläche = "1110";
                        break;
                    case "1700":
                        ret.FlächenSignaturName = "1560";
                        ret.PunktSignaturName = "3607";
                        ret.LinenSymbolName = "3607";
                        ret.PositionierungsregelSymboleAnLinien = "2014";
                        ret.PositionierungsregelFläche = "1105";
                        break;
                    case "1800":
                        ret.FlächenSignaturName = "1560";
                        ret.PunktSignaturName = "3609";
                        ret.PositionierungsregelFläche = "1105";
                        break;
                    default:
                        if ((object)zustand != null)
                        {
                            if (zustand.Schlüssel == "5000")
                            {
                                ret.FlächenSignaturName = "1563";
                                ret.PunktSignaturName = "3478";
                                ret.PositionierungsregelFläche = "1105";
                            }
                        }
                        else
                        {
                            ret.FlächenSignaturName = "1410";
                            ret.LinienSignaturName = "2518";
                        }
                        break;
                }
                return ret;
            }
        }

        public override PPO_Signatur GetPpoSignatur(string Art)
        {
            PPO_Signatur ret = new PPO_Signatur();

            // Three blanks count as a BWS request.
            if (Art == "   ")
                Art = "BWS";
            // With no bewuchs, a BWS request gets no symbol.
            if ((object)bewuchs != null)
            {
                if (Art == "BWS")
                {
                    // For every key listed here the symbol equals the PunktSignaturName that
                    // PosSignatur sets for that key; 1260 also sets placement rule 1105.
                    switch (bewuchs.Schlüssel)
                    {
                        case "1011":
                            ret.Signatur = "3597";
                            break;
                        case "1012":
                            ret.Signatur = "3599";
                            break;
                        case "1021":
                            ret.Signatur = "3458";
                            break;
                        case "1022":
                            ret.Signatur = "3460";
                            break;
                        case "1023":
                            ret.Signatur = "3462";
                            break;
                        case "1050":
                            ret.Signatur = "3470";
                            break;
                        case "1100":
                            ret.Signatur = "3601";
                            break;
                        case "1101":
                            ret.Signatur = "3601";
                            break;
                        case "1102":
                            ret.Signatur = "3601";
                            break;
                        case "1103":
                            ret.Signatur = "3601";
                            break;
                        case "1210":
                            ret.Signatur = "3458";
                            break;
                        case "1220":
                            ret.Signatur = "3460";
                            break;
                        case "1230":
                            ret.Signatur = "3462";
                            break;
                        case "1260":
                            ret.Signatur = "3601";
                            ret.Positionierungsregel = "1105";
                            break;
                        case "1400":
                            ret.Signatur = "3603";
                            break;
                        case "1500":
                            ret.Signatur = "3413";
                            break;
                        case "1510":
                            ret.Signatur = "3413";
                            break;
                        case "1600":
                            ret.Signatur = "3605";
                            break;
                        case "1700":
                            ret.Signatur = "3607";
                            break;
                        case "1800":
                            ret.Signatur = "3609";
                            break;
                        default:
                            // Keys without a case get a composed name instead of a number.
                            // Example: bewuchs 1250 gives Objektart '54001' + '_BWS_' + '1250',
                            // that is '54001_BWS_1250'; 1300 also lands here.
                            ret.Signatur = Objektart + "_" + Art + "_" + bewuchs.Schlüssel;
                            break;
                    }
                }
            }
            // Art can match only one of BWS and ZUS, so this block never overwrites a bewuchs
            // result. Only zustand 5000 under ZUS sets 3478.
            if ((object)zustand != null)
            {
                if (Art == "ZUS")
                {
                    switch (zustand.Schlüssel)
                    {
                        case "5000":
                            ret.Signatur = "3478";
                            break;
                    }
                }
            }

            return ret;
        }

        public override PTO_Signatur GetPtoSignatur(string Art)
        {
            PTO_Signatur ret = new PTO_Signatur();

            // Every request gets a signature and a placeholder text, so a missing value shows as
            // 'Bewuchs', 'Name' or 'Freier Text'. Unknown requests get 4070 with a fixed fallback
            // text.
            switch (Art)
            {
                case "BWS":
                    ret.Signatur = "4070";
                    ret.Schriftinhalt = "Bewuchs";
                    if ((object)bewuchs != null)
                    {
                        // Only 1300 swaps the placeholder for the code list text; every other key
                        // keeps 'Bewuchs'.
                        switch (bewuchs.Schlüssel)
                        {
                            case "1300":
                                ret.Schriftinhalt = bewuchs.Beschreibung;
                                break;
                        }
                    }
                    break;
                case "NAM":
                    ret.Signatur = "4074";
                    ret.Schriftinhalt = "Name";
                    if ((object)name != null)
                        ret.Schriftinhalt = name;
                    break;
                case "FreierText":
                    ret.Signatur = "4070";
                    ret.Schriftinhalt = "Freier Text";
                    break;
                default:
                    ret.Signatur = "4070";
                    ret.Schriftinhalt = "unbekanntes Vegetationsmerkmal";
                    break;
            }

            return ret;
        }
        /// <summary>
        /// Constants: Objektart 54001 and an empty short name; GetPpoSignatur also reads Objektart
        /// to build fallback names.
        /// </summary>
        public override string Objektart { get { return GetObjektart(); } }
        public override string Objekt_Kurzbezeichnung { get { return GetObjektKurzbezeichnung(); } }
    }
}
