/*
 * Models a storage structure such as a silo or tank read from NAS XML. AnalyseXML maps five child
 * elements to typed attributes: function, name, height, stored material and location. Write_XML
 * writes these back in a fixed order after the base content. For signatures, the location key
 * alone picks the area and line signatures, and the function key extends the layer name. The name
 * supplies the default NAM text label, while point output always uses one fixed signature. Three
 * key-value classes hold the static code lists for function, stored material and location.
 */
namespace PelroTro.FenteNor
{

    /// <summary>
    /// angg64:Ein Silo, ein Bunker, ein Tank oder ein anderes Vorratsbehälterbzw. Speicherbauwerk, das auch nicht begehbar sein kann.
    /// </summary>
    public sealed class AX_VorratsbehaelterSpeicherbauwerk : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Funktion des Bauwerkes. attributart: bwf.
        /// </summary>
        public AX_Bauwerksfunktion_VorratsbehaelterSpeicherbauwerk? bauwerksfunktion;

        /// <summary>
        /// Benennung des Bauwerkes durch den Eigentümer#:  NAM.
        /// </summary>
        public FM_NAS_StringAttribut? name;

        /// <summary>
        /// Abstand der Oberkante des Vorratsbehälter- bzw. Speicherbauwerkes über Geländeniveau.   HHO.
        /// </summary>
        public FM_NAS_IntegerAttribut? objekthoehe;

        /// <summary>
        /// Art der gelagerten Stoffe. SPE.
        /// </summary>
        public AX_Speicherinhalt_VorratsbehaelterSpeicherbauwerk? speicherinhalt;

        /// <summary>
        /// Angabe, ob sich das Objekt auf der Erdoberfläche, unter oder über der Erdoberfläche befindet#:   OFL.
        /// </summary>
        public AX_LageZurErdoberflaeche_VorratsbehaelterSpeicherbauwerk? lageZurErdoberflaeche;

        /// <summary>
        /// Chains to the bool constructor with true, so all five attribute fields start null.
        /// </summary>
        public AX_VorratsbehaelterSpeicherbauwerk()
            : this(true)
        {

        }
        public AX_VorratsbehaelterSpeicherbauwerk(bool Leer)
            : base(Leer)
        {
        }

        /// <summary>
        /// Calls base(false) directly rather than this(false). The bool constructor only forwards
        /// to base, so the effect is the same.
        /// </summary>
        public AX_VorratsbehaelterSpeicherbauwerk(System.Xml.XmlNode xmlN) : base(false)
        {
            this.ReadXmlNodes("AX_VorratsbehaelterSpeicherbauwerk", xmlN);
        }

        /// <summary>
        /// Each recognised element goes to its attribute type under a short code: BWF, NAM, HHO,
        /// SPE or OFL. Objekthoehe is parsed as an integer attribute. A repeated element replaces
        /// the earlier value, and unknown names are passed to the base class.
        /// </summary>
        public override void AnalyseXML(System.Xml.XmlNode xmlNN)
        {
            string localname = xmlNN.LocalName;
            if (localname == "bauwerksfunktion")
            {   /*Vorratsbehaelter::*/
                this.bauwerksfunktion = new AX_Bauwerksfunktion_VorratsbehaelterSpeicherbauwerk(xmlNN, "BWF");
            }
            else if (localname == "name")
            {
                this.name = new FM_NAS_StringAttribut(xmlNN, "NAM");
            }
            else if (localname == "objekthoehe")
            {
                this.objekthoehe = new FM_NAS_IntegerAttribut(xmlNN, "HHO");
            }
            else if (localname == "speicherinhalt")
            {   /* Art der gelagerten Stoffe */
                this.speicherinhalt = new AX_Speicherinhalt_VorratsbehaelterSpeicherbauwerk(xmlNN, "SPE");
            }
            else if (localname == "lageZurErdoberflaeche")
            {   /*Angabe, ob sich das Objekt auf der Erdoberfläche, unter oder über der Erdoberfläche befindet*/
                this.lageZurErdoberflaeche = new AX_LageZurErdoberflaeche_VorratsbehaelterSpeicherbauwerk(xmlNN, "OFL");
            }
            else
            {
                base.AnalyseXML(xmlNN);
            }


        }

        /// <summary>
        /// Objektart als Nummer. https://de.wikipedia.org/wiki/Amtlicher_Dateneinheiten-Katalog_f%C3%BCr_die_Vermessungsverwaltungen#Liste_der_im_ALKIS-Referenzsystem_enthaltenen_Attributarten..C3..9Cbersicht.
        /// </summary>
        private string GetObjektartNummer()
        {
            // Fixed object-type number returned by Objektart.
            return "51003";
        }
        /// <summary>
        /// Objektart als Kurzname. https://de.wikipedia.org/wiki/Amtlicher_Dateneinheiten-Katalog_f%C3%BCr_die_Vermessungsverwaltungen#Liste_der_im_ALKIS-Referenzsystem_enthaltenen_Attributarten..C3..9Cbersicht.
        /// </summary>
        private string GetObjektartKurzname()
        {
            return "";
        }

        /// <summary>
        /// Fasst die Layer, die aus diesem Objekt entstehen, in einer Liste zu sammen
        /// </summary>
        public override string LayerRing
        {
            get
            {
                // Appends "_", the function key, "_" and its layer description when a function was
                // read. For example, key 1205 gives the base name, then "_1205_", then that
                // description. Otherwise the base layer name is returned unchanged.
                string retu = base.LayerRing;
                if (this.bauwerksfunktion is not null)
                {
                    retu += "_" + this.bauwerksfunktion.Schlüssel + "_" + this.bauwerksfunktion.BeschreibungFürLayername;
                }
                return retu;
            }
        }

        /// <summary>
        /// Schreibt das XML-Stringbuilder.
        /// </summary>
        /// <param name="xml_out"></param>
        public override void Write_XML(System.Text.StringBuilder xml_out)
        {
            // Writes the base content first and then only the attributes that are present, in
            // declaration order, inside the element tag with the gml:id.
            xml_out.AppendLine("<adv:AX_VorratsbehaelterSpeicherbauwerk gml:id=\"" + base.id + "\">");
            base.Write_XML(xml_out);
            this.bauwerksfunktion?.Write_XML(xml_out);
            this.name?.Write_XML(xml_out);
            this.objekthoehe?.Write_XML(xml_out);
            this.speicherinhalt?.Write_XML(xml_out);
            this.lageZurErdoberflaeche?.Write_XML(xml_out);
            xml_out.AppendLine("</adv:AX_VorratsbehaelterSpeicherbauwerk>");
        }


        /// <summary>
        /// Only the Art Pfeil gets a line signature, 2004. Any other Art returns an empty
        /// LPO_Signatur.
        /// </summary>
        public override LPO_Signatur GetLPOSignatur(string Art)
        {
            LPO_Signatur retu = new();
            if (Art == "Pfeil")
            {
                retu.Signatur = "2004";
            }
            return retu;
        }



        /// <summary>
        /// Für NUR flächendeckende Signaturen (1000).
        /// </summary>
        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                // A new set is built per call. The signatures depend only on
                // lageZurErdoberflaeche, never on function or stored material.
                FM_ALKIS_SignaturNummern retu = new();
                string schlüssel;
                if (this.lageZurErdoberflaeche is not null)
                {
                    schlüssel = this.lageZurErdoberflaeche!.Schlüssel;
                }
                else
                {
                    // A missing location becomes "0000". That key is not in the location list and
                    // matches no branch below, so it keeps the default area signature.
                    schlüssel = "0000";
                }
                // 1305 is the area default for locations other than 1200 and 1400.
                retu.FlächenSignaturName = "1305";
                if (schlüssel == "1200")
                {
                    // Location 1200, listed as Unter der Erdoberfläche, switches the area
                    // signature to 1321 and adds no line signature.
                    retu.FlächenSignaturName = "1321";
                }
                else if (schlüssel == "1400")
                {
                    retu.FlächenSignaturName = "1304";
                    retu.LinienSignaturName = "2031";
                }
                return retu;
            }
        }

        public override PPO_Signatur GetPpoSignatur(string Art)
        {
            // The initializer already sets 3522, so every Art, known or not, gets this point
            // signature. The Vorratsbehaelter branch only assigns the same value again.
            PPO_Signatur retu = new()
            {
                Signatur = "3522"
            };
            if (Art == "Vorratsbehaelter")
            {
                retu.Signatur = "3522";
            }
            return retu;
        }

        public override PTO_Signatur GetPtoSignatur(string Art)
        {
            // The text signature defaults to 4070, which FreierText and any unrecognised Art keep.
            PTO_Signatur retu = new()
            {
                Signatur = "4070"
            };

            if (Art == "NAM")
            {
                // Without a name the label text is left unset, but the signature still changes to
                // 4107 below.
                if (this.name is not null)
                {
                    retu.Schriftinhalt = this.name.Text;
                }
                retu.Signatur = "4107";
            }
            else if (Art == "FreierText")
            {
                retu.Signatur = "4070";

            }



            return retu;
        }

        /// <summary>
        /// Names the Art that GetPtoSignatur answers with the name label and signature 4107.
        /// </summary>
        public override string DefaultPtoArt
        {
            get
            {
                return "NAM";
            }
        }

        /// <summary>
        /// Returns the number from GetObjektartNummer.
        /// </summary>
        public override string Objektart
        {
            get
            {
                return this.GetObjektartNummer();
            }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get
            {
                return this.GetObjektartKurzname();
            }
        }
    }


    /// <summary>
    /// Funktion des Bauwerkes.### BWF.
    /// </summary>
    public sealed class AX_Bauwerksfunktion_VorratsbehaelterSpeicherbauwerk : FM_NAS_SchlüsselWerte
    {


        /// <summary>
        /// One function-key list shared by every instance. Its entries also carry a longer
        /// definition as a third argument.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste = null!; // wird im statischen Konstruktor initialisiert
        static AX_Bauwerksfunktion_VorratsbehaelterSpeicherbauwerk()
        {
            // Built once before first use. Entries such as 1202 and 1204 have empty definitions.
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1201", "Silo", "\t'Silo' ist ein Großraumbehälter zum Speichern von Schüttgütern (Getreide, Erz, Zement, Sand) oder Gärfutter (gehäckseltes Grüngut).");
            Liste.Add("1202", "Fülltrichter", "");
            Liste.Add("1203", "Bunker", "'Bunker' ist ein Bauwerk, in dem Schüttgut gelagert wird.");
            Liste.Add("1204", "Getreideheber", "");
            Liste.Add("1205", "Tank", "'Tank' ist ein Behälter, in dem Flüssigkeiten gelagert oder Gase gespeichert werden.");
            Liste.Add("1206", "Gasometer", "'Gasometer' ist ein Vorratsbehälter für Gas.");
            Liste.Add("9999", "Sonstiges", "'Sonstiges' bedeutet, dass die Bauwerkfunktion bekannt, aber in der Attributwertliste nicht aufgeführt ist.");
        }
        /// <summary>
        /// Base parsing runs first, and the shared list is attached afterwards.
        /// </summary>
        public AX_Bauwerksfunktion_VorratsbehaelterSpeicherbauwerk(System.Xml.XmlNode xmlNN, string KurzBezeichnung) : base(xmlNN, KurzBezeichnung)
        {
            this.InterneListe = Liste;
        }
    }


    /// <summary>
    /// Art der gelagerten Stoffe.### SPE.
    /// </summary>
    public sealed class AX_Speicherinhalt_VorratsbehaelterSpeicherbauwerk : FM_NAS_SchlüsselWerte
    {


        /// <summary>
        /// Stored-material key list, built once and shared by every instance of this type.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste = null!; // wird im statischen Konstruktor initialisiert

        static AX_Speicherinhalt_VorratsbehaelterSpeicherbauwerk()
        {
            // Keys are grouped in hundreds, with sub-keys such as 1110 to 1140 under 1100 and 1501
            // and 1510 under 1500.
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", "Erze", "'Erze' bedeutet, dass die in der Natur vorkommenden, metallhaltigen Mineralien und Mineralgemische gelagert werden.");
            Liste.Add("1100", "Treib- und Brennstoffe", "'Treib- und Brennstoffe' bedeutet, dass die in der Natur vorkommenden brennbaren organischen und anorganischen Substanzen gelagert werden.");
            Liste.Add("1110", "Erdöl", "'Erdöl' ist ein flüssiges und brennbares Kohlenwasserstoffgemisch, das gelagert wird.");
            Liste.Add("1120", "Gas", "'Gas' ist eine gasförmige und brennbare Materie, die gespeichert wird.");
            Liste.Add("1130", "Wasser", "'Wasser' ist die chemische Verbindung von Sauerstoff und Wasserstoff, die gespeichert wird.");
            Liste.Add("1140", "Gülle", "");
            Liste.Add("1200", "Baustoffe", "'Baustoffe' sind sämtliche im Bauwesen verwendete Materialien, die gelagert werden.");
            Liste.Add("1300", "Chemikalien", "'Chemikalien' sind Werkstoffe organischen oder anorganischen Ursprungs, die gespeichert werden.");
            Liste.Add("1500", "Lebensmittel", "'Lebensmittel' sind alle Nahrungs- und Genussmittel für Menschen, die in Vorratsbehältern zwischengelagert werden.");
            Liste.Add("1501", "Getreide", "'Getreide' sind die trockenen Kornfrüchte (Weizen, Roggen, Gerste, Hafer), die in Vorratsbehältern zwischengelagert werden.");
            Liste.Add("1510", "Futtermittel", "'Futtermittel' sind die als Tiernahrung dienenden pflanzlichen oder tierischen Stoffe, die in Vorratsbehältern zwischengelagert werden.");
            Liste.Add("9999", "Sonstiges", "'Sonstiges' bedeutet, dass der Speicherinhalt bekannt, aber nicht in der Attributwertliste aufgeführt ist.");
        }
        /// <summary>
        /// InterneListe points at the shared material list once the base constructor has parsed the
        /// node.
        /// </summary>
        public AX_Speicherinhalt_VorratsbehaelterSpeicherbauwerk(System.Xml.XmlNode xmlNN, string KurzBezeichnung) : base(xmlNN, KurzBezeichnung)
        {
            this.InterneListe = Liste;
        }
    }



    /// <summary>
    /// Location key list for storage structures. Its keys, 1200 and 1400, are the only values
    /// PosSignatur distinguishes.
    /// </summary>
    public sealed class AX_LageZurErdoberflaeche_VorratsbehaelterSpeicherbauwerk : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste = null!; // wird im statischen Konstruktor initialisiert
        static AX_LageZurErdoberflaeche_VorratsbehaelterSpeicherbauwerk()
        {
            // Same two keys as the building-part location list, here with definitions attached.
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1200", "Unter der Erdoberfläche", "'Unter der Erdoberfläche' bedeutet, dass sich der Vorratsbehälter bzw. das Speicherbauwerk unter der Erdoberfläche befindet.");
            Liste.Add("1400", "Aufgeständert", "'Aufgeständert' bedeutet, dass der Vorratsbehälter bzw. das Speicherbauwerk auf Stützen steht.");
        }
        /// <summary>
        /// Attaches the shared location list after base parsing.
        /// </summary>
        public AX_LageZurErdoberflaeche_VorratsbehaelterSpeicherbauwerk(System.Xml.XmlNode xmlNN, string KurzBezeichnung) : base(xmlNN, KurzBezeichnung)
        {
            this.InterneListe = Liste;
        }
    }



}
