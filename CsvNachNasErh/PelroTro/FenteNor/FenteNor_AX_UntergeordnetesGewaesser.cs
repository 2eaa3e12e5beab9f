/*
 * Models a minor watercourse object read from NAS XML, together with the three key/description
 * lists its coded attributes use. The XmlNode constructor hands the node to ReadXmlNodes, and
 * AnalyseXML picks out the name and the three coded attributes, passing every other element on to
 * the base class. Once parsed, those attributes drive the layer name in LayerRing, the XML written
 * by Write_XML, and the signature numbers chosen by PosSignatur, GetPpoSignatur and
 * GetPtoSignatur. Each value-list class builds one static list in its static constructor, and
 * every instance of that class points its InterneListe at that shared list.
 */
using System;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Klasse AX_UntergeordnetesGewaesser basiert auf der Objektart 'AX_UntergeordnetesGewaesser'. 
    /// <para>
    /// Art: Gewaesser
    /// </para>
    /// <para>
    /// Objekt hat einen eigenen Geometrietyp.
    /// </para>
    /// <para>[ Objektart: künstliches oder natürliches Fliessgewässer oder Kanal. [ DLKM ]]</para>
    /// </summary>
    public sealed class AX_UntergeordnetesGewaesser : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
    {


        /// <summary>
        /// Klasseninterne Variable für die 'name'.
        /// </summary>
        public string name;

        /// <summary>
        /// Klasseninterne Variable für die 'funktion'.
        /// </summary>
        public AX_Funktion_UntergeordnetesGewaesser funktion;

        /// <summary>
        /// Klasseninterne Variable für die 'lageZurErdoberflaeche'.
        /// </summary>
        public AX_LageZurErdoberflaeche_UntergeordnetesGewaesser lageZurErdoberflaeche;

        /// <summary>
        /// Klasseninterne Variable für die 'hydrologischesMerkmal'.
        /// </summary>
        public AX_HydrologischesMerkmal_UntergeordnetesGewaesser hydrologischesMerkmal;


        /// <summary>
        /// Konstruktor
        /// </summary>
        public AX_UntergeordnetesGewaesser() : this(true) { }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public AX_UntergeordnetesGewaesser(bool Leer) : base(Leer) { }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public AX_UntergeordnetesGewaesser(XmlNode xmlN) : base(false)
        {
            // Because the class is sealed, GetType().Name is always "AX_UntergeordnetesGewaesser"
            // here. The base is built with false, unlike the parameterless constructor, which
            // passes true.
            ReadXmlNodes(this.GetType().Name, xmlN);
        }

        /// <summary>
        /// Analysiert einen xmlNode der basisklasse AA_Basis_Objekt
        /// </summary>
        /// <param name="xmlNN">der zu analysierende XmlNode</param>
        public override void AnalyseXML(XmlNode xmlNN)
        {
            // The match uses the local name only, so the namespace prefix on the element has no
            // effect. A repeated element overwrites the field that was set earlier.
            string localName = xmlNN.LocalName;
            switch (localName)
            {
                // The name is stored as plain text and is not added to _AlleAttribute. That is why
                // Write_XML writes it out itself, while the coded attributes write their own XML.
                case "name":
                    this.name = xmlNN.InnerText;
                    break;
                case "funktion":
                    // The second argument is the short label for this attribute. The same rule
                    // applies to the two coded attributes below.
                    this.funktion = new AX_Funktion_UntergeordnetesGewaesser(xmlNN, "FKT");
                    _AlleAttribute.Add(funktion); // Damit wird alles automatisch verwaltet!
                    break;
                case "lageZurErdoberflaeche":
                    this.lageZurErdoberflaeche = new AX_LageZurErdoberflaeche_UntergeordnetesGewaesser(xmlNN, "OFL");
                    _AlleAttribute.Add(lageZurErdoberflaeche); // Damit wird alles automatisch verwaltet!
                    break;
                case "hydrologischesMerkmal":
                    this.hydrologischesMerkmal = new AX_HydrologischesMerkmal_UntergeordnetesGewaesser(xmlNN, "HYD");
                    _AlleAttribute.Add(hydrologischesMerkmal); // Damit wird alles automatisch verwaltet!
                    break;

                // Elements not handled here, such as those defined for the base object, go to the
                // base class parser.
                default:
                    base.AnalyseXML(xmlNN);
                    break;
            }
        }

        #region Standard Layer nach "Arbeitsgemeinschaft der Vermessungsverwaltungen der Länder der Bundesrepublik Deutschland"

        #region AAA_ObjektartenUndLayer: Entwurf, Stand: 06.11.2013
        /// <summary>
        /// Both private helpers return constants. Objektart and Objekt_Kurzbezeichnung simply
        /// forward them, so the object type code is fixed for this class and the short label is
        /// always empty.
        /// </summary>
        private string GML_Objektname()
        {
            return "55002";
        }

        private string GML_Objekt_Kurzbezeichnung()
        {
            return "";
        }

        public override string Objektart
        {
            get
            {
                return GML_Objektname();
            }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get
            {
                return GML_Objekt_Kurzbezeichnung();
            }
        }
        #endregion

        /// <summary>
        // Funktion der GDAL basierenden Trenner
        // </summary>
        public override string LayerRing
        {
            get
            {
                // The layer name starts from the base layer name. Then, for each coded attribute
                // that is present, "_key_description" is appended, in the fixed order function,
                // position relative to the surface, hydrological feature.
                string tLayerName = base.LayerRing;

                if (funktion != null)
                {
                    // For example, with a function key of 1030 and only that attribute set, the
                    // result is base.LayerRing + "_1030_" + the attribute's
                    // BeschreibungFürLayername.
                    tLayerName = tLayerName + "_" + funktion.Schlüssel + "_" + funktion.BeschreibungFürLayername;
                }
                if (lageZurErdoberflaeche != null)
                {
                    tLayerName = tLayerName + "_" + lageZurErdoberflaeche.Schlüssel + "_" + lageZurErdoberflaeche.BeschreibungFürLayername;
                }
                if (hydrologischesMerkmal != null)
                {
                    tLayerName = tLayerName + "_" + hydrologischesMerkmal.Schlüssel + "_" + hydrologischesMerkmal.BeschreibungFürLayername;
                }

                // If none of the three attributes was parsed, the base layer name is returned
                // unchanged.
                return tLayerName;
            }
        }

        #endregion
        /// <summary>
        /// XML Ausgabe
        /// </summary>
        /// <param name="xml_out">StringBuilder ist eine Referenz, eine Übergabe als
        /// Parameter ist also nicht erforderlich.</param>
        public override void Write_XML(StringBuilder xml_out)
        {


            // The opening element is written before base.Write_XML, so the base object's
            // properties end up nested inside this element. The id comes from the base class.
            xml_out.AppendLine("<adv:AX_UntergeordnetesGewaesser gml:id=\"" + this.id + "\">");


            // The base content comes first; this class's own attributes follow.
            base.Write_XML(xml_out);




            if (this.name != null)
            {
                // The name text is inserted into the XML string with XML special characters escaped.
                xml_out.AppendLine("\t<adv:name>" + System.Security.SecurityElement.Escape(name) + "</adv:name>");
            }
            // Each coded attribute writes its own element. Attributes missing from the input are
            // left out instead of being written empty.
            if (funktion != null)
            {
                funktion.Write_XML(xml_out);
            }
            if (lageZurErdoberflaeche != null)
            {
                lageZurErdoberflaeche.Write_XML(xml_out);
            }
            if (hydrologischesMerkmal != null)
            {
                hydrologischesMerkmal.Write_XML(xml_out);
            }



            // The closing tag has to come last, after all child elements.
            xml_out.AppendLine("</adv:AX_UntergeordnetesGewaesser>");
        }

        #region ALKIS Signaturen

        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            //Funktion zur Berechung der BasisSignatur
            get
            {

                // A new signature starts with no names set. Each branch below fills in only the
                // fields that apply, so a combination that no branch handles returns this object
                // unchanged.
                FM_ALKIS_SignaturNummern tSignatur = new FM_ALKIS_SignaturNummern();

                //1523 Gewaesser transparent- V Fliessgewaesser
                //1572 Gewaesser transparent- Nicht staendig Wa Fel
                //1573 Gewaesser transparent- Trocken Fel 
                //1550 Graben Fliessgewaesser- unterirdisch Fel
                //2592 Graben Fliessgew. dauerhaft Wasser fuehr Fel
                //2593 Graben Fliessgew. nicht dauerh Wasser fue Fel
                //2595 Graben Fliessgew. trocken fuehrend Fel
                //2560 Graben Fliessgew. verdolt Fel

                //1550 Graben Fliessgewaesser- unterirdisch Fel
                //2560 Graben Fliessgew. verdolt Fel

                //1523 Schaf-/Viehteich Fel
                //1572 Teich wasserführend Fel
                //1573 Teich trockenfallend Fel

                //3490 symbol
                //2028 reihung gruppierung
                if (funktion == null && lageZurErdoberflaeche == null && hydrologischesMerkmal == null)
                {
                    // When none of the three attributes is present, the default ditch-style area
                    // and line get both a symbol and its placement rule.
                    tSignatur.FlächenSignaturName = "1523";
                    tSignatur.LinienSignaturName = "2592";
                    tSignatur.PositionierungsregelSymboleAnLinien = "2028";
                    tSignatur.LinenSymbolName = "3490";
                }

                else if (funktion == null && lageZurErdoberflaeche != null)
                {
                    // If there is no function but a surface position is set, the position decides
                    // the result, whatever the hydrological feature. Keys 1800 (piped,
                    // underground, covered) and 1810 (culverted) give the same area and line.
                    if (lageZurErdoberflaeche.Schlüssel == "1800")
                    {
                        tSignatur.FlächenSignaturName = "1550";
                        tSignatur.LinienSignaturName = "2560";
                    }
                    else if (lageZurErdoberflaeche.Schlüssel == "1810")
                    {
                        tSignatur.FlächenSignaturName = "1550";
                        tSignatur.LinienSignaturName = "2560";
                    }
                }

                else if (funktion == null && lageZurErdoberflaeche == null && hydrologischesMerkmal != null)
                {
                    if (hydrologischesMerkmal.Schlüssel == "2000")
                    {
                        tSignatur.FlächenSignaturName = "1572";
                        tSignatur.LinienSignaturName = "2593";
                    }
                    else if (hydrologischesMerkmal.Schlüssel == "3000")
                    {
                        tSignatur.FlächenSignaturName = "1573";
                        tSignatur.LinienSignaturName = "2595";
                    }
                }

                else if (funktion != null)
                {
                    // From here on the function key is compared as a string, so it has to match
                    // the list entries exactly, for example "1010".
                    String tInhalt = funktion.Schlüssel;

                    // Keys 1010, 1020 and 1030 (ditch, fleet, brook in the value list) share one
                    // set of rules for area plus line. A present surface position takes precedence
                    // over the hydrological feature, because its branch runs whether or not a
                    // hydrological feature is set.
                    if (tInhalt == "1010" || tInhalt == "1020" || tInhalt == "1030")
                    {
                        if (lageZurErdoberflaeche == null && hydrologischesMerkmal == null)
                        {
                            tSignatur.FlächenSignaturName = "1523";
                            tSignatur.LinienSignaturName = "2592";
                        }
                        else if (lageZurErdoberflaeche == null && hydrologischesMerkmal != null)
                        {
                            if (hydrologischesMerkmal.Schlüssel == "2000")
                            {
                                tSignatur.FlächenSignaturName = "1572";
                                tSignatur.LinienSignaturName = "2593";
                            }
                            else if (hydrologischesMerkmal.Schlüssel == "3000")
                            {
                                tSignatur.FlächenSignaturName = "1573";
                                tSignatur.LinienSignaturName = "2595";
                            }
                        }
                        else if (lageZurErdoberflaeche != null)
                        {
                            if (lageZurErdoberflaeche.Schlüssel == "1800")
                            {
                                tSignatur.FlächenSignaturName = "1550";
                                tSignatur.LinienSignaturName = "2560";
                            }
                            else if (lageZurErdoberflaeche.Schlüssel == "1810")
                            {
                                tSignatur.FlächenSignaturName = "1550";
                                tSignatur.LinienSignaturName = "2560";
                            }
                        }
                    }
                    else if (tInhalt == "1011") // Grabekante rechts
                    {
                        // The right ditch edge gets only a line signature, with placement rule
                        // 4004. Its counterpart 1012 uses 4005, and the ditch centre 1013 uses no
                        // placement rule. None of these three branches sets an area signature, and
                        // none of them looks at a surface position.
                        if (lageZurErdoberflaeche == null && hydrologischesMerkmal == null)
                        {
                            tSignatur.LinienSignaturName = "2592";
                            tSignatur.PositionierungsregelLinie = "4004";
                        }
                        else if (lageZurErdoberflaeche == null && hydrologischesMerkmal != null)
                        {
                            if (hydrologischesMerkmal.Schlüssel == "2000")
                            {
                                tSignatur.LinienSignaturName = "2593";
                                tSignatur.PositionierungsregelLinie = "4004";
                            }
                            else if (hydrologischesMerkmal.Schlüssel == "3000")
                            {
                                tSignatur.LinienSignaturName = "2595";
                                tSignatur.PositionierungsregelLinie = "4004";
                            }
                        }
                    }
                    else if (tInhalt == "1012") // Grabenkante links
                    {
                        if (lageZurErdoberflaeche == null && hydrologischesMerkmal == null)
                        {
                            tSignatur.LinienSignaturName = "2592";
                            tSignatur.PositionierungsregelLinie = "4005";
                        }

                        else if (lageZurErdoberflaeche == null && hydrologischesMerkmal != null)
                        {
                            if (hydrologischesMerkmal.Schlüssel == "2000")
                            {
                                tSignatur.LinienSignaturName = "2593";
                                tSignatur.PositionierungsregelLinie = "4005";
                            }
                            else if (hydrologischesMerkmal.Schlüssel == "3000")
                            {
                                tSignatur.LinienSignaturName = "2595";
                                tSignatur.PositionierungsregelLinie = "4005";

                            }
                        }
                    }
                    else if (tInhalt == "1013") // Grabenmitte
                    {
                        if (lageZurErdoberflaeche == null && hydrologischesMerkmal == null)
                        {
                            tSignatur.LinienSignaturName = "2592";
                        }

                        else if (lageZurErdoberflaeche == null && hydrologischesMerkmal != null)
                        {
                            if (hydrologischesMerkmal.Schlüssel == "2000")
                            {
                                tSignatur.LinienSignaturName = "2593";

                            }
                            else if (hydrologischesMerkmal.Schlüssel == "3000")
                            {
                                tSignatur.LinienSignaturName = "2595";
                            }
                        }
                    }
                    else if (tInhalt == "1040")
                    {
                        // A pond (1040) gets only an area signature and ignores any surface
                        // position. With hydrological key 2000 or 3000 it also gets point
                        // signature 3490 and area placement rule 1107.
                        if (hydrologischesMerkmal == null)
                        {
                            tSignatur.FlächenSignaturName = "1523";
                        }
                        else if (hydrologischesMerkmal != null)
                        {
                            if (hydrologischesMerkmal.Schlüssel == "2000")
                            {
                                tSignatur.FlächenSignaturName = "1572";
                                tSignatur.PunktSignaturName = "3490";
                                tSignatur.PositionierungsregelFläche = "1107";
                            }
                            else if (hydrologischesMerkmal.Schlüssel == "3000")
                            {
                                tSignatur.FlächenSignaturName = "1573";
                                tSignatur.PunktSignaturName = "3490";
                                tSignatur.PositionierungsregelFläche = "1107";
                            }
                        }

                    }



                    else // Default für alle anderen möglichen Inhalte
                    {
                        // Any function key other than 1010, 1011, 1012, 1013, 1020, 1030 and 1040
                        // falls back to the area and line used for the underground case.
                        tSignatur.FlächenSignaturName = "1550";
                        tSignatur.LinienSignaturName = "2560";
                    }



                }
                else // Falls sonst etwas auftaucht aber in den Attributlisten vorgesehen ist
                {
                    tSignatur.FlächenSignaturName = "1550";
                    tSignatur.LinienSignaturName = "2560";

                }

                return tSignatur;
            }
        }


        public override PPO_Signatur GetPpoSignatur(string Art)
        {
            PPO_Signatur tSignatur = new PPO_Signatur();

            // Without a function, every request returns 3490, whatever Art is.
            if (this.funktion != null)
            {
                // Both the flow-arrow request and the "FKT" request use the same mapping. For a
                // pond (1040) it is 3490. Otherwise, a surface position gives 3619, a hydrological
                // feature alone gives 3621, and neither gives 3488.
                if (Art == "Fließpfeil" || Art == "FKT")
                {
                    switch (this.funktion.Schlüssel)
                    {
                        case "1040":
                            tSignatur.Signatur = "3490";

                            break;
                        default:
                            if (this.lageZurErdoberflaeche == null)
                            {
                                if (this.hydrologischesMerkmal == null)
                                {
                                    tSignatur.Signatur = "3488";
                                }
                                else
                                {
                                    tSignatur.Signatur = "3621";
                                }

                            }
                            else
                            {
                                tSignatur.Signatur = "3619";

                            }
                            break;

                    }
                }
                // The separate "SYMBOL" request sets a signature only for a pond (1040). For every
                // other function key, the PPO_Signatur is returned as it was constructed.
                if (Art == "SYMBOL")
                {
                    switch (this.funktion.Schlüssel)
                    {
                        case "1040":
                            tSignatur.Signatur = "3623";

                            break;
                    }
                }
            }
            else
            {
                tSignatur.Signatur = "3490";
            }





            return tSignatur;

        }


        public override PTO_Signatur GetPtoSignatur(string Art)
        {
            // Every Art starts with text signature 4070. Only "NAM" changes it, to 4117.
            // "FreierText" sets the same value again.
            PTO_Signatur tSignatur = new PTO_Signatur();
            //4070
            tSignatur.Signatur = "4070";
            if (Art == "FreierText")
            {
                tSignatur.Signatur = "4070";
            }

            else if (Art == "FKT" || Art == "FKT_TEXT")
            {
                if (this.funktion != null)
                {
                    string tTyp = funktion.Schlüssel;

                    // The label text depends on the function key. For 1010, a hydrological key of
                    // 3000 gives "trockener Graben", while 2000 or no feature gives "Graben". For
                    // 1013 the text is "Graben" and for 1030 it is "Bach". Any other key uses the
                    // attribute's Beschreibung.
                    switch (tTyp)
                    {
                        case "1010":
                            // If the hydrological key is something other than 2000 or 3000,
                            // Schriftinhalt stays unset.
                            if (hydrologischesMerkmal != null)
                            {
                                if (hydrologischesMerkmal.Schlüssel == "2000")
                                {
                                    tSignatur.Schriftinhalt = "Graben";
                                }
                                else if (hydrologischesMerkmal.Schlüssel == "3000")
                                {
                                    tSignatur.Schriftinhalt = "trockener Graben";
                                }
                            }
                            else
                            {
                                tSignatur.Schriftinhalt = "Graben";
                            }

                            break;
                        case "1013":
                            tSignatur.Schriftinhalt = "Graben";
                            break;

                        case "1030":
                            tSignatur.Schriftinhalt = "Bach";
                            break;

                        default:
                            tSignatur.Schriftinhalt = funktion.Beschreibung;
                            break;
                    }

                    //Sonderfall bei gewässern inhalt setzen
                }
            }
            else if (Art == "NAM")
            {
                // The name label is filled in only when a name element was parsed. Otherwise only
                // the signature number is set.
                tSignatur.Signatur = "4117";
                if (this.name != null)
                {
                    tSignatur.Schriftinhalt = name;
                }
            }
            return tSignatur;

        }

        #endregion


    }    
    
    
    
    
    
    /// <summary>
    /// Werte des Attributs AX_Funktion_UntergeordnetesGewaesser basieren auf der Werteart 'AX_Funktion_UntergeordnetesGewaesser'. 
    /// <para>1010    Graben</para>
    /// <para>1011    Grabenkante, rechts</para>
    /// <para>1012    Grabenkante, links</para>
    /// <para>1013    Grabenmitte</para>
    /// <para>1020    Fleet</para>
    /// <para>1030    Bach</para>
    /// <para>1040    Teich</para>
    /// </summary>
    public sealed class AX_Funktion_UntergeordnetesGewaesser : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// There is one list per class, shared by all instances. It is filled once in the static
        /// constructor, before the first instance or static member is used.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        #region AAA_ObjektartenUndLayer: Entwurf, Stand: 06.11.2013
        static AX_Funktion_UntergeordnetesGewaesser()
        {
            // The keys added here are the only ones this class lists. PosSignatur and
            // GetPtoSignatur compare against the same key strings.
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();


            Liste.Add("1010", "Graben");
            Liste.Add("1011", "Grabenkante, rechts");
            Liste.Add("1012", "Grabenkante, links");
            Liste.Add("1013", "Grabenmitte");
            Liste.Add("1020", "Fleet");
            Liste.Add("1030", "Bach");
            Liste.Add("1040", "Teich");
        }
        #endregion

        /// <summary>
        /// Konstruktor
        /// </summary>
        public AX_Funktion_UntergeordnetesGewaesser(XmlNode xmlNN, string KurzBezeichnung) : base(xmlNN, KurzBezeichnung)
        {
            // The shared static list is assigned to each instance, so the base class resolves this
            // instance's key against it.
            InterneListe = Liste;
        }


    }    

    /// <summary>
    /// Werte des Attributs AX_LageZurErdoberflaeche_UntergeordnetesGewaesser basieren auf der Werteart 'AX_LageZurErdoberflaeche_UntergeordnetesGewaesser'. 
    /// <para>1800    Verrohrt, unterirdisch, bedeckt</para>
    /// <para>1810    Verdolt</para>
    /// </summary>
    public sealed class AX_LageZurErdoberflaeche_UntergeordnetesGewaesser : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        #region AAA_ObjektartenUndLayer: Entwurf, Stand: 06.11.2013
        static AX_LageZurErdoberflaeche_UntergeordnetesGewaesser()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();


            // These two surface-position keys are the same ones PosSignatur tests for.
            Liste.Add("1800", "Verrohrt, unterirdisch, bedeckt");
            Liste.Add("1810", "Verdolt");
        }
        #endregion

        /// <summary>
        /// Konstruktor
        /// </summary>
        public AX_LageZurErdoberflaeche_UntergeordnetesGewaesser(XmlNode xmlNN, string KurzBezeichnung) : base(xmlNN, KurzBezeichnung)
        {
            InterneListe = Liste;
        }


    }    
    /// <summary>
    /// Werte des Attributs AX_HydrologischesMerkmal_UntergeordnetesGewaesser basieren auf der Werteart 'AX_HydrologischesMerkmal_UntergeordnetesGewaesser'. 
    /// <para>2000    Nicht ständig Wasser führend</para>
    /// <para>3000    Trocken, versiegt</para>
    /// </summary>
    public sealed class AX_HydrologischesMerkmal_UntergeordnetesGewaesser : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        #region AAA_ObjektartenUndLayer: Entwurf, Stand: 06.11.2013
        static AX_HydrologischesMerkmal_UntergeordnetesGewaesser()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();


            // The two hydrological keys that PosSignatur, GetPpoSignatur and GetPtoSignatur tell
            // apart.
            Liste.Add("2000", "Nicht ständig Wasser führend");
            Liste.Add("3000", "Trocken, versiegt");
        }
        #endregion

        /// <summary>
        /// Konstruktor
        /// </summary>
        public AX_HydrologischesMerkmal_UntergeordnetesGewaesser(XmlNode xmlNN, string KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        {
            // As with the other two value-list classes, every instance uses the one static list.
            InterneListe = Liste;
        }


    }
}
