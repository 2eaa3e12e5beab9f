using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Die Klassifizierung eines Gewässers (Fließgewässer oder stehendes Gewässer) gliedert sich nach der
    /// wasserwirtschaftlichen Bedeutung, z.B. nach dem Ausbauzustand.
    ///
    /// Der AAA-Objektartenkatalog weist gegenüber der NAS geometrische Abweichungen bei diesem Objekt auf.
    /// </summary>
    public sealed class AX_KlassifizierungNachWasserrecht : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Eine Klassifizierung kann als Bundeswasserstraße, als natürliches oder künstliches Gewässer 1. Ordnung, als Gewässer 2. Ordnung bzw.
        /// als Gewässer 3. Ordnung oder nicht typisierbar sein.
        /// </summary>
        public AX_ArtDerFestlegung_KlassifizierungNachWasserrecht artDerFestlegung;
        /// <summary>
        /// Bezeichnung der Stelle, die die Sache ausführt.
        /// </summary>
        public AX_Dienststelle_Schluessel ausfuehrendeStelle;
        /// <summary>
        /// Jedes Objekt (Gewässer) innerhalb der Klassifizierungsgrenze erhält eine eindeutige Bezeichnung. Diese wird aus der Gemeindekennzahl des Landes, des Katasteramtsbezirks bzw. des amtlichen Vermessungsbezirks der Gemeinde  (Gemeindeschlüssel) und den einheitlichen Bezeichnungen zusammengesetzt, aus denen die (Gemarkungs-)Nummer für ein Flurstück zusammengesetzt wird.
        /// </summary>
        public string bezeichnung;
        /// <summary>
        /// Die Datenqualität wird hier durch die Merkmale ,,relative Lagegenauigkeit", ,,absolute
        /// Lagegenauigkeit" ,,Datenerhebung" und ,,Herkunft"(= Objekt aus ALK, ATKIS) gekennzeichnet.
        /// </summary>
        public AX_DQMitDatenerhebung qualitaetsangaben;
        /// <summary>
        /// The parameterless constructor builds an empty object by passing true to the Leer
        /// constructor.
        /// </summary>
        public AX_KlassifizierungNachWasserrecht() : this(true) { }
        public AX_KlassifizierungNachWasserrecht(bool Leer) : base(Leer) { }
        /// <summary>
        /// The base part is built with false before ReadXmlNodes runs, so fields set by AnalyseXML
        /// are assigned after base initialisation.
        /// </summary>
        public AX_KlassifizierungNachWasserrecht(XmlNode xmlN) : this(false) { ReadXmlNodes("AX_KlassifizierungNachWasserrecht", xmlN); }

        /// <summary>
        /// Erlaubt die Auswertung der XML-daten aus der NAS-Datei für die Erstellung von Attributobjektarrays und evnt. von Objekten mit Fachdaten
        /// </summary>
        public override void AnalyseXML(XmlNode xmlNN)
        {
            // Dispatches on LocalName, so a namespace prefix does not affect matching. Unmatched
            // names go to the base class. A repeated element overwrites the value read before it.
            switch (xmlNN.LocalName)
            {
                case "artDerFestlegung":
                    artDerFestlegung = new AX_ArtDerFestlegung_KlassifizierungNachWasserrecht(xmlNN, "ADF");
                    break;
                case "ausfuehrendeStelle":
                    ausfuehrendeStelle = new AX_Dienststelle_Schluessel(xmlNN, "AFS");
                    break;
                case "bezeichnung":
                    bezeichnung = xmlNN.InnerText;
                    break;
                case "qualitaetsangaben":
                    qualitaetsangaben = new AX_DQMitDatenerhebung(xmlNN, "DAQ");
                    break;
                default:
                    base.AnalyseXML(xmlNN);
                    break;
            }
        }
        private string Code { get { return "71003"; } }
        private string Name { get { return ""; } }
        public override string LayerRing
        {
            get
            {
                // Example: key 1310 makes the layer name the base name plus "_1310_" plus that
                // key's layer text. Without artDerFestlegung the base name is returned unchanged.
                string l = base.LayerRing;
                if (artDerFestlegung != null) { l += "_" + artDerFestlegung.Schlüssel + "_" + artDerFestlegung.BeschreibungFürLayername; }
                return l;
            }
        }
        public override void Write_XML(StringBuilder xml_out)
        {
            xml_out.AppendLine("<adv:AX_KlassifizierungNachWasserrecht gml:id=\"" + id + "\">");
            // Base attributes are written right after the opening tag so they precede this class's
            // own elements. Fields that are null are left out of the output.
            base.Write_XML(xml_out);
            if (artDerFestlegung != null) { artDerFestlegung.Write_XML(xml_out); }
            if (ausfuehrendeStelle != null) { ausfuehrendeStelle.Write_XML(xml_out); }
            if (bezeichnung != null) { xml_out.AppendLine("	<adv:bezeichnung>" + System.Security.SecurityElement.Escape(bezeichnung) + "</adv:bezeichnung>"); }
            if (qualitaetsangaben != null) { qualitaetsangaben.Write_XML(xml_out); }
            xml_out.AppendLine("</adv:AX_KlassifizierungNachWasserrecht>");
        }
        public override PPO_Signatur GetPpoSignatur(string Art)
        {
            PPO_Signatur ret = new PPO_Signatur();
            if (artDerFestlegung != null)
            {
                // Signatures are set only for Art "artDerFestlegung". With a key present, any
                // other Art returns an empty PPO_Signatur.
                if (Art == "artDerFestlegung")
                {
                    string Fkt = artDerFestlegung.Schlüssel;
                    switch (Fkt)
                    {
                        // Bundeswasserstraße
                        case "1310":
                            ret.Signatur = "7852";
                            break;
                        // Natürliches oder künstliches Gewässer 1. Ordnung
                        case "1320":
                            ret.Signatur = "7854";
                            break;
                        // Gewässer 2. Ordnung
                        case "1330":
                            ret.Signatur = "7856";
                            break;
                        // Keys without a case get no signature and are reported. For example,
                        // catalogue key 1340 produces a report ending in "_71003_FKT_1340".
                        default:
                            NAS_Utility.ReportUnbehandelteNAS_Tags("PELROTRO.FENTENOR.AX_KLASSIFIZIERUNGNACHWASSERRECHT.GETPPOSIGNATUR 2_" + Objektart + "_FKT_" + Fkt);
                            break;
                    }
                }
            }
            else
            {
                // Without artDerFestlegung this signature is returned for every Art.
                ret.Signatur = "3490";  // keine Besonderheiten
            }
            return ret;
        }
        // Properties
        public override string Objektart { get { return Code; } }
        public override string Objekt_Kurzbezeichnung { get { return Name; } }
    }  // End of AX_KlassifizierungNachWasserrecht 

    /// <summary>
    ///Beschreibung des konkreten Wertes der AttributArt_artDerFestlegung 
    /// </summary>
    public sealed class AX_ArtDerFestlegung_KlassifizierungNachWasserrecht : FM_NAS_SchlüsselWerte
    {
        //Zusätzliche Attributwerte Liste

        static private IFM_NAS_SchlüsselWerte_WerteListe Liste;
        /// <summary>
        /// Runs once per type, and all instances share the filled list.
        /// </summary>
        static AX_ArtDerFestlegung_KlassifizierungNachWasserrecht()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1310", "Gewässer I. Ordnung - Bundeswasserstraße");
            Liste.Add("1320", "Gewässer I. Ordnung - nach Landesrecht");
            Liste.Add("1330", "Gewässer II. Ordnung");
            Liste.Add("1340", "Gewässer III. Ordnung");
        }

        //Konstruktor 
        /// <summary>
        /// ist eine Klasse eigenen Schlüssel für ein Attribut, aus dem Katalog
        /// </summary>
        public AX_ArtDerFestlegung_KlassifizierungNachWasserrecht(XmlNode xmlNN, string KurzBezeichnung) : base(xmlNN, KurzBezeichnung)
        {
            // The base constructor runs before this assignment, so it cannot use this list. Keys
            // added here must match the cases in GetPpoSignatur.
            InterneListe = Liste;
        }
    }
}
