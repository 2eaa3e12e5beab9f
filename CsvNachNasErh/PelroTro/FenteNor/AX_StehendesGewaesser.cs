/*
 * Models a standing-water land-use object that is read from NAS XML and written back as an
 * adv:AX_StehendesGewaesser element, together with the two code-list classes for its function and
 * its hydrological feature. The XML constructor passes the element to the base reader, and
 * AnalyseXML sorts each child node by its local name into one of four typed fields, also adding it
 * to _AlleAttribute; any other node goes to the base class. Once filled, those fields drive the
 * derived values: the layer name, the descriptive text, the NRW and SN keys, the presentation
 * signatures and the XML export. The NRW key getter also writes the shared
 * _NutzungsartNRWBeschreibung field, so that field's value depends on which getter ran last.
 */
using System;
using System.Text;
using System.Xml;


namespace PelroTro.FenteNor
{
    /// <summary>
    /// Umsetzung von AX_Stehendesgewaesser für NAS - Gewässer
    /// </summary>
    public sealed class AX_StehendesGewaesser : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
    {

        /// <summary>
        /// Nutzung des Stehenden Gewässers: Funktion
        /// </summary>
        public AX_Funktion_StehendesGewaesser funktion;
        /// <summary>
        /// Benutzung des Stehenden Gewässers: Name
        /// </summary>
        public AX_Lagebezeichnung name;
        /// <summary>
        /// Benutzung des Stehenden Gewässers: Gewässerkennziffer
        /// </summary>
        public FM_NAS_StringAttribut gewaesserkennziffer;
        /// <summary>
        /// Benutzung des Stehenden Gewässers: HydrologischesMerkmal
        /// </summary>
        public AX_HydrologischesMerkmal_StehendesGewaesser hydrologischesMerkmal;

        #region Konstruktoren

        /// <summary>
        /// Konstruktor
        /// </summary>
        public AX_StehendesGewaesser()
            : this(true)
        {
        }

        /// <summary>
        /// Only forwards the flag to the base. The parameterless constructor passes true here, and
        /// the XML constructor passes false to the base directly.
        /// </summary>
        public AX_StehendesGewaesser(Boolean Leer)
            : base(Leer)
        {
        }

        /// <summary>
        /// Builds the object from an NAS element. The base is created with false, then ReadXmlNodes
        /// is given this type's element name and the node.
        /// </summary>
        public AX_StehendesGewaesser(XmlNode xmlN)
            : base(false)
        {
            ReadXmlNodes("AX_StehendesGewaesser", xmlN);

        }

        /// <summary>
        /// Handles one child node, chosen by its LocalName. Only funktion, name,
        /// gewaesserkennziffer and hydrologischesMerkmal are kept here. Each is wrapped in its own
        /// attribute class with the short codes FKT, NAM, GWK or HYD and appended to
        /// _AlleAttribute. A second child with the same name overwrites the field and is added to
        /// _AlleAttribute again.
        /// </summary>
        public override void AnalyseXML(XmlNode xmlNN)
        {
            String TMP_String = xmlNN.LocalName;


            if ((TMP_String == "funktion"))
            {
                funktion = new AX_Funktion_StehendesGewaesser(xmlNN, "FKT");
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
                    if ((TMP_String == "gewaesserkennziffer"))
                    {
                        gewaesserkennziffer = new FM_NAS_StringAttribut(xmlNN, "GWK");
                        _AlleAttribute.Add(gewaesserkennziffer);
                    }
                    else
                    {
                        if ((TMP_String == "hydrologischesMerkmal"))
                        {
                            hydrologischesMerkmal = new AX_HydrologischesMerkmal_StehendesGewaesser(xmlNN, "HYD");
                            _AlleAttribute.Add(hydrologischesMerkmal);
                        }
                        else
                        {
                            // Names not matched above are not reported here; the base class
                            // handles them.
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
            // Fixed ALKIS object number. Objektart returns it, and the NRW key getter uses it as
            // the start of its message for unhandled keys.
            return "44006";
        }

        /// <summary>
        /// Returns an empty string, so Objekt_Kurzbezeichnung is always empty for this type.
        /// </summary>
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
                // Starts from the base layer name and, for each present field, appends an
                // underscore, its key, another underscore and its layer description, with the
                // function first. Example: function 8610 and hydrological feature 2000 give base +
                // "_8610_" + function layer text + "_2000_" + feature layer text. With neither
                // field present, the base name is returned unchanged.
                String TMP_String = base.LayerRing;
                if (funktion != null)
                {
                    TMP_String = TMP_String + "_" + funktion.Schlüssel + "_" + funktion.BeschreibungFürLayername;
                }
                if (hydrologischesMerkmal != null)
                {
                    TMP_String = TMP_String + "_" + hydrologischesMerkmal.Schlüssel + "_" + hydrologischesMerkmal.BeschreibungFürLayername;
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
                return "Stehendes Gewässer";
            }
        }

        /// <summary>
        /// ergänzende nutzungsartbeschreibung
        /// </summary>
        public override String NutzungsartZusatz
        {
            get
            {
                // Joins the name, the water code and the hydrological description with single
                // spaces, skipping any that are absent. If all three are missing the result is
                // null, not an empty string. Example: if only gewaesserkennziffer is present, the
                // result is its Text alone, with no leading space.
                String TMP_String = null;

                if (name != null)
                {
                    TMP_String = name.LageBezeichnung;
                }
                if (gewaesserkennziffer != null)
                {
                    if (TMP_String == null)
                    {
                        TMP_String = gewaesserkennziffer.Text;
                    }
                    else
                    {
                        TMP_String = TMP_String + " " + gewaesserkennziffer.Text;
                    }
                }
                if (hydrologischesMerkmal != null)
                {
                    if (TMP_String == null)
                    {
                        TMP_String = hydrologischesMerkmal.Beschreibung;
                    }
                    else
                    {
                        TMP_String = TMP_String + " " + hydrologischesMerkmal.Beschreibung;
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
                // Defaults to the general text "Stehendes Gewässer". It is replaced by the
                // function description only when a function was read.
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
                // The default key 43000 is kept when there is no function, when the key is 9999,
                // and when the key is not matched below.
                _NutzungsartNRWSchlüssel = "43000";
                if (funktion != null)
                {
                    String FKT = funktion.Schlüssel;

                    // Side effect: the shared description field is set from the function here,
                    // before the key is matched, so reading this getter changes what
                    // _NutzungsartNRWBeschreibung holds.
                    _NutzungsartNRWBeschreibung = funktion.Beschreibung;
                    if (FKT == "8610")	//See
                    {
                        _NutzungsartNRWSchlüssel = "43100";
                    }
                    else if (FKT == "8630")	//Stausee
                    {
                        _NutzungsartNRWSchlüssel = "43110";
                    }
                    else if (FKT == "8620")	//Teich
                    {
                        _NutzungsartNRWSchlüssel = "43200";
                    }
                    else if (FKT == "8631")	//Speicherbecken
                    {
                        _NutzungsartNRWSchlüssel = "43111";
                    }
                    else if (FKT == "8640")	//Baggersee
                    {
                        _NutzungsartNRWSchlüssel = "43120";
                    }
                    else if (FKT == "9999") // sonstiges
                    {
                        _NutzungsartNRWSchlüssel = "43000";
                        // For 9999 the description is reset to the general text. Code 9999
                        // therefore ends with key 43000 and "Stehendes Gewässer" rather than the
                        // list text "Sonstiges".
                        _NutzungsartNRWBeschreibung = "Stehendes Gewässer";
                    }
                    else
                    {
                        // Reached for any key other than the six handled above. The key stays
                        // 43000, and a message such as "44006 NutzaNRW FKT:" followed by the key
                        // and "!" is reported.
                        NAS_Utility.ReportUnbehandelteNAS_Tags(Objektart + " NutzaNRW FKT:" + FKT + "!");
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
                // Constant SN key for every standing water, whatever its attributes.
                _NutzungsartSNSchlüssel = "SW";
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
            // Writes the opening element with the object id, then the base content, then the four
            // own attributes in a fixed order, each only when present and each writing its own
            // XML. The closing tag is always appended.
            xml_out.AppendLine("<adv:AX_StehendesGewaesser gml:id=\"" + id + "\">");
            
            base.Write_XML(xml_out);
            
            if (funktion != null)
            {
                funktion.Write_XML(xml_out);
            }
            if (name != null)
            {
                name.Write_XML(xml_out);
            }
            if (gewaesserkennziffer != null)
            {
                gewaesserkennziffer.Write_XML(xml_out);
            }
            if (hydrologischesMerkmal != null)
            {
                hydrologischesMerkmal.Write_XML(xml_out);
            }

            xml_out.AppendLine("</adv:AX_StehendesGewaesser>");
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
                SIG.FlächenSignaturName = "1410";
                SIG.LinienSignaturName = "2518";
                SIG.PunktSignaturName = "3490";

                if (hydrologischesMerkmal != null)
                {
                    // Nicht ständig Wasser führend
                    if (hydrologischesMerkmal.Schlüssel == "2000")
                    {
                        SIG.LinienSignaturName = "2520";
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
            // FKT and StehendesGewaesser both get 3490, and any other Art leaves Signatur unset.
            // Positioning rule 1107 is set whatever Art is passed.
            PPO_Signatur P = new PPO_Signatur();
            if (this != null)
            {
                if (Art == "FKT")
                {
                    P.Signatur = "3490";	//Fkt
                }
                if (Art == "StehendesGewaesser")
                {
                    P.Signatur = "3490";
                }
            }

            //Positionierungsregel: Abschnitt 4.6.12 A-31 Positionierungsregeln (Objekttyp)
            P.Positionierungsregel = "1107";
            return P;
        }
        #endregion PPO Signature des Attributs


        #region PTO_Signatur

        /// <summary>
        /// PTO Signatur für das Attribut
        /// </summary>
        public override PTO_Signatur GetPtoSignatur(String Art)
        {
            // 4.6.5.9. stehendes Gewässer: Signaturnummer: 4070
            PTO_Signatur P = new PTO_Signatur();
            // Every Art gets signature 4070. No text content is set and the base is not consulted.
            P.Signatur = "4070";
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
    /// Umsetzung von AX_Funktion_StehendesGewaesser für NAS - Gewässer
    /// </summary>
    public sealed class AX_Funktion_StehendesGewaesser : FM_NAS_SchlüsselWerte
    {
        
        //Schlüssel 8610
        //See 

        //Schlüssel 8620
        //Teich 

        //Schlüssel 8630
        //Stausee 

        //Schlüssel 8631
        //Speicherbecken 

        //Schlüssel 8640
        //Baggersee 

        //Schlüssel 9999
        //Sonstiges 


        #region privat

        //Alle Schlüsselwerte mit Beschreibungen: Liste<Schlüssel, Beschreibung>

        static private IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Funktion_StehendesGewaesser()
        {
            // Built once per type by the static constructor. Every instance shares this list
            // through InterneListe.
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(6);

            Liste.Add("8610", "See");
            Liste.Add("8620", "Teich");
            Liste.Add("8630", "Stausee");
            Liste.Add("8631", "Speicherbecken");
            Liste.Add("8640", "Baggersee");
            Liste.Add("9999", "Sonstiges");
        }

        #endregion privat


        #region Konstruktoren

        public AX_Funktion_StehendesGewaesser(XmlNode xmlNN, String KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        {
            // Hands the shared static list to the base, so every instance is given the same list
            // object.
            InterneListe = Liste;
        }

        #endregion Konstruktoren
    }

    /// <summary>
    /// Umsetzung von AX_HydrologischesMerkmal_StehendesGewaesser für NAS - Gewässer
    /// </summary>
    public sealed class AX_HydrologischesMerkmal_StehendesGewaesser : FM_NAS_SchlüsselWerte
    {
        
        //Schlüssel 2000
        //Nicht ständig Wasser führend 

        #region privat

        //Alle Schlüsselwerte mit Beschreibungen: Liste<Schlüssel, Beschreibung>
        static private IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_HydrologischesMerkmal_StehendesGewaesser()
        {
            // Single entry. Key 2000 is the value PosSignatur checks when it chooses line symbol
            // 2520.
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(1);

            Liste.Add("2000", "Nicht ständig Wasser führend");
        }

        #endregion privat
        #region Konstruktoren

        public AX_HydrologischesMerkmal_StehendesGewaesser(XmlNode xmlNN, String KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        {
            // Every instance receives the same one-entry static list.
            InterneListe = Liste;
        }

        #endregion Konstruktoren

    }
}
