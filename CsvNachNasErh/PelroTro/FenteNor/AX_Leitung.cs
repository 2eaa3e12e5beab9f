using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Eine Leitung ist ein besonderer Bereich einer Anlage zur Versorgung von Bebauung und Gelände.
    ///
    /// Der AAA-Objektartenkatalog weist gegenüber der NAS die folgenden Ergänzungen bei diesem Objekt auf:
    /// -  Spannungsebene: Spannungsebene in Kilovolt oder Volt (AFB-Umsetzung: text). 
    /// </summary> 
    public sealed class AX_Leitung : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Unterscheidung nach ober- und unterirdischer, Erd- und Wasserleitung.
        /// </summary>
        public AX_Bauwerksfunktion_Leitung bauwerksfunktion;
        /// <summary>
        /// Angabe der Spannungsebene in Kilovolt oder Volt.
        /// </summary>
        public string spannungsebene;
        /// <summary>
        /// The parameterless constructor builds an empty object by passing true to the Leer
        /// constructor.
        /// </summary>
        public AX_Leitung() : this(true) { }
        public AX_Leitung(bool Leer) : base(Leer) { }
        /// <summary>
        /// The base part is built with false before ReadXmlNodes fills the fields through
        /// AnalyseXML.
        /// </summary>
        public AX_Leitung(XmlNode xmlN) : this(false) { ReadXmlNodes("AX_Leitung", xmlN); }

        /// <summary>
        /// Erlaubt die Auswertung der XML-daten aus der NAS-Datei für die Erstellung von Attributobjektarrays und evnt. von Objekten mit Fachdaten
        /// </summary>
        public override void AnalyseXML(XmlNode xmlNN)
        {
            // Dispatches on LocalName, so a namespace prefix does not affect matching. Other names
            // go to the base class, and a repeated element overwrites the earlier one.
            switch (xmlNN.LocalName)
            {
                case "bauwerksfunktion":
                    // "BWF" must stay equal to the short code that GetPtoSignatur passes to
                    // GetAttributByKurzbezeichnung, or no label text is found.
                    bauwerksfunktion = new AX_Bauwerksfunktion_Leitung(xmlNN, "BWF");
                    break;
                case "spannungsebene":
                    spannungsebene = xmlNN.InnerText;
                    break;
                default:
                    base.AnalyseXML(xmlNN);
                    break;
            }
        }
        private string Code { get { return "51005"; } }
        private string Name { get { return ""; } }
        public override string LayerRing
        {
            get
            {
                string l = base.LayerRing;
                // Example: key 1110 makes the layer name the base name plus "_1110_" plus that
                // key's layer text.
                if (bauwerksfunktion != null) { l += "_" + bauwerksfunktion.Schlüssel + "_" + bauwerksfunktion.BeschreibungFürLayername; }
                return l;
            }
        }
        public override void Write_XML(StringBuilder xml_out)
        {
            xml_out.AppendLine("<adv:AX_Leitung gml:id=\"" + id + "\">");
            // Base attributes are written first so they precede bauwerksfunktion and
            // spannungsebene. Null fields are skipped.
            base.Write_XML(xml_out);
            if (bauwerksfunktion != null) { bauwerksfunktion.Write_XML(xml_out); }
            if (spannungsebene != null) { xml_out.AppendLine("	<adv:spannungsebene>" + spannungsebene + "</adv:spannungsebene>"); }
            xml_out.AppendLine("</adv:AX_Leitung>");
        }
        /// <summary>
        /// Einfügen von Symbolnummern an Liniensegmentknicken / bzw. Rohrleitungen (Fließpfeilen)
        /// </summary>
        public override LPO_Signatur GetLPOSignatur(string Art)
        {
            LPO_Signatur ret = new LPO_Signatur();
            // Only Art "Pfeil" gets a signature. Any other value returns an empty LPO_Signatur.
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
                string Fkt;
                // Without bauwerksfunktion "0000" falls into the default branch, so such a line is
                // drawn like an unlisted function.
                if (bauwerksfunktion != null)
                { Fkt = bauwerksfunktion.Schlüssel; }
                else
                { Fkt = "0000"; }
                switch (Fkt)
                {
                    // Freileitung
                    case "1110":
                        // The point symbol here matches the one GetPpoSignatur returns for key
                        // 1110.
                        p.LinienSignaturName = "2524";
                        p.PunktSignaturName = "3521";
                        p.LinenSymbolName = "3521";
                        p.PositionierungsregelSymboleAnLinien = "2028";
                        break;
                    // Erdkabel
                    case "1111":
                        p.LinienSignaturName = "2523";
                        break;
                    // alle anderen Fälle
                    default:
                        p.FlächenSignaturName = "1410";
                        p.LinienSignaturName = "2518";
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
            PPO_Signatur ret = new PPO_Signatur();
            // Only Art "BWF" with key 1110 yields a point signature. Key 1111, a missing function
            // and any other Art leave it unset.
            if (Art == "BWF")
            {
                if (bauwerksfunktion != null)
                {
                    string Fkt = bauwerksfunktion.Schlüssel;
                    switch (Fkt)
                    {
                        // Freileitung
                        case "1110":
                            ret.Signatur = "3521";
                            break;
                    }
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
            if (Art == "BWF")
            {
                ret.Signatur = "4100";
                // The text comes from the attribute registered under "BWF", not from the field. If
                // none is found, the label has a signature but no text.
                FM_NAS_SchlüsselWerte AttL = (FM_NAS_SchlüsselWerte)GetAttributByKurzbezeichnung("BWF");
                if (AttL != null) { ret.Schriftinhalt = AttL.Beschreibung; }
            }
            else if (Art == "SPG")
            {
                ret.Signatur = "4070";
                // Example: spannungsebene "110" gives the label "110 KV". Without a value only
                // signature 4070 is set.
                string SPG = spannungsebene;
                if (SPG != null) { ret.Schriftinhalt = SPG + " KV"; }
            }
            return ret;
        }

        // Properties
        public override string Objektart { get { return Code; } }
        public override string Objekt_Kurzbezeichnung { get { return Name; } }
    }  // End of AX_Leitung 


    /// <summary>
    /// Beschreibung des konkreten Wertes der AttributArt_Bauwerksfunktion_Leitung 
    /// </summary>
    public sealed class AX_Bauwerksfunktion_Leitung : FM_NAS_SchlüsselWerte
    {
        //Zusätzliche Attributwerte Liste

        static private IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Bauwerksfunktion_Leitung()
        {
            // Runs once per type, and all instances share the filled list.
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1110", "Freileitung");
            Liste.Add("1111", "Erdkabel");
        }

        //Konstruktor 
        /// <summary>
        /// ist eine Klasse eigenen Schlüssel für ein Attribut,
        /// das nur aus dem fest-definierten Schlüssel, einem Klartext und einer ev.
        /// Anmerkung besteht
        /// </summary>
        public AX_Bauwerksfunktion_Leitung(XmlNode xmlNN, string KurzBezeichnung) : base(xmlNN, KurzBezeichnung)
        {
            // The base constructor runs before this assignment, so it cannot use this list. Keys
            // here must match the cases in PosSignatur and GetPpoSignatur.
            InterneListe = Liste;
        }
    }
}
