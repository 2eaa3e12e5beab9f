/*
 * Models one NAS feature type for structures and plants of industry and trade. It reads the
 * feature's attributes from an XML node, writes them back as adv-prefixed XML, and derives map
 * symbol numbers for areas, points, line decorations and text labels from the function key, name
 * and state. The XmlNode constructor hands the element to the inherited ReadXmlNodes, and
 * AnalyseXML fills the four own fields by child element name. The two key-value classes at the end
 * each keep one static table of codes and texts, built once in a static constructor and attached
 * to every parsed value through InterneListe.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Ein Bauwerk oder eine Anlage für Industrie und Gewerbe ist ein Gebäude-Einzelobjekt, das nicht nach Gebäudefunktionen unterscheidbar ist. Dies betrifft Anlagen des Monitoring, von Industrie und Gewerbe.
    ///
    /// Der AAA-Objektartenkatalog weist gegenüber der NAS die folgenden Ergänzungen bei diesem Objekt auf:
    /// -  Name: Vorhandene Bezeichnung eines Bauwerkes oder einer Anlage für Industrie und Gewerbe. 
    /// </summary> 
    public sealed class AX_BauwerkOderAnlageFuerIndustrieUndGewerbe : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Funktion eines Bauwerkes oder einer Anlage für Industrie und Gewerbe.
        /// </summary>
        public AX_Bauwerksfunktion_BauwerkOderAnlageFuerIndustrieUndGewerbe bauwerksfunktion;
        /// <summary>
        /// Bezeichnung eines Bauwerkes oder einer Anlage für Industrie und Gewerbe.
        /// </summary>
        public FM_NAS_StringAttribut name;
        /// <summary>
        /// Höhe eines Bauwerkes oder einer Anlage für Industrie und Gewerbe {UnitOfMeasure: unit=m, quantityType=distance}
        /// </summary>
        public FM_NAS_IntegerAttribut objekthoehe;
        /// <summary>
        /// Zustand eines Bauwerkes oder einer Anlage für Industrie und Gewerbe.
        /// </summary>
        public AX_Zustand_BauwerkOderAnlageFuerIndustrieUndGewerbe zustand;
        /// <summary>
        /// The parameterless constructor forwards Leer as true. Only the XML constructor below
        /// forwards false.
        /// </summary>
        public AX_BauwerkOderAnlageFuerIndustrieUndGewerbe() : this(true) { }
        public AX_BauwerkOderAnlageFuerIndustrieUndGewerbe(bool Leer) : base(Leer) { }
        /// <summary>
        /// Chaining to this(false) runs the base setup completely before ReadXmlNodes starts on the
        /// element named AX_BauwerkOderAnlageFuerIndustrieUndGewerbe, so the fields are filled on a
        /// fully built object.
        /// </summary>
        public AX_BauwerkOderAnlageFuerIndustrieUndGewerbe(XmlNode xmlN) : this(false) { ReadXmlNodes("AX_BauwerkOderAnlageFuerIndustrieUndGewerbe", xmlN); }

        /// <summary>
        /// Erlaubt die Auswertung der XML-daten aus der NAS-Datei für die Erstellung von Attributobjektarrays und evnt. von Objekten mit Fachdaten
        /// </summary>
        public override void AnalyseXML(XmlNode xmlNN)
        {
            // Matching is on LocalName, so any namespace prefix on the child element is ignored.
            // Each match overwrites the field, so if an element is repeated, the last occurrence
            // wins.
            switch (xmlNN.LocalName)
            {
                case "bauwerksfunktion":
                    // The short code given here ("BWF", and "NAM" and "ZUS" below) is the same Art
                    // string that GetPpoSignatur and GetPtoSignatur compare against to choose
                    // which attribute they label.
                    bauwerksfunktion = new AX_Bauwerksfunktion_BauwerkOderAnlageFuerIndustrieUndGewerbe(xmlNN, "BWF");
                    break;
                case "name":
                    name = new FM_NAS_StringAttribut(xmlNN, "NAM");
                    break;
                case "objekthoehe":
                    // The height is parsed and written back out, but none of the signature methods
                    // in this class uses it.
                    objekthoehe = new FM_NAS_IntegerAttribut(xmlNN, "HHO");
                    break;
                case "zustand":
                    zustand = new AX_Zustand_BauwerkOderAnlageFuerIndustrieUndGewerbe(xmlNN, "ZUS");
                    break;
                // Any child element not handled above, including the inherited attributes, is
                // passed to the base class so that its fields are filled as well.
                default:
                    base.AnalyseXML(xmlNN);
                    break;
            }
        }
        /// <summary>
        /// Objektart returns this feature code. Because Name is empty, Objekt_Kurzbezeichnung is
        /// always an empty string for this type.
        /// </summary>
        private string Code { get { return "51002"; } }
        private string Name { get { return ""; } }
        public override string LayerRing
        {
            get
            {
                string l = base.LayerRing;
                // The function key and its layer description are added to the base layer name. For
                // example, with function 1290 the result is base + "_1290_" +
                // BeschreibungFürLayername. Without a function, the base name is returned
                // unchanged.
                if (bauwerksfunktion != null) { l += "_" + bauwerksfunktion.Schlüssel + "_" + bauwerksfunktion.BeschreibungFürLayername; }
                return l;
            }
        }
        public override void Write_XML(StringBuilder xml_out)
        {
            // The object id is written as gml:id, and the base content comes first. After that,
            // the own attributes follow in the fixed order function, name, height, state. Any
            // field that is null is left out entirely.
            xml_out.AppendLine("<adv:AX_BauwerkOderAnlageFuerIndustrieUndGewerbe gml:id=\"" + id + "\">");
            base.Write_XML(xml_out);
            if (bauwerksfunktion != null) { bauwerksfunktion.Write_XML(xml_out); }
            if (name != null) { name.Write_XML(xml_out); }
            if (objekthoehe != null) { objekthoehe.Write_XML(xml_out); }
            if (zustand != null) { zustand.Write_XML(xml_out); }
            xml_out.AppendLine("</adv:AX_BauwerkOderAnlageFuerIndustrieUndGewerbe>");
        }
        /// <summary>
        /// Einfügen von Symbolnummern an Liniensegmentknicken / bzw. Rohrleitungen (Fließpfeilen)
        /// </summary>
        public override LPO_Signatur GetLPOSignatur(string Art)
        {
            // Only Art "Pfeil" sets symbol 2004. Any other Art returns an LPO_Signatur with no
            // symbol set.
            LPO_Signatur ret = new LPO_Signatur();
            if (Art == "Pfeil")
            {
                ret.Signatur = "2004";
            }
            return ret;
        }

        /// <summary>
        /// Postion der zu verwendenen Signatur in Abhängigkeit von Eigenschaften des Objektes (Zeichenrelevent sind hier nur Punktsignaturen, Linie
        /// Signaturen und PosObGruppen
        /// </summary>
        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                FM_ALKIS_SignaturNummern p = new FM_ALKIS_SignaturNummern();
                // If no function is present, the placeholder "0000" is used. It matches no case,
                // so no area signature is set.
                string Fkt;
                if (bauwerksfunktion != null)
                { Fkt = bauwerksfunktion.Schlüssel; }
                else
                { Fkt = "0000"; }
                // Most listed keys map to area signature 1305. The exceptions are 1210 (1510),
                // 1250 (1306) and 1290 (1501). Keys 1310 and 1360 to 1380 have no case here, so
                // they get no area signature.
                switch (Fkt)
                {
                    // Klärbecken
                    case "1210":
                        p.FlächenSignaturName = "1510";
                        break;
                    // Biogasanlage
                    case "1215":
                        p.FlächenSignaturName = "1305";
                        break;
                    // Windrad
                    case "1220":
                        p.FlächenSignaturName = "1305";
                        break;
                    // Solarzellen
                    case "1230":
                        p.FlächenSignaturName = "1305";
                        break;
                    // Wasserrad
                    case "1240":
                        p.FlächenSignaturName = "1305";
                        break;
                    // Mast
                    case "1250":
                        p.FlächenSignaturName = "1306";
                        break;
                    // Funkmast
                    case "1260":
                        p.FlächenSignaturName = "1305";
                        break;
                    // Antenne
                    case "1270":
                        p.FlächenSignaturName = "1305";
                        break;
                    // Radioteleskop
                    case "1280":
                        p.FlächenSignaturName = "1305";
                        break;
                    // Schornstein, Schlot, Esse
                    case "1290":
                        p.FlächenSignaturName = "1501";
                        break;
                    // Schachtöffnung
                    case "1320":
                        p.FlächenSignaturName = "1305";
                        break;
                    // Kran
                    case "1330":
                        p.FlächenSignaturName = "1305";
                        break;
                    // Drehkran
                    case "1331":
                        p.FlächenSignaturName = "1305";
                        break;
                    // Portalkran
                    case "1332":
                        p.FlächenSignaturName = "1305";
                        break;
                    // Laufkran, Brückenlaufkran
                    case "1333":
                        p.FlächenSignaturName = "1305";
                        break;
                    // Trockendock
                    case "1340":
                        p.FlächenSignaturName = "1305";
                        break;
                    // Hochofen
                    case "1350":
                        p.FlächenSignaturName = "1305";
                        break;
                    case "1390":
                        p.FlächenSignaturName = "1305";
                        break;
                    case "1400":
                        p.FlächenSignaturName = "1305";
                        break;
                    case "9999":
                        p.FlächenSignaturName = "1305";
                        break;
                }
                return p;
            }
        }
        /// <summary>
        /// Postion der zu verwendenen Signatur in Abhängigkeit von Eigenschaften des Objektes (Zeichenrelevent sind hier nur Punktsignaturen, Linie
        /// Signaturen und PosObGruppen
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string Art)
        {
            // The returned PPO_Signatur stays empty unless one of the two branches below sets a
            // symbol.
            PPO_Signatur ret = new PPO_Signatur();
            // Musste hier notfalls eingefügt werden
            if (Art == "   ") { Art = "BWF"; }
            // A point symbol is chosen only when Art is "BWF" and a function is present. For any
            // other Art this whole block is skipped.
            if (Art == "BWF" && bauwerksfunktion != null)
            {
                // Wegen der Höhe Festlegung der Signatur unabhängig von Positionsknoten
                // Prüfung via Katalog/Attributwertliste auf korrekten KZ oft  nicht möglich !
                string Fkt = bauwerksfunktion.Schlüssel;
                // Keys 1210, 1215, 1340 and 9999 have no case here, so they get no point symbol.
                // Keys 1260 and 1270 share 3506, and 1370 and 1371 share 3517.
                switch (Fkt)
                {
                    // Windrad
                    case "1220":
                        ret.Signatur = "3501";
                        break;
                    // Solarzellen
                    case "1230":
                        ret.Signatur = "3502";
                        break;
                    // Wasserrad
                    case "1240":
                        ret.Signatur = "3503";
                        break;
                    // Mast
                    case "1250":
                        ret.Signatur = "3504";
                        break;
                    // Funkmast
                    case "1260":
                        ret.Signatur = "3506";
                        break;
                    // Antenne
                    case "1270":
                        ret.Signatur = "3506";
                        break;
                    // Radioteleskop
                    case "1280":
                        ret.Signatur = "3507";
                        break;
                    // Schornstein, Schlot, Esse
                    case "1290":
                        ret.Signatur = "3508";
                        break;
                    // Stollenmundloch
                    case "1310":
                        ret.Signatur = "3509";
                        break;
                    // Schachtöffnung
                    case "1320":
                        ret.Signatur = "3510";
                        break;
                    // Kran
                    case "1330":
                        ret.Signatur = "3511";
                        break;
                    // Drehkran
                    case "1331":
                        ret.Signatur = "3512";
                        break;
                    // Portalkran
                    case "1332":
                        ret.Signatur = "3513";
                        break;
                    // Laufkran, Brückenlaufkran
                    case "1333":
                        ret.Signatur = "3514";
                        break;
                    // Hochofen
                    case "1350":
                        ret.Signatur = "3515";
                        break;
                    case "1360":
                        ret.Signatur = "3516";
                        break;
                    case "1370":
                        ret.Signatur = "3517";
                        break;
                    case "1371":
                        ret.Signatur = "3517";
                        break;
                    case "1372":
                        ret.Signatur = "3518";
                        break;
                    case "1380":
                        ret.Signatur = "3519";
                        break;
                    case "1390":
                        ret.Signatur = "3520";
                        break;
                    case "1400":
                        ret.Signatur = "3521";
                        break;
                }
            }
            // This check is separate from the one above. It gives a point symbol only to function
            // 1250 (Mast), using the same 3504 as the "BWF" branch.
            if (Art == "Stahlgittermast (Leitung nicht dargestellt)" && bauwerksfunktion != null)
            {
                string Fkt = bauwerksfunktion.Schlüssel;
                switch (Fkt)
                {
                    // Mast
                    case "1250":
                        ret.Signatur = "3504";
                        break;
                }
            }
            return ret;
        }
        /// <summary>
        /// Festlegung der Signaturnummer (und evnt. Schriftart, Schriftinhalt und Schriftplatzierung) des PTO
        /// aus den Unterarten und/oder zusaetzlichen Eigenschaften des Objektes
        /// </summary>
        public override PTO_Signatur GetPtoSignatur(string Art)
        {
            PTO_Signatur ret = new PTO_Signatur();
            // 4070 is the default for every Art, including Art values not handled below. Those
            // return only this symbol and no text.
            ret.Signatur = "4070";
            if (Art == "BWF")
            {
                if (bauwerksfunktion != null)
                {
                    // The label text is the catalogue description of the function key. It is set
                    // before the switch, so every function gets it, not only the keys listed
                    // there.
                    ret.Schriftinhalt = bauwerksfunktion.Beschreibung;
                    string Fkt = bauwerksfunktion.Schlüssel;
                    // Keys 1210 and 1215 keep 4070. Only 1340 switches to symbol 4105.
                    switch (Fkt)
                    {
                        // Klärbecken.
                        // Biogasanlage
                        case "1210":
                        case "1215":
                            ret.Signatur = "4070";
                            break;
                        // Trockendock
                        case "1340":
                            ret.Signatur = "4105";
                            break;
                    }

                }
            }
            else if (Art == "NAM")
            {
                // A name label uses symbol 4141 even when the name is missing. In that case the
                // text stays unset.
                if (name != null) { ret.Schriftinhalt = name.Text; }
                ret.Signatur = "4141";
            }
            else if (Art == "FreierText")
            {
                // Free text only gets the default symbol. No text content is set here.
                ret.Signatur = "4070";
            }
            else if (Art == "ZUS")
            {
                ret.Signatur = "4070";
                if (zustand != null)
                {
                    // States 2100, 2200 and 4200 get short fixed labels in parentheses. Any other
                    // state, such as 4100, falls back to its full catalogue description.
                    if (zustand.Schlüssel == "2100")
                    {
                        ret.Schriftinhalt = "(außer Betrieb)";
                    }
                    else if (zustand.Schlüssel == "2200")
                    {
                        ret.Schriftinhalt = "(zerstört)";
                    }
                    else if (zustand.Schlüssel == "4200")
                    {
                        ret.Schriftinhalt = "(verschlossen)";
                    }
                    else
                    {
                        ret.Schriftinhalt = zustand.Beschreibung;
                    }
                }
            }
            return ret;
        }

        // Properties
        public override string Objektart { get { return Code; } }
        public override string Objekt_Kurzbezeichnung { get { return Name; } }
    } 

    /// <summary>
    /// Beschreibung des konkreten Wertes der AttributArt_Bauwerksfunktion_BauwerkOderAnlageFuerIndustrieUndGewerbe 
    /// </summary>
    public sealed class AX_Bauwerksfunktion_BauwerkOderAnlageFuerIndustrieUndGewerbe : FM_NAS_SchlüsselWerte
    {
        //Zusätzliche Attributwerte Liste

        static private IFM_NAS_SchlüsselWerte_WerteListe Liste;
        /// <summary>
        /// The static constructor runs once, before the first instance is created. The table it
        /// builds is shared by all function values.
        /// </summary>
        static AX_Bauwerksfunktion_BauwerkOderAnlageFuerIndustrieUndGewerbe()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            // The three-argument Add stores a key, a plain text and an explanatory note. The note
            // may be an empty string, as for 1215.
            Liste.Add("1210", "Klärbecken", "'Klärbecken' ist ein künstlich errichtetes Becken oder eine Geländevertiefung, in der Feststoffe aus einer Flüssigkeit ausgefällt werden.");
            Liste.Add("1215", "Biogasanlage", "");
            Liste.Add("1220", "Windrad", "'Windrad' ist ein mit Flügeln besetztes Rad, das durch Wind in Rotation versetzt wird und mit Hilfe eines eingebauten Generators elektrische Energie erzeugt.");
            Liste.Add("1230", "Solarzellen", "'Solarzellen' sind Flächenelemente aus Halbleitern, die die Energie der Sonnenstrahlen in elektrische Energie umwandeln.");
            Liste.Add("1240", "Wasserrad", "'Wasserrad' ist ein mit Schaufeln oder Zellen besetztes Rad, das die Energie des strömenden Wassers zum Antrieb, besonders von Mühlen, ausnutzt oder zum Schöpfen von Wasser (Schöpfrad) genutzt wird.");
            Liste.Add("1250", "Mast", "	'Mast' ist eine senkrecht stehende Konstruktion mit stützender oder tragender Funktion.");
            Liste.Add("1260", "Funkmast", "'Funkmast' ist ein Mast mit Vorrichtungen zum Empfangen, Umformen und Weitersenden von elektromagnetischen Wellen.");
            Liste.Add("1270", "Antenne", "'Antenne' ist eine Vorrichtung zum Empfang oder zur Ausstrahlung elektromagnetischer Wellen.");
            Liste.Add("1280", "Radioteleskop", "'Radioteleskop' ist ein Bauwerk mit einer Parabolantenne für den Empfang von elektromagnetischer Strahlung aus dem Weltall.");
            Liste.Add("1290", "Schornstein, Schlot, Esse", "'Schornstein, Schlot, Esse' ist ein freistehend senkrecht hochgeführter Abzugskanal für die Rauchgase einer Feuerungsanlage oder für andere Abgase.");
            Liste.Add("1310", "Stollenmundloch", "'Stollenmundloch' ist der Eingang eines unterirdischen Gangs, der annähernd horizontal von der Erdoberfläche in das Gebirge führt.");
            Liste.Add("1320", "Schachtöffnung", "'Schachtöffnung' ist der Eingang auf der Erdoberfläche zu einem Schacht.");
            Liste.Add("1330", "Kran", "'Kran' ist eine Vorrichtung, die aus einer fahrbaren oder ortsfesten Konstruktion besteht und die zum Heben von Lasten benutzt wird.");
            Liste.Add("1331", "Drehkran", "");
            Liste.Add("1332", "Portalkran", "");
            Liste.Add("1333", "Laufkran, Brückenlaufkran", "");
            Liste.Add("1340", "Trockendock", "'Trockendock' ist eine Anlage in Werften und Häfen, in der das Schiff zum Ausbessern aus dem Wasser genommen wird.");
            Liste.Add("1350", "Hochofen", "'Hochofen' ist ein hoher Schachtofen zum Schmelzen von Eisenerz.");
            Liste.Add("1360", "Merkzeichen, Merkstein", "");
            // From here on, entries use the two-argument Add with key and text only, with no note.
            Liste.Add("1370", "Hydrant");
            Liste.Add("1371", "Oberflurhydrant");
            Liste.Add("1372", "Unterflurhydrant");
            Liste.Add("1380", "Schieberkappe");
            Liste.Add("1390", "Einsteigeschacht");
            Liste.Add("1400", "Umformer");
            Liste.Add("9999", "Sonstiges", "'Sonstiges' bedeutet, dass die Bauwerkfunktion bekannt, aber nicht in der Attributwertliste aufgeführt ist.");
        }

        //Konstruktor 
        /// <summary>
        /// ist eine Klasse eigenen Schlüssel für ein Attribut,
        /// das nur aus dem fest-definierten Schlüssel, einem Klartext und einer ev.
        /// Anmerkung besteht
        /// </summary>
        public AX_Bauwerksfunktion_BauwerkOderAnlageFuerIndustrieUndGewerbe(XmlNode xmlNN, string KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        {
            // InterneListe is set only after the base constructor has finished with the node, so
            // the shared table is attached only once construction is complete.
            InterneListe = Liste;
        }
    }  // End of class

    /// <summary>
    /// Beschreibung des konkreten Wertes der AttributArt_zustand_BauwerkOderAnlageFuerIndustrieUndGewerbe 
    /// </summary>
    public sealed class AX_Zustand_BauwerkOderAnlageFuerIndustrieUndGewerbe : FM_NAS_SchlüsselWerte
    {
        //Zusätzliche Attributwerte Liste

        static private IFM_NAS_SchlüsselWerte_WerteListe Liste;
        /// <summary>
        /// GetPtoSignatur checks three of these four keys directly (2100, 2200, 4200). Key 4100 is
        /// labelled through its description.
        /// </summary>
        static AX_Zustand_BauwerkOderAnlageFuerIndustrieUndGewerbe()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("2100", "Außer Betrieb, stillgelegt, verlassen", "'Außer Betrieb, stillgelegt, verlassen' bedeutet, dass sich 'Bauwerk oder Anlage für Industrie und Gewerbe' nicht mehr in regelmäßiger, der Bestimmung entsprechenden Nutzung befindet.");
            Liste.Add("2200", "Verfallen, zerstört", "'Verfallen, zerstört' bedeutet, dass sich der ursprüngliche Zustand von 'Bauwerk oder Anlage für Industrie und Gewerbe' durch menschliche oder zeitliche Einwirkungen so verändert hat, dass eine Nutzung nicht mehr möglich ist.");
            Liste.Add("4100", "Offen", "'Offen' bedeutet, dass 'Bauwerk oder Anlage für Industrie und Gewerbe' allgemein zugänglich ist.");
            Liste.Add("4200", "Verschlossen", "'Verschlossen' bedeutet, dass 'Bauwerk oder Anlage für Industrie und Gewerbe' nicht allgemein zugänglich ist.");
        }

        //Konstruktor 
        /// <summary>
        /// ist eine Klasse eigenen Schlüssel für ein Attribut,
        /// das nur aus dem fest-definierten Schlüssel, einem Klartext und einer ev.
        /// Anmerkung besteht
        /// </summary>
        public AX_Zustand_BauwerkOderAnlageFuerIndustrieUndGewerbe(XmlNode xmlNN, string KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        {
            // As with the function values, every state instance points at the one static table
            // once its base constructor has run.
            InterneListe = Liste;
        }
    }  // End of class
}
