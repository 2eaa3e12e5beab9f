using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Andere gewässerbezogene Festlegung sind Festlegungen in Verordnungen (z.B. Wasserschutzgebiet-, Heilquellenschutzgebiet- oder Uferzonenverordnungen) bzw. Satzungen (z.B. Überschwemmungsgebietssatzungen).
    ///
    /// Der AAA-Objektartenkatalog weist gegenüber der NAS geometrische Abweichungen bei diesem Objekt auf.
    /// </summary>
    public sealed class AX_AndereFestlegungNachWasserrecht : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Abweichungen bei der zulässigen Geometrie gegenüber der NAS sind wie folgt (Rolle = Art der Fläche):
        ///
        /// Fläche| Zulässiger Geometrietyp der NAS | Zulässiger Geometrietyp in der Norm |
        /// |----|----|----|----|
        /// 1441 - Festgesetztes Überschwemmungsgebiet | Multifläche | Fläche |
        /// 1442 - Natürliches Überschwemmungsgebiet | Multifläche | Fläche |
        ///
        /// </summary>
        public AX_ArtDerFestlegung_AndereFestlegungNachWasserrecht artDerFestlegung;
        /// <summary>
        /// Bezeichnung der Stelle, die die Aktion ausführt.
        /// </summary>
        public AX_Dienststelle_Schluessel ausfuehrendeStelle;
        /// <summary>
        /// Jede andere gewässerbezogene Festlegung erhält eine eindeutige Nummer. Diese wird vom Landesamt für Umweltschutz der Bundesländer festgelegt.
        /// </summary>
        public string nummer;
        /// <summary>
        /// Liste der Qualitätsangaben.
        /// </summary>
        public AX_DQMitDatenerhebung qualitaetsangaben;
        /// <summary>
        /// The parameterless constructor builds an empty object by passing true to the Leer
        /// constructor.
        /// </summary>
        public AX_AndereFestlegungNachWasserrecht() : this(true) { }
        public AX_AndereFestlegungNachWasserrecht(bool Leer) : base(Leer) { }
        /// <summary>
        /// The base part is built with false before ReadXmlNodes runs, so fields set by AnalyseXML
        /// are assigned after base initialisation.
        /// </summary>
        public AX_AndereFestlegungNachWasserrecht(XmlNode xmlN) : this(false) { ReadXmlNodes("AX_AndereFestlegungNachWasserrecht", xmlN); }

        /// <summary>
        /// Erlaubt die Auswertung der XML-daten aus der NAS-Datei für die Erstellung von Attributobjektarrays und evnt. von Objekten mit Fachdaten
        /// </summary>
        public override void AnalyseXML(XmlNode xmlNN)
        {
            // Dispatches on LocalName, so a namespace prefix does not affect matching. Unknown
            // names go to the base class, and a repeated element replaces the earlier value.
            switch (xmlNN.LocalName)
            {
                case "artDerFestlegung":
                    artDerFestlegung = new AX_ArtDerFestlegung_AndereFestlegungNachWasserrecht(xmlNN, "ADF");
                    break;
                case "ausfuehrendeStelle":
                    ausfuehrendeStelle = new AX_Dienststelle_Schluessel(xmlNN, "AFS");
                    break;
                case "nummer":
                    nummer = xmlNN.InnerText;
                    break;
                case "qualitaetsangaben":
                    qualitaetsangaben = new AX_DQMitDatenerhebung(xmlNN, "DAQ");
                    break;
                default:
                    base.AnalyseXML(xmlNN);
                    break;
            }
        }
        private string Code { get { return "71004"; } }
        private string Name { get { return ""; } }
        public override string LayerRing
        {
            get
            {
                string l = base.LayerRing;
                // Example: key 1441 makes the layer name the base name plus "_1441_" plus that
                // key's layer text. Without artDerFestlegung the base name stays unchanged.
                if (artDerFestlegung != null) { l += "_" + artDerFestlegung.Schlüssel + "_" + artDerFestlegung.BeschreibungFürLayername; }
                return l;
            }
        }
        public override void Write_XML(StringBuilder xml_out)
        {
            xml_out.AppendLine("<adv:AX_AndereFestlegungNachWasserrecht gml:id=\"" + id + "\">");
            // Base attributes are written first so they precede this class's own elements. Null
            // fields produce no element.
            base.Write_XML(xml_out);
            if (artDerFestlegung != null) { artDerFestlegung.Write_XML(xml_out); }
            if (ausfuehrendeStelle != null) { ausfuehrendeStelle.Write_XML(xml_out); }
            if (nummer != null) { xml_out.AppendLine("	<adv:nummer>" + nummer + "</adv:nummer>"); }
            if (qualitaetsangaben != null) { qualitaetsangaben.Write_XML(xml_out); }
            xml_out.AppendLine("</adv:AX_AndereFestlegungNachWasserrecht>");
        }

        /// <summary>
        /// Postion der zu verwendenen Signatur in Abhängigkeit von Eigenschaften des Objektes (Zeichenrelevent sind hier nur Punktsignaturen, Linien Signaturen und PosObGruppen
        ///
        /// Bei artDerFestlegung 1441 => Schraffur ohne Rahmen
        /// </summary>
        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                FM_ALKIS_SignaturNummern p = new FM_ALKIS_SignaturNummern();
                string Art;
                // Without artDerFestlegung "1110" is used, which has no case below, so no
                // signature is set.
                if (artDerFestlegung != null)
                { Art = artDerFestlegung.Schlüssel; }
                else
                { Art = "1110"; }
                // Only key 1441 receives an area signature. Every other key, including 1440 and
                // 1442, returns an empty signature object.
                switch (Art)
                {
                    // Festgesetztes Überschwemmungsgebiet
                    case "1441":
                        p.FlächenSignaturName = "1705";
                        break;
                }
                return p;
            }
        }
        /// <summary>
        /// Festlegung der Signaturnummer des PPO aus den Unterarten und/oder zusaetzlichen Eigenschaften des Objektes
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string Art) { PPO_Signatur ret = new PPO_Signatur(); return ret; }

        /// <summary>
        /// Festlegung der Signaturnummer (und evnt. Schriftart, Schriftinhalt und Schriftplatzierung) des PTO aus den Unterarten und/oder zusaetzlichen Eigenschaften des Objektes
        /// </summary>
        public override PTO_Signatur GetPtoSignatur(string Art)
        {
            // Art is ignored, so every label uses signature 4100. The text is the key's catalogue
            // description and stays unset when artDerFestlegung is missing.
            PTO_Signatur ret = new PTO_Signatur();
            ret.Signatur = "4100";
            if (artDerFestlegung != null) { ret.Schriftinhalt = artDerFestlegung.Beschreibung; }
            return ret;
        }
        // Properties
        public override string Objektart { get { return Code; } }
        public override string Objekt_Kurzbezeichnung { get { return Name; } }
    } 

    //AttributArt_artDerFestlegung 

    /// <summary>
    /// Beschreibung des konkreten Wertes der AttributArt_artDerFestlegung 
    /// </summary>
    public sealed class AX_ArtDerFestlegung_AndereFestlegungNachWasserrecht : FM_NAS_SchlüsselWerte
    {
        //Zusätzliche Attributwerte Liste

        static private IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_ArtDerFestlegung_AndereFestlegungNachWasserrecht()
        {
            // Runs once per type, and all instances share the filled list.
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1410", "Wasserstraßengesetz");
            Liste.Add("1420", "Veränderungssperre");
            Liste.Add("1421", "Veränderungssperre nach Bundeswasserstraßengesetz");
            Liste.Add("1430", "Landeswassergesetz");
            Liste.Add("1440", "Überschwemmungsgebiet");
            Liste.Add("1441", "Festgesetztes Überschwemmungsgebiet");
            Liste.Add("1442", "Natürliches Überschwemmungsgebiet");
            Liste.Add("1450", "Pegelschutzgebiet");
            Liste.Add("1460", "Wasser- und Bodenverbandsgebiet");
            Liste.Add("1470", "Deichgebiet");
            Liste.Add("1480", "Unterhaltungsverbandsgebiet");
        }

        //Konstruktor 
        /// <summary>
        /// ist eine Klasse eigenen Schlüssel für ein Attribut, aus dem Katalog
        /// </summary>
        public AX_ArtDerFestlegung_AndereFestlegungNachWasserrecht(XmlNode xmlNN, string KurzBezeichnung) : base(xmlNN, KurzBezeichnung)
        {
            // The base constructor runs before this assignment, so it cannot use this list. Key
            // 1441 must stay in step with the case in PosSignatur.
            InterneListe = Liste;
        }
    }  // End of class
}
