/*
 * Models three land-use features read from NAS XML: mixed-use area (41006), flowing water (44001)
 * and air traffic (42015). Each also has small code-list classes that turn attribute keys into
 * texts. A feature built from an XmlNode passes the node to the base ReadXmlNodes under its
 * element name. Its AnalyseXML override sorts child elements by local name into typed attribute
 * fields and hands anything else to the base class. The getters then build layer names, land-use
 * texts, regional keys and signature numbers from whichever fields were filled. Write_XML writes
 * the same fields back out as adv-prefixed XML.
 */
using System;
using System.Text;

namespace PelroTro.FenteNor
{
    //****************************************************************************************************************
    //AX_FlaecheGemischterNutzung
    //****************************************************************************************************************
    public sealed class AX_FlaecheGemischterNutzung : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
    {
        //41006
        //Attributearten
        public AX_ArtDerBebauung_FlaecheGemischterNutzung artDerBebauung;
        /// <summary>
        /// Code-list attributes stay null when the element is absent from the input, and every
        /// getter below tests for null before using them.
        /// </summary>
        public AX_Funktion_FlaecheGemischterNutzung funktion;
        /// <summary>
        /// Unlike the other two features, the name here is kept as the element's raw InnerText
        /// rather than wrapped in an attribute object.
        /// </summary>
        public string name;
        public AX_Zustand_FlaecheGemischterNutzung zustand;

        /// <summary>
        /// The parameterless constructor chains to the bool overload with true. The XmlNode
        /// constructor passes false and then reads the node's children.
        /// </summary>
        public AX_FlaecheGemischterNutzung() : this(true) { }
        public AX_FlaecheGemischterNutzung(bool Leer) : base(Leer) { }
        public AX_FlaecheGemischterNutzung(System.Xml.XmlNode xmlN)
            : base(false)
        {
            // The element name given here is what the base reader works against, so it must match
            // this class's XML element.
            base.ReadXmlNodes("AX_FlaecheGemischterNutzung", xmlN);
        }
        
        /// <summary>
        /// Called with a single child element. Each recognised local name builds its typed
        /// attribute with a short tag (BEB, FKT, ZUS) that identifies it later, such as "FKT" in
        /// the signature lookups. A repeated element overwrites the earlier value.
        /// </summary>
        public override void AnalyseXML(System.Xml.XmlNode xmlNN)
        {
            switch (xmlNN.LocalName)
            {
                case "artDerBebauung":
                    artDerBebauung = new AX_ArtDerBebauung_FlaecheGemischterNutzung(xmlNN, "BEB");
                    break;
                case "name":
                    name = xmlNN.InnerText;
                    break;
                case "funktion":
                    funktion = new AX_Funktion_FlaecheGemischterNutzung(xmlNN, "FKT");
                    break;
                case "zustand":
                    zustand = new AX_Zustand_FlaecheGemischterNutzung(xmlNN, "ZUS");
                    break;
                default:
                    // Element names this class does not know, such as common object properties,
                    // are left to the base class.
                    base.AnalyseXML(xmlNN);
                    break;
            }
        }

        /// <summary>
        /// Objektart returns this fixed value, and it is also the prefix of every unhandled-key
        /// report.
        /// </summary>
        private String ThisObjectart() { return "41006"; }
        private String ThisObjektkurzname() { return ""; }

        //Layerring
        public override string LayerRing
        {
            get
            {
                // Starts from the base layer name and appends "_key_text" for each present
                // attribute in the fixed order art, funktion, zustand. For example, base "L" with
                // only funktion 2110 gives "L_2110_" followed by that entry's layer-name text.
                string erg = base.LayerRing;
                if (artDerBebauung != null)
                {
                    // Schlüssel and BeschreibungFürLayername come from the attribute's own code
                    // list, assigned in its constructor below.
                    erg += "_" + artDerBebauung.Schlüssel.ToString() + "_" + artDerBebauung.BeschreibungFürLayername;

                }
                if (funktion != null)
                {
                    erg += "_" + funktion.Schlüssel.ToString() + "_" + funktion.BeschreibungFürLayername;
                }
                if (zustand != null)
                {
                    erg += "_" + zustand.Schlüssel.ToString() + "_" + zustand.BeschreibungFürLayername;

                }
                return erg;
            }
        }

        //Memogruppe
        public override String NutzungsartAllgemein
        {
            get{
                return "Fläche gemischter Nutzung";
            }
        }
        public override String NutzungsartZusatz
        {
            get
            {
                // Joins name, building-type text and state text with single spaces, skipping any
                // that are absent. If none is present the result is null rather than an empty
                // string. Funktion is not part of this text.
                String Ergebnis = null;
                if (name != null) { Ergebnis = name; }
                if (artDerBebauung != null)
                {
                    // The first present part starts the string, and later parts are added after a
                    // space, so there is never a leading space.
                    if (Ergebnis == null) { Ergebnis = artDerBebauung.Beschreibung; }
                    else { Ergebnis += " " + artDerBebauung.Beschreibung; }
                }
                if (zustand != null)
                {
                    if (Ergebnis == null) { Ergebnis = zustand.Beschreibung; }
                    else { Ergebnis += " " + zustand.Beschreibung; }
                }
                return Ergebnis;
            }

        }

        public override String  NutzungsartNRWBeschreibung
        {
	        get {
                // The getter writes the inherited cache field on every read. The general text is
                // the fallback, and a present funktion replaces it with that entry's description.
                _NutzungsartNRWBeschreibung = NutzungsartAllgemein;
                #region
                if (funktion != null)
                {
                    _NutzungsartNRWBeschreibung = funktion.Beschreibung;
                    }
           #endregion
                return _NutzungsartNRWBeschreibung; }
        }
        public override String NutzungsartNRWSchlüssel {
            get
            {
                // The default key is used when funktion is missing. It is kept for an unknown
                // funktion key, which is only reported.
                _NutzungsartNRWSchlüssel = "16000";

                if (funktion != null)
                {
                    // Maps each known funktion key to a regional key. Most keep their last three
                    // digits after a "16" prefix, for example "2120" gives "16120", but the 27xx
                    // and the 6800/7600 keys map to their own values below.
                    switch (funktion.Schlüssel)
                    {
                        case "2100":
                            _NutzungsartNRWSchlüssel = "16100";
                            break;
                        case "2110":
                            _NutzungsartNRWSchlüssel = "16110";
                            break;
                        case "2120":
                            _NutzungsartNRWSchlüssel = "16120";
                            break;
                        case "2130":
                            _NutzungsartNRWSchlüssel = "16130";
                            break;
                        case "2140":
                            _NutzungsartNRWSchlüssel = "16140";
                            break;
                        case "2150":
                            _NutzungsartNRWSchlüssel = "16150";
                            break;
                        case "2160":
                            _NutzungsartNRWSchlüssel = "16160";
                            break;
                        case "2700":
                            // The 27xx keys are not mapped digit by digit: 2730 gives 16210, while
                            // 2710 and 2720 give 16211 and 16212.
                            _NutzungsartNRWSchlüssel = "16200";
                            break;
                        case "2730":
                            _NutzungsartNRWSchlüssel = "16210";
                            break;
                        case "2710":
                            _NutzungsartNRWSchlüssel = "16211";
                            break;
                        case "2720":
                            _NutzungsartNRWSchlüssel = "16212";
                            break;
                        case "6800":
                            _NutzungsartNRWSchlüssel = "16300";
                            break;
                        case "7600":
                            _NutzungsartNRWSchlüssel = "16400";
                            break;
                        default:
                            // Reports the unhandled key with the object type and FKT tag, and
                            // leaves the default result in place. This happens on every read of
                            // the property.
                            NAS_Utility.ReportUnbehandelteNAS_Tags(Objektart + " FKT:" + funktion.Schlüssel.ToString() + "!");
                            break;
                    }

                }
                return _NutzungsartNRWSchlüssel;
            }

        }
        public override String NutzungsartSNSchlüssel
        {
            get
            {
                // The SN key is fixed for this class and ignores all attributes.
                _NutzungsartSNSchlüssel = "GN";
                return _NutzungsartSNSchlüssel;
            }
        }
       
        /// <summary>
        /// Child elements are written in the order artDerBebauung, name, funktion, zustand. Here
        /// they are written as raw key text rather than through the attribute's own Write_XML. Name
        /// goes out with XML special characters escaped.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out)
        {

            // The feature's id becomes the gml:id attribute. Base content is written before the
            // class's own elements so that they follow it inside the element.
            xml_out.AppendLine("<adv:AX_FlaecheGemischterNutzung gml:id=\"" + id + "\">");
            base.Write_XML(xml_out);
            if (artDerBebauung != null)
            {
                xml_out.AppendLine("\t<adv:artDerBebauung>" + this.artDerBebauung.Schlüssel.ToString() + "</adv:artDerBebauung>");
            }
            if (name != null)
            {
                // Only the free-text name is escaped. The other elements carry code-list keys.
                xml_out.AppendLine("\t<adv:name>" +  System.Security.SecurityElement.Escape(name) + "</adv:name>");
            }

            if (funktion != null)
            {
                xml_out.AppendLine("\t<adv:funktion>" + this.funktion.Schlüssel.ToString() + "</adv:funktion>");
            }
            if (zustand!= null)
            {
                xml_out.AppendLine("\t<adv:zustand>" + this.zustand.Schlüssel.ToString() + "</adv:zustand>");
            }
          
            xml_out.AppendLine("</adv:AX_FlaecheGemischterNutzung>");
        }

        //nicht von xmlBase überladene Funktionen

        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                // Only the area signature is set. Line and point names stay at whatever
                // FM_ALKIS_SignaturNummern starts with.
                FM_ALKIS_SignaturNummern erg = new FM_ALKIS_SignaturNummern();

                erg.FlächenSignaturName = "1401";
                return erg;;
            }
        }

        public override PPO_Signatur GetPpoSignatur(String Art)
        {
            // No PPO rule applies to this class. A new, unfilled PPO_Signatur is returned whatever
            // Art is asked for.
            PPO_Signatur erg;
            erg = new PPO_Signatur();

            return erg;

        }
        public override PTO_Signatur GetPtoSignatur(String Art)
        {
            PTO_Signatur erg;
            erg = new PTO_Signatur();
            // For "FKT" the label signature is 4070 only when funktion is present. With no
            // funktion the returned object stays unfilled.
            if (Art == "FKT")
            {
                if (funktion != null)
                {
                    String f = funktion.Schlüssel;
                    erg.Signatur = "4070";
                    // The two operating-area keys get abbreviated fixed labels. Every other
                    // funktion key is shown as the key string itself.
                    if (f == "6800")
                    {
                        erg.Schriftinhalt = "Landw. Betriebsfläche";
                    }
                    else if (f == "7600")
                    {
                        erg.Schriftinhalt = "Forstw. Betriebsfläche";
                    }
                    else
                    {
                        erg.Schriftinhalt = funktion.Schlüssel;
                    }

                }
            }
            else if (Art == "NAM")
            {
                // For "NAM" the 4081 signature is set even when name is null, in which case no
                // text is given.
                erg.Signatur = "4081";
                if (name != null)
                {
                    erg.Schriftinhalt = name;
                }
            }
            else
            {
                // Any other Art takes only the signature number from the base class's answer, and
                // its label text is not copied.
                erg.Signatur = base.GetPtoSignatur(Art).Signatur;
            }
            return erg;
        }
        
        public override string Objektart
        {
	        get {
                // Objektart and Objekt_Kurzbezeichnung forward to the private helpers, which
                // return fixed strings.
                return this.ThisObjectart();
               ;}
        }
        public override string Objekt_Kurzbezeichnung
        {
	        get {
                return this.ThisObjektkurzname();
               ;}
        }
 
    }

    //**************************************************** 1. AX_ArtDerBebauung_FlaecheGemischterNutzung

    public sealed class AX_ArtDerBebauung_FlaecheGemischterNutzung : FM_NAS_SchlüsselWerte
    {

        /// <summary>
        /// One static list is shared by every instance of this attribute class and is filled once
        /// by the static constructor before first use.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        
        
        /// <summary>
        /// Entries are added as key, short text and, where given, a longer description.
        /// </summary>
        static AX_ArtDerBebauung_FlaecheGemischterNutzung()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", "Offen", "'Offen' beschreibt die Bebauung von 'Fläche gemischter Nutzung', die vorwiegend durch einzelstehende Gebäude charakterisiert wird.");
            Liste.Add("2000", "Geschlossen", "'Geschlossen' beschreibt die Bebauung von 'Fläche gemischter Nutzung', die vorwiegend durch zusammenhängende Gebäude charakterisiert wird. Die Gebäudeabdeckung ist in der Regel > 50 Prozent der Fläche.");
           
        }

        public AX_ArtDerBebauung_FlaecheGemischterNutzung(System.Xml.XmlNode xmlNN, String KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        {
            // Each instance points its InterneListe at the shared static list. This is what lets
            // the base class resolve Schlüssel into Beschreibung and the layer-name text.
            this.InterneListe = AX_ArtDerBebauung_FlaecheGemischterNutzung.Liste;
        }

    }

    //**************************************************** 2. AX_Funktion_FlaecheGemischterNutzung

    public sealed class AX_Funktion_FlaecheGemischterNutzung : FM_NAS_SchlüsselWerte
    {

        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        
        
        /// <summary>
        /// Holds the thirteen funktion keys that the NRW key switch above maps. A key outside this
        /// list is still stored but has no entry to look up.
        /// </summary>
        static AX_Funktion_FlaecheGemischterNutzung()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("2100", "Gebäude- und Freifläche, Mischnutzung mit Wohnen");
            Liste.Add("2110", "Wohnen mit Öffentlich");
            Liste.Add("2120", "Wohnen mit Handel und Dienstleistungen");
            Liste.Add("2130", "Wohnen mit Gewerbe und Industrie");
            Liste.Add("2140", "Öffentlich mit Wohnen");
            Liste.Add("2150", "Handel und Dienstleistungen mit Wohnen");
            Liste.Add("2160", "Gewerbe und Industrie mit Wohnen");
            
            // The 27xx group and the 6800/7600 entries are the ones that also receive their own
            // NRW keys and, for 6800/7600, fixed labels.
            Liste.Add("2700", "Gebäude- und Freifläche Land- und Forstwirtschaft");
            Liste.Add("2710", "Wohnen");
            Liste.Add("2720", "Betrieb");
            Liste.Add("2730", "Wohnen und Betrieb");
            
            Liste.Add("6800", "Landwirtschaftliche Betriebsfläche");
            Liste.Add("7600", "Forstwirtschaftliche Betriebsfläche");

            
        }
    
        public AX_Funktion_FlaecheGemischterNutzung(System.Xml.XmlNode xmlNN, String KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        {
            // As with the other code lists, the instance only borrows the static list and never
            // copies it.
            this.InterneListe = AX_Funktion_FlaecheGemischterNutzung.Liste;
        }

    }


 
    //**************************************************** 3. AX_Zustand_FlaecheGemischterNutzung
    public sealed class AX_Zustand_FlaecheGemischterNutzung : FM_NAS_SchlüsselWerte
    {

        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        

        /// <summary>
        /// Holds two state keys, "2100" and "8000", used for the ZUS attribute of the mixed-use
        /// area.
        /// </summary>
        static AX_Zustand_FlaecheGemischterNutzung()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("2100", "Außer Betrieb, stillgelegt, verlassen");
            Liste.Add("8000", "Erweiterung, Neuansiedlung");
        }

        public AX_Zustand_FlaecheGemischterNutzung(System.Xml.XmlNode xmlNN, String KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        {
            this.InterneListe = AX_Zustand_FlaecheGemischterNutzung.Liste;
        }

    }
    //******************************************************************** 1. AX_Fliessgewaesser
    public sealed class AX_Fliessgewaesser : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
    {
       
        //44001
        //Attribute
        // funktion
        public AX_Funktion_Fliessgewaesser funktion;
        // name
        public AX_Lagebezeichnung name;
        /// <summary>
        /// The state of a flowing water uses the AX_Zustand_Kanal list, so its keys are "2100" and
        /// "4000".
        /// </summary>
        public AX_Zustand_Kanal zustand;
        /// <summary>
        /// Constructors follow the same pattern as the mixed-use area: true for an empty object,
        /// false when reading from XML.
        /// </summary>
        public AX_Fliessgewaesser() : this(true) { }
        public AX_Fliessgewaesser(bool Leer) : base(Leer) { }
        public AX_Fliessgewaesser(System.Xml.XmlNode xmlN)
            : base(false)
        {
            base.ReadXmlNodes("AX_Fliessgewaesser", xmlN);
        }
        #region AnalyseXMl
        /// <summary>
        /// Each parsed attribute is stored in its field and also added to _AlleAttribute. A
        /// repeated element adds a second entry there while the field keeps only the last one.
        /// </summary>
        public override void AnalyseXML(System.Xml.XmlNode xmlNN)
        {
            switch (xmlNN.LocalName)
            {
                case "funktion":
                    funktion = new AX_Funktion_Fliessgewaesser(xmlNN, "FKT");
                    _AlleAttribute.Add(funktion);
                    break;
                case "name":
                    name = new AX_Lagebezeichnung(xmlNN, "NAM");
                    _AlleAttribute.Add(name);
                    break;
                case "zustand":
                    zustand = new AX_Zustand_Kanal(xmlNN, "ZUS");
                    _AlleAttribute.Add(zustand);
                    break;
                default:
                    base.AnalyseXML(xmlNN);
                    break;
            }
        }
        #endregion

        private String ThisObjectart() { return "44001"; }
        private String ThisObjektkurzname() { return ""; }

        //Layerring
        #region LayerRing
        public override string LayerRing
        {
            get
            {
                // The base layer name gets "_key_text" for funktion and then zustand. The name is
                // never part of the layer name.
                string erg = base.LayerRing;
                
                if (funktion != null)
                {
                    erg += "_" + funktion.Schlüssel.ToString() + "_" + funktion.BeschreibungFürLayername;
                }
                if (zustand != null)
                {
                    erg += "_" + zustand.Schlüssel.ToString() + "_" + zustand.BeschreibungFürLayername;
                }
                return erg;
            }
        }
        #endregion

        //Memogruppe
        #region Memogruppe
        public override String NutzungsartAllgemein
        {
            get
            {
                return "Fließgewässer";
            }
        }
        public override String NutzungsartZusatz
        {
            get
            {
                // The name's LageBezeichnung comes first and the state description follows after a
                // space. The result is null when neither is present.
                String Ergebnis = null;
                if (name != null)
                {
                    Ergebnis =name.LageBezeichnung;
                }
                
                if (zustand != null)
                {
                    if (Ergebnis == null) { Ergebnis = zustand.Beschreibung; }
                    else { Ergebnis += " " + zustand.Beschreibung; }
                }
                return Ergebnis;
            }

        }

        public override String NutzungsartNRWBeschreibung
        {
            get
            {
                // The general text is the fallback, replaced by the funktion description when
                // funktion exists. The value is stored in the inherited field on every read.
                _NutzungsartNRWBeschreibung = NutzungsartAllgemein;
                #region
                if (funktion != null)
                {
                    _NutzungsartNRWBeschreibung = funktion.Beschreibung;
                }
                #endregion
                return _NutzungsartNRWBeschreibung;
            }
        }
        public override String NutzungsartNRWSchlüssel
        {
            get
            {
                // A missing funktion leaves this default. An unknown funktion key also keeps it
                // after being reported.
                _NutzungsartNRWSchlüssel = "41000";

                if (funktion != null)
                {
                    // Known keys map to fixed regional keys. For example, "8230" gives "41130" and
                    // "8410" gives "41310", while "8300" and "8500" jump to "41200" and "41400".
                    switch (funktion.Schlüssel)
                    {
                        case "8200":
                            _NutzungsartNRWSchlüssel = "41100";
                            break;
                        case "8210":
                            _NutzungsartNRWSchlüssel = "41110";
                            break;
                        case "8220":
                            _NutzungsartNRWSchlüssel = "41120";
                            break;
                        case "8230":
                            _NutzungsartNRWSchlüssel = "41130";
                            break;
                        case "8300":
                            _NutzungsartNRWSchlüssel = "41200";
                            break;
                        case "8400":
                            _NutzungsartNRWSchlüssel = "41300";
                            break;
                        case "8410":
                            _NutzungsartNRWSchlüssel = "41310";
                            break;
                        case "8500":
                            _NutzungsartNRWSchlüssel = "41400";
                            break;
                        default:
                            // Reports the unhandled funktion key, prefixed with the object type
                            // and "FKT:".
                            NAS_Utility.ReportUnbehandelteNAS_Tags(Objektart + " FKT:" + funktion.Schlüssel + "!");
                            break;
                    }

                }
                return _NutzungsartNRWSchlüssel;
            }

        }
        public override String NutzungsartSNSchlüssel
        {
            get
            {
                _NutzungsartSNSchlüssel = "FW";
                return _NutzungsartSNSchlüssel;
            }
        }
        #endregion
        //Write
        #region Write

        public override void Write_XML(StringBuilder xml_out)
        {

            // The opening tag carries the id. The base content and then funktion, name and zustand
            // are written by their own Write_XML methods in that order.
            xml_out.AppendLine("<adv:AX_Fliessgewaesser gml:id=\"" + id + "\">");
            base.Write_XML(xml_out);
            if (funktion != null)
            { funktion.Write_XML(xml_out); }

            if (name != null)
            { name.Write_XML(xml_out); }

            if (zustand != null)
            { zustand.Write_XML(xml_out); }

            xml_out.AppendLine("</adv:AX_Fliessgewaesser>");
        }
        #endregion
        //nicht von xmlBase überladene Funktionen
        #region nicht von xmlBase überladene Funktionen

        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                // Defaults are set for area, line and point, and only the line and point names can
                // change below.
                FM_ALKIS_SignaturNummern erg = new FM_ALKIS_SignaturNummern();
                
                erg.FlächenSignaturName = "1410";
                erg.LinienSignaturName = "2518";
                erg.PunktSignaturName = "3488";

                // A missing state becomes "0000", which matches no case and so keeps the defaults.
                String z;
                if (zustand != null) { z = zustand.Schlüssel; }
                else { z = "0000"; }

                // Only state "4000" together with funktion "8300" switches line and point to 2519
                // and 3490. For example, state 4000 with funktion 8200 keeps 2518 and 3488.
                switch (z)
                {
                    case "4000"://im Bau
                        if (funktion!=null)
                        {
                            switch (funktion.Schlüssel)
                            {
                                case "8300":
                                    erg.LinienSignaturName = "2519";
                                    erg.PunktSignaturName = "3490";
                                    break;
                            }
                        }
                        break;
                    default:
                        break;
                }

                return erg; ;
            }
        }

        /// <summary>
        /// Art "Fließpfeil" gives 3488 and "FKT" gives 3490. Any other Art leaves Signatur unset.
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(String Art)
        {
            PPO_Signatur erg;
            erg = new PPO_Signatur();
            if (Art == "Fließpfeil")
            { erg.Signatur = "3488"; }
            if (Art == "FKT")
            { erg.Signatur = "3490"; }

            // The positioning rule is set to 1107 for every Art, including ones that received no
            // signature.
            erg.Positionierungsregel = "1107";
            return erg; ;
        }
        public override PTO_Signatur GetPtoSignatur(String Art)
        {
            // Every Art, including "NAM", gets the same 4070 label signature with no text.
            return new PTO_Signatur() { Signatur = "4070" };
        }
        #endregion
        public override string Objektart { get { return this.ThisObjectart(); } }
        public override string Objekt_Kurzbezeichnung { get { return this.ThisObjektkurzname(); } }

    }

    //**************************************************** 1. AX_Funktion_Fliessgewaesser
    public sealed class AX_Funktion_Fliessgewaesser : FM_NAS_SchlüsselWerte
    {

        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Funktion_Fliessgewaesser()
        {
            
            // This list is created directly rather than through the factory used by the other code
            // lists. The constructor argument equals the eight entries added below.
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(8);
            Liste.Add("8200", "Fluss");
            Liste.Add("8210", "Altwasser");
            Liste.Add("8220", "Altarm");
            
            Liste.Add("8230", "Flussmündungstrichter", "'Flussmündungstrichter' ist der Bereich des Flusses im Übergang zum Meer. Er beginnt dort, wo die bis dahin etwa parallel verlaufenden Ufer des Flusses sich trichterförmig zur offenen See hin erweitern. Die Abgrenzungen der Flussmündungstrichter ergeben sich aus dem Bundeswasserstraßengesetz (meerseitig) und den Bekanntmachungen der Wasser- und Schifffahrtsverwaltung sowie höchst-richterlicher Rechtsprechung (binnenseitig).");
            Liste.Add("8300", "Kanal", "'Kanal' ist ein für die Schifffahrt angelegter, künstlicher Wasserlauf.");
            
            Liste.Add("8400", "Graben");
            Liste.Add("8410", "Fleet");
            Liste.Add("8500", "Bach");
        }

        public AX_Funktion_Fliessgewaesser(System.Xml.XmlNode xmlNN, String KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        {
            this.InterneListe = AX_Funktion_Fliessgewaesser.Liste;
        }

    }

    //**************************************************** 2. AX_Zustand_Kanal
    public sealed class AX_Zustand_Kanal: FM_NAS_SchlüsselWerte
    {

        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        
        
        static AX_Zustand_Kanal()
        {
            
            // The argument equals the two entries added below. Key "4000" is the state that
            // PosSignatur checks for.
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(2);

            Liste.Add("2100", "Außer Betrieb, stillgelegt, verlassen", "'Außer Betrieb, stillgelegt, verlassen' bedeutet, dass sich der Kanal nicht mehr in regelmäßiger, der Bestimmung entsprechenden Nutzung befindet.");
            Liste.Add("4000", "Im Bau", "'Im Bau' bedeutet, dass der Kanal noch nicht fertiggestellt ist.");
            
        }

        public AX_Zustand_Kanal(System.Xml.XmlNode xmlNN, String KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        {
            this.InterneListe = AX_Zustand_Kanal.Liste;
        }

    }

    //******************************************************************** 2. AX_Flugverkehr
    public sealed class AX_Flugverkehr : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
    {
        
        //42015
        //Attribute
        public AX_Funktion_Flugverkehr funktion;
        /// <summary>
        /// The art attribute overrides funktion in the NRW key and description when both are
        /// present.
        /// </summary>
        public AX_Art_Flugverkehr art;
        public AX_Lagebezeichnung name;
        /// <summary>
        /// Bezeichnung is a plain text attribute that feeds NutzungsartZusatz through its Text
        /// property.
        /// </summary>
        public FM_NAS_StringAttribut bezeichnung;
        public AX_Nutzung_Flugverkehr nutzung;
        //zustand
        public AX_Zustand_Flugverkehr zustand;

        public AX_Flugverkehr() : this(true) { }
        public AX_Flugverkehr(bool Leer) : base(Leer) { }
        public AX_Flugverkehr(System.Xml.XmlNode xmlN)
            : base(false)
        {
            base.ReadXmlNodes("AX_Flugverkehr", xmlN);
        }

        /// <summary>
        /// Six attribute elements are recognised, each stored in its field and added to
        /// _AlleAttribute with its short tag. Anything else goes to the base class.
        /// </summary>
        public override void AnalyseXML(System.Xml.XmlNode xmlNN)
        {
             switch (xmlNN.LocalName)
            {
                case "funktion":
                    funktion = new AX_Funktion_Flugverkehr(xmlNN, "FKT");
                    _AlleAttribute.Add(funktion);
                    break;
                case "art":
                    art = new AX_Art_Flugverkehr(xmlNN, "ART");
                    _AlleAttribute.Add(art);
                    break;
                case "name":
                    name = new AX_Lagebezeichnung(xmlNN, "NAM");
                    _AlleAttribute.Add(name);
                    break;
                case "bezeichnung":
                    bezeichnung = new FM_NAS_StringAttribut(xmlNN, "BEZ");
                    _AlleAttribute.Add(bezeichnung);
                    break;
                case "nutzung":
                    nutzung = new AX_Nutzung_Flugverkehr(xmlNN, "NTZ");
                    _AlleAttribute.Add(nutzung);
                    break;
                case "zustand":
                    zustand = new AX_Zustand_Flugverkehr(xmlNN, "ZUS");
                    _AlleAttribute.Add(zustand);
                    break;
                default:
                    base.AnalyseXML(xmlNN);
                    break;
            }
        }

        private String ThisObjectart() { return "42015"; }
        private String ThisObjektkurzname() { return ""; }

        //Layerring
        public override string LayerRing
        {
            get
            {
                // Appends "_key_text" for funktion, art, nutzung and zustand in that order. Name
                // and bezeichnung are not used in the layer name.
                string erg = base.LayerRing;
                if (funktion != null)
                {
                    erg += "_" + funktion.Schlüssel.ToString() + "_" + funktion.BeschreibungFürLayername;
                }
                if (art != null)
                {
                    erg += "_" + art.Schlüssel.ToString() + "_" + art.BeschreibungFürLayername;

                }
               
                if (nutzung != null)
                {
                    erg += "_" + nutzung.Schlüssel.ToString() + "_" + nutzung.BeschreibungFürLayername;

                }
                if (zustand != null)
                {
                    erg += "_" + zustand.Schlüssel.ToString() + "_" + zustand.BeschreibungFürLayername;

                }
                return erg;
            }
        }

        //Memogruppe
        public override String NutzungsartAllgemein
        {
            get
            {
                return "Flugverkehr";
            }
        }
        public override String NutzungsartZusatz
        {
            get
            {
                // Joins the location name, bezeichnung text, nutzung description and state
                // description with single spaces, skipping absent ones. The result is null when
                // all four are missing.
                String Ergebnis = null;
                if (name != null)
                {
                    Ergebnis = name.LageBezeichnung;
                }
                if (bezeichnung != null)
                {
                    if (Ergebnis == null) { Ergebnis = bezeichnung.Text; }
                    else { Ergebnis += " " + bezeichnung.Text; }
                }
                if (nutzung != null)
                {
                    if (Ergebnis == null) { Ergebnis = nutzung.Beschreibung; }
                    else { Ergebnis += " " + nutzung.Beschreibung; }
                }
              
                if (zustand != null)
                {
                    if (Ergebnis == null) { Ergebnis = zustand.Beschreibung; }
                    else { Ergebnis += " " + zustand.Beschreibung; }
                }
                return Ergebnis;
            }

        }

        public override String NutzungsartNRWBeschreibung
        {
            get
            {
                // Sets the general text first and then reads NutzungsartNRWSchlüssel only for its
                // side effect. That getter overwrites the same field with the funktion description
                // and then the art description.
                _NutzungsartNRWBeschreibung = NutzungsartAllgemein;
                // The key value is discarded here. The result is the description field after the
                // key getter has run, so art wins over funktion, which wins over the general text.
                String erg=NutzungsartNRWSchlüssel;
                    erg = _NutzungsartNRWBeschreibung;
                return erg;
            }
        }
        public override String NutzungsartNRWSchlüssel
        {
             get {
                 // Both the key and the description field are rewritten here on every read. For
                 // example, funktion 5501 with art 5520 gives key "25020" and art's description.
                 _NutzungsartNRWSchlüssel = "25000";
                 if (funktion != null)
                 {
                     String f = funktion.Schlüssel;
                     // Funktion sets its description before its key is checked, so even an unknown
                     // funktion key replaces the general text.
                     _NutzungsartNRWBeschreibung = funktion.Beschreibung;
                     switch (f)
                     {
                         case "5501":
                             _NutzungsartNRWSchlüssel = "25001";
                             break;
                         default:
                             NAS_Utility.ReportUnbehandelteNAS_Tags("42015 FKT:" + f + "!");
                             break;
                     }
                     
                 }
                 // When art is present, a known art key overrides the funktion key, and its
                 // description always replaces funktion's. An unknown art key keeps 25001 or 25000
                 // from above.
                 if (art != null)
                 {
                     String a = art.Schlüssel;
                     _NutzungsartNRWBeschreibung = art.Beschreibung; ;
                     switch (a)
                     {
                         case "5510":
                             _NutzungsartNRWSchlüssel = "25010";
                             break;
                         case "5511":
                             _NutzungsartNRWSchlüssel = "25011";
                             break;
                         case "5512":
                             _NutzungsartNRWSchlüssel = "25012";
                             break;
                         case "5520":
                             _NutzungsartNRWSchlüssel = "25020";
                             break;
                         case "5530":
                             _NutzungsartNRWSchlüssel = "25030";
                             break;
                         case "5540":
                             _NutzungsartNRWSchlüssel = "25040";
                             break;
                         case "5550":
                             _NutzungsartNRWSchlüssel = "25050";
                             break;
                         default:
                             // The art report uses Objektart, while the funktion report above uses
                             // the literal "42015". Both give the same prefix.
                             NAS_Utility.ReportUnbehandelteNAS_Tags(Objektart + " ART:" + a + "!");
                             break;
                     }

                 }

                 return _NutzungsartNRWSchlüssel;
            }
 
        }

        public override String NutzungsartSNSchlüssel
        {
            get
            {
                _NutzungsartSNSchlüssel = "FV";
                return _NutzungsartSNSchlüssel;
            }
        }

        /// <summary>
        /// Elements are written through each attribute's own Write_XML in the order funktion, art,
        /// name, bezeichnung, nutzung and zustand, after the base content.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out)
        {

            xml_out.AppendLine("<adv:AX_Flugverkehr gml:id=\"" + id + "\">");
            base.Write_XML(xml_out);
            if (funktion != null)
            { funktion.Write_XML(xml_out); }
            if (art != null)
            { art.Write_XML(xml_out); }
            if (name != null)
            { name.Write_XML(xml_out); }
            if (bezeichnung != null)
            {   bezeichnung.Write_XML(xml_out); }
            if (nutzung != null)
            {   nutzung.Write_XML(xml_out); }
            if (zustand != null)
            { zustand.Write_XML(xml_out); }
            
            xml_out.AppendLine("</adv:AX_Flugverkehr>");
        }

        //nicht von xmlBase überladene Funktionen

        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                // The area signature is set only when no state exists. With a state, only the line
                // signature is chosen.
                FM_ALKIS_SignaturNummern erg = new FM_ALKIS_SignaturNummern();
                if (zustand != null)
                {
                    String z = zustand.Schlüssel;
                    if (z == "4000")
                    {
                        erg.LinienSignaturName = "2516";
                    }
                    else
                    {
                        erg.LinienSignaturName = "2515";
                    }
                    
                }else {
                    erg.FlächenSignaturName = "1406";
                    erg.LinienSignaturName = "2515";  
                }
                return erg; ;
            }
        }
        public override PPO_Signatur GetPpoSignatur(String Art)
        {
            PPO_Signatur erg;
            erg = new PPO_Signatur();
            // Only Art "ART" has a rule. There, art 5530 gives 3438 and 5550 gives 3439, other art
            // keys are reported, and a missing art returns an unfilled object.
            switch (Art)
            {
                case "ART":
                    if (art != null)
                    {
                        String a = art.Schlüssel;
                        switch (a)
                        {
                            case "5530":
                                erg.Signatur = "3438";
                                break;
                            case "5550":
                                erg.Signatur = "3439";
                                break;
                            default:
                                NAS_Utility.ReportUnbehandelteNAS_Tags(Objektart + " ART:" + a.ToString() + "!");
                                break;
                        }
                    }
                    break;

                default:
                    // Any other Art is reported together with the object id and returns an object
                    // with no signature.
                    NAS_Utility.ReportUnbehandelteNAS_Tags(Objektart + " ART: " + Art + "Keine Präsentationsregel! id " + id);
                    break;
            }
            return erg; ;
        }
        public override PTO_Signatur GetPtoSignatur(String Art)
        {
            PTO_Signatur erg;
            erg = new PTO_Signatur();
            // The starting value is replaced in both branches below, by 4200 for "NAM" or by the
            // base class's signature.
            erg.Signatur = "4070";
            if (Art == "NAM")
            {
                // The text is set only when both name and its LageBezeichnung are non-null.
                // Otherwise the 4200 signature is returned without text.
                erg.Signatur = "4200";
                if (name != null)
                {
                    if (name.LageBezeichnung != null)
                    {
                        erg.Schriftinhalt = name.LageBezeichnung;
                    }
                }
            }
            else
            {
                // Only the signature number is copied from the base class's answer. Its label text
                // is not carried over.
                erg.Signatur = base.GetPtoSignatur(Art).Signatur;
            }
            return erg;
        }

        //***************
        public override string Objektart { get { return this.ThisObjectart(); } }
        public override string Objekt_Kurzbezeichnung { get { return this.ThisObjektkurzname(); } }

    }

    //**************************************************** 1. AX_Funktion_Flugverkehr
    public sealed class AX_Funktion_Flugverkehr : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// A single-entry list holds "5501", the only funktion key the NRW key switch maps to
        /// "25001".
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        
        static AX_Funktion_Flugverkehr()
        {
            
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("5501", "Gebäude- und Freifläche zu Verkehrsanlagen, Luftfahrt");
        }

        public AX_Funktion_Flugverkehr(System.Xml.XmlNode xmlNN, String KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        {
            this.InterneListe = AX_Funktion_Flugverkehr.Liste;
        }

    }
    //**************************************************** 2. AX_Art_Flugverkehr
    public sealed class AX_Art_Flugverkehr : FM_NAS_SchlüsselWerte
    {

        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        
        

        /// <summary>
        /// Holds the seven art keys. All of them appear in the NRW key switch, but only 5530 and
        /// 5550 have PPO signatures.
        /// </summary>
        static AX_Art_Flugverkehr()
        {
            
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            
            Liste.Add("5510", "Flughafen", "'Flughafen' ist eine Anlage mit Gebäuden, Bauwerken, Start- und Landebahnen sowie sonstigen flugtechnischen Einrichtungen zur Abwicklung des Flugverkehrs.");
            
            Liste.Add("5511", "Internationaler Flughafen", "'Internationaler Flughafen' ist ein Flughafen, der in der Luftfahrtkarte 1 : 500000 (ICAO) als solcher ausgewiesen ist.");
            
            Liste.Add("5512", "Regionalflughafen", "'Regionalflughafen' ist ein Flughafen der gemäß Raumordnungsgesetz als Regionalflughafen eingestuft ist.");
            
            Liste.Add("5520", "Verkehrslandeplatz", "'Verkehrslandeplatz' ist ein Flugplatz, der in der Luftfahrtkarte 1:500000 (ICAO) als solcher ausgewiesen ist.");
           
            Liste.Add("5530", "Hubschrauberflugplatz", "'Hubschrauberflugplatz' ist ein Flugplatz, der in der Luftfahrtkarte 1:500000 (ICAO) als solcher ausgewiesen ist.");
            
            Liste.Add("5540", "Landeplatz, Sonderlandeplatz", "'Landeplatz, Sonderlandeplatz' ist eine Fläche, die in der Luftfahrtkarte 1:500000 (ICAO) als Landeplatz, Sonderlandeplatz ausgewiesen ist.");

            Liste.Add("5550", "Segelfluggelände", "'Segelfluggelände' ist eine Fläche, die in der Luftfahrtkarte 1:500000 (ICAO) als Segelfluggelände ausgewiesen ist.");
       }

        public AX_Art_Flugverkehr(System.Xml.XmlNode xmlNN, String KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        {
            this.InterneListe = AX_Art_Flugverkehr.Liste;
        }

    }
    //**************************************************** 3. AX_Nutzung_Flugverkehr
    public sealed class AX_Nutzung_Flugverkehr : FM_NAS_SchlüsselWerte
    {

        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        
        

        static AX_Nutzung_Flugverkehr()
        {
            
            // Holds three usage keys whose descriptions feed NutzungsartZusatz and the layer name.
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            
            Liste.Add("1000", "Zivil", "'Zivil' bedeutet, dass 'Flugverkehr' privaten, öffentlichen oder religiösen Zwecken dient und nicht militärisch genutzt wird.");
           
            Liste.Add("2000", "Militärisch", "'Militärisch' bedeutet, dass 'Flugverkehr' nur von Streitkräften genutzt wird.");
           
            Liste.Add("3000", "Teils zivil, teils militärisch", "'Teils zivil, teils militärisch' bedeutet dass ''Flugverkehr' sowohl zivil als auch militärisch genutzt wird.");
           
        }

        public AX_Nutzung_Flugverkehr(System.Xml.XmlNode xmlNN, String KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        {
            // The instance shares the static three-entry list, which resolves its Schlüssel into
            // the texts used above.
            this.InterneListe = AX_Nutzung_Flugverkehr.Liste;
        }

    }


}
