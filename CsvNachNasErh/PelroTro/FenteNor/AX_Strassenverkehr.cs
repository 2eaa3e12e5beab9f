/*
 * Models a road-traffic land-use object that is read from NAS XML and exported as
 * adv:AX_Strassenverkehr, plus the code lists for its function and its state. AnalyseXML sorts the
 * child nodes funktion, name, zweitname and zustand into typed fields and into _AlleAttribute, and
 * passes everything else to the base. The filled fields then feed the layer name, the descriptive
 * text, the NRW and SN keys, the area and line symbols, the text signatures and the export. The
 * NRW key getter and the SN key getter both write the shared _NutzungsartNRWBeschreibung field, so
 * the description left behind depends on which of them ran last.
 */
using System;
using System.Text;
using System.Xml;


namespace PelroTro.FenteNor
{
    /// <summary>
    /// Umsetzung von AX_Strassenverkehr für Verkehrsflächen
    /// </summary>
    public sealed class AX_Strassenverkehr : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
    {

        /// <summary>
        /// Nutzungsart Straßenverkehr: Funktion
        /// </summary>
        public AX_Funktion_Strasse funktion;

        /// <summary>
        /// Nutzungsart Straßenverkehr: Name
        /// </summary>
        public AX_Lagebezeichnung name;

        /// <summary>
        /// Nutzungsart Straßenverkehr: Zweitname
        /// </summary>
        public FM_NAS_StringAttribut zweitname;

        /// <summary>
        /// Nutzungsart Straßenverkehr: Zustand
        /// </summary>
        public AX_Zustand_Strasse zustand;

        #region Konstruktoren

        /// <summary>
        /// Konstruktor
        /// </summary>
        public AX_Strassenverkehr()
            : this(true)
        {
        }

        /// <summary>
        /// Only forwards the flag to the base. The parameterless constructor passes true here, and
        /// the XML constructor passes false to the base directly.
        /// </summary>
        public AX_Strassenverkehr(Boolean Leer)
            : base(Leer)
        {
        }

        /// <summary>
        /// Builds the object from an NAS element. The base is created with false, then ReadXmlNodes
        /// is given the element name and the node.
        /// </summary>
        public AX_Strassenverkehr(XmlNode xmlN)
            : base(false)
        {
            ReadXmlNodes("AX_Strassenverkehr", xmlN);

        }

        /// <summary>
        /// Handles one child node, chosen by its LocalName. funktion, name, zweitname and zustand
        /// are each wrapped with the short codes FKT, NAM, ZNM or ZUS and appended to
        /// _AlleAttribute. A repeated child overwrites its field and is appended again.
        /// </summary>
        public override void AnalyseXML(XmlNode xmlNN)
        {
            String TMP_String = xmlNN.LocalName;


            if ((TMP_String == "funktion"))
            {
                funktion = new AX_Funktion_Strasse(xmlNN, "FKT");
                _AlleAttribute.Add(funktion);
            }
            else
            {
                if ((TMP_String == "name"))
                {
                    name = new AX_Lagebezeichnung(xmlNN, "NAM");
                    _AlleAttribute.Add(name);
                }
                else
                {
                    if ((TMP_String == "zweitname"))
                    {
                        zweitname = new FM_NAS_StringAttribut(xmlNN, "ZNM");
                        _AlleAttribute.Add(zweitname);
                    }
                    else
                    {
                        if ((TMP_String == "zustand"))
                        {
                            zustand = new AX_Zustand_Strasse(xmlNN, "ZUS");
                            _AlleAttribute.Add(zustand);
                        }
                        else
                        {
                            // Any other node name is left to the base class.
                            base.AnalyseXML(xmlNN);
                        }
                    }
                }
            }
        }

        #endregion Konstruktoren

        #region Übergreifende Methoden des Objektbildungsblocks
        /// <summary>
        /// Objektnummer im ALKIS
        /// </summary>
        /// <returns></returns>
        private String ObjektnummerALKIS()
        {
            // Fixed ALKIS object number. It also starts the message for unhandled functions in the
            // NRW key getter.
            return "42001";
        }

        private String ObjektKurzText()
        {
            return "";
        }

        /// <summary>
        /// Erzeugung des Layer-Ring
        /// </summary>
        public override String LayerRing
        {
            get
            {
                // Appends "_key_layertext" for the function and then for the state, each only if
                // present. Example: function 2312 and state 4000 give base + "_2312_" + function
                // layer text + "_4000_" + state layer text.
                String TMP_String = base.LayerRing;
                if (funktion != null)
                {
                    TMP_String = TMP_String + "_" + funktion.Schlüssel + "_" + funktion.BeschreibungFürLayername;
                }
                if (zustand != null)
                {
                    TMP_String = TMP_String + "_" + zustand.Schlüssel + "_" + zustand.BeschreibungFürLayername;
                }
                return TMP_String;
            }
        }
        #endregion Übergreifende Methoden des Objektbildungsblocks


        #region technische funktionen

        /// <summary>
        /// allgemeine Nutzungsart
        /// </summary>
        public override String NutzungsartAllgemein
        {
            get
            {
                return "Straßenverkehr";
            }
        }

        /// <summary>
        /// ergänzende nutzungsartbeschreibung
        /// </summary>
        public override String NutzungsartZusatz
        {
            get
            {
                // Joins the name, the second name and the state with single spaces, skipping
                // missing parts, and returns null if none is present. The state contributes
                // zustand.Text, not a description.
                String TMP_String = null;

                if (name != null)
                {
                    TMP_String = name.LageBezeichnung;
                }
                if (zweitname != null)
                {
                    if (TMP_String == null)
                    {
                        TMP_String = zweitname.Text;
                    }
                    else
                    {
                        TMP_String = TMP_String + " " + zweitname.Text;
                    }
                }
                if (zustand != null)
                {
                    if (TMP_String == null)
                    {
                        TMP_String = zustand.Text;
                    }
                    else
                    {
                        TMP_String = TMP_String + " " + zustand.Text;
                    }
                }

                return TMP_String;
                
            }
        }


        /// <summary>
        /// Reviervereinbarung nrw nutzungsartschlüssel
        /// </summary>
        public override String NutzungsartNRWBeschreibung
        {
            get
            {
                // Defaults to "Straßenverkehr" and is replaced by the function description when a
                // function exists.
                _NutzungsartNRWBeschreibung = NutzungsartAllgemein;
                if (funktion != null)
                {
                    _NutzungsartNRWBeschreibung = funktion.Beschreibung;
                }

                return _NutzungsartNRWBeschreibung;
            }
        }

        /// <summary>
        /// Reviervereinbarung nrw nutzungsartschlüssel
        /// </summary>
        public override String NutzungsartNRWSchlüssel
        {
            get
            {
                // The default key 21000 is kept when there is no function or the key is unlisted.
                // Example: function 2312 gives 21002, and 5130 gives 21010.
                _NutzungsartNRWSchlüssel = "21000";
                if (funktion != null)
                {
                    String FKT = funktion.Schlüssel;

                    // Side effect: this getter also sets the shared description field from the
                    // function before the key is matched.
                    _NutzungsartNRWBeschreibung = funktion.Beschreibung;
                    if (FKT == "2311")	//Gebäude- und Freifläche zu Verkehrsanlagen, Straße
                    {
                        _NutzungsartNRWSchlüssel = "21001";
                    }
                    else if (FKT == "2312")	//Verkehrsbegleitfläche Straße
                    {
                        _NutzungsartNRWSchlüssel = "21002";
                    }
                    else if (FKT == "2313")	//Straßenentwässerungsanlage
                    {
                        _NutzungsartNRWSchlüssel = "21003";
                    }
                    else if (FKT == "5130") //Fußgängerzone
                    {
                        _NutzungsartNRWSchlüssel = "21010";
                    }

                    else
                    {
                        // Reached for any function key other than 2311, 2312, 2313 and 5130. The
                        // key stays 21000, and "42001 FKT:" followed by the key and "!" is
                        // reported.
                        NAS_Utility.ReportUnbehandelteNAS_Tags(Objektart + " FKT:" + FKT + "!");
                    }
                }

                return _NutzungsartNRWSchlüssel;
            }
        }


        /// <summary>
        /// Reviervereinbarung nrw nutzungsartschlüssel
        /// </summary>
        public override String NutzungsartSNSchlüssel
        {
            get
            {
                // Constant SN key. This getter also overwrites the shared NRW description with
                // "Straßenverkehr", replacing any function description that an earlier NRW getter
                // call left there.
                _NutzungsartSNSchlüssel = "S";
                _NutzungsartNRWBeschreibung = "Straßenverkehr";
                return _NutzungsartSNSchlüssel;
            }
        }

        #endregion technische funktionen

        #region Write_XML

         /// <summary>
        /// XML Export
        /// </summary>
        public override void Write_XML(System.Text.StringBuilder xml_out)
        {
            // Writes the opening element with the id, then the base content, then function, name,
            // second name and state in that fixed order, each only when present, and then the
            // closing tag.
            xml_out.AppendLine("<adv:AX_Strassenverkehr gml:id=\"" + id + "\">");
            
            base.Write_XML(xml_out);
            if (funktion != null)
            {
                funktion.Write_XML(xml_out);
            }
            if (name != null)
            {
                name.Write_XML(xml_out);
            }
            if (zweitname != null)
            {
                zweitname.Write_XML(xml_out);
            }
            if (zustand != null)
            {
                zustand.Write_XML(xml_out);
            }
            
            xml_out.AppendLine("</adv:AX_Strassenverkehr>");
        }
        #endregion Write_XML

        #region PPO Signature des Attributs

        /// <summary>
        /// PPO SignaturNummer für Fläche, Linie und Punkt
        /// </summary>
        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                FM_ALKIS_SignaturNummern SIG = new FM_ALKIS_SignaturNummern();
                // When a state is present, the default area symbol 1702 is set here, and the line
                // symbol is 2516 for "Im Bau" (4000) and 2515 for anything else.
                if (zustand != null)
                {
                    String ZUS = zustand.Schlüssel;
                    SIG.FlächenSignaturName = "1702";

                    // Im Bau
                    if (ZUS == "4000")
                    {
                        SIG.LinienSignaturName = "2516";
                    }
                    // ALLE Anderen
                    else
                    {
                        SIG.LinienSignaturName = "2515";
                    }
                }
                else
                {
                    // With no state, the same defaults apply as for a state other than 4000.
                    SIG.FlächenSignaturName = "1702";
                    SIG.LinienSignaturName = "2515";
                }

                // These checks run after the state has been handled, so a function-based area
                // symbol replaces the 1702 default.
                if (funktion != null)
                {
                    String FKT = funktion.Schlüssel;

                    if (FKT == "2312")		//Verkehrsbegleitfläche
                    {
                        SIG.FlächenSignaturName = "1406";
                    }
                    else if (FKT == "2313") //Straßenentwässerung
                    {
                        SIG.FlächenSignaturName = "1406";
                    }
                    else if (FKT == "5130") //Fußgängerzone
                    {
                        SIG.FlächenSignaturName = "1414";
                    }

                }
                return SIG;
            }

        }

        /// <summary>
        /// PPO Signatur für das Attribut
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(String Art)
        {
            // Returns a signature object with no field set here, whatever Art is passed.
            PPO_Signatur P = new PPO_Signatur();
            return P;
        }


        #endregion PPO Signature des Attributs


        #region PTO_Signatur

        /// <summary>
        /// PTO Signatur für das Attribut
        /// </summary>
        public override PTO_Signatur GetPtoSignatur(String Art)
        {
            // Art FKT produces text only for function key 5130: the function description with
            // signature 4100. Any other function key, or no function at all, returns P untouched
            // and does not fall back to the base.
            PTO_Signatur P = new PTO_Signatur();
            if (Art == "FKT")
            {
                if (funktion != null)
                {
                    if (funktion.Schlüssel != null)
                    {
                        if (funktion.Schlüssel == "5130")
                        {
                            P.Schriftinhalt = funktion.Beschreibung;
                            P.Signatur = "4100";
                        }
                    }
                }
            }
            else
            if (Art == "ZNM")
            {
                // ZNM gives the second name with signature 4141. Without a second name, P stays
                // empty.
                if (zweitname != null)
                {
                    P.Schriftinhalt = zweitname.Text;
                    P.Signatur = "4141";
                }
            }
            else
            {
                // Other Art values take only the Signatur from the base result; the base's text
                // content is not copied.
                P.Signatur = base.GetPtoSignatur(Art).Signatur;
            }
            return P;
        }
        #endregion PTO_Signatur


        #region Poperties des Attributliste

        /// <summary>
        /// Objektart im ALKIS (String)
        /// </summary>
        public override String Objektart
        {
            get
            {
                return ObjektnummerALKIS();
            }
        }
        /// <summary>
        /// Objektart Kurzbezeichnung im ALKIS (String)
        /// </summary>
        public override String Objekt_Kurzbezeichnung
        {
            get
            {
                return ObjektKurzText();
            }
        }

        #endregion Poperties des Attributliste

    }
       /// <summary>
    /// Umsetzung von AX_Funktion_Strasse für NAS Verkehrsflächen
    /// </summary>
    public sealed class AX_Funktion_Strasse : FM_NAS_SchlüsselWerte
    {

        //Schlüssel 2311
        //Gebäude- und Freifläche zu Verkehrsanlagen, Straße 

        //Schlüssel 2312
        //Verkehrsbegleitfläche Straße 

        //Schlüssel 2313
        //Straßenentwässerungsanlage 

        //Schlüssel 5130
        //Fußgängerzone 

        #region privat

        //Alle Schlüsselwerte mit Beschreibungen

        static private IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Funktion_Strasse()
        {
            // Built once per type and shared by every instance through InterneListe.
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(4);

            Liste.Add("2311", "Gebäude- und Freifläche zu Verkehrsanlagen, Straße");
            // Only key 2312 is added with a definition as a third argument.
            Liste.Add("2312", "Verkehrsbegleitfläche Straße", "'Verkehrsbegleitfläche Straße' bezeichnet eine bebaute oder unbebaute Fläche, die einer Straße zugeordnet wird. Die 'Verkehrsbegleitfläche Straße' ist nicht Bestandteil der Fahrbahn.");
            Liste.Add("2313", "Straßenentwässerungsanlage");
            Liste.Add("5130", "Fußgängerzone");
        }

        #endregion privat
        #region Konstruktoren

        public AX_Funktion_Strasse(XmlNode xmlNN, String KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        {
            // Every instance is given the same static function list.
            InterneListe = Liste;
        }

        #endregion Konstruktoren

    }

    /// <summary>
    /// Umsetzung von AX_Zustand_Strasse für NAS Verkehrsflächen
    /// </summary>
    public sealed class AX_Zustand_Strasse : FM_NAS_SchlüsselWerte
    {
        //Schlüssel 2100
        //Außer Betrieb, stillgelegt, verlassen 

        //Schlüssel 4000
        //Im Bau 

        #region privat

        //Alle Schlüsselwerte mit Beschreibungen

        static private IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Zustand_Strasse()
        {
            // Built once per type. It holds the two state keys added below.
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(4);

            Liste.Add("2100", "Außer Betrieb, stillgelegt, verlassen");
            // 4000 is the state that PosSignatur maps to line symbol 2516.
            Liste.Add("4000", "Im Bau");
        }

        #endregion privat
        #region Konstruktoren

        public AX_Zustand_Strasse(XmlNode xmlNN, String KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        {
            // Every instance is given the same static state list.
            InterneListe = Liste;
        }

        #endregion Konstruktoren
    }
}
