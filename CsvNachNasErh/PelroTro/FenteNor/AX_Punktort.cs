/*
 * Holds the position of a survey point in one coordinate system, together with a map display flag,
 * a coordinate status, a review date, notes and quality data, and writes them out in a fixed
 * order. A point object in AX_Punkte collects its Punktorte and selects among them by crs and KST,
 * while SetPunktObjekt links the Punktort back to its point through istTeilVon. Most attributes
 * are created on first read or first set and are then added to _AlleAttribute. The coordinate
 * status is the exception: it exists from construction on and is written only when IsSchlüssel
 * holds. AX_Koordinatenstatus_Punktort supplies the list of status keys.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Basis der Punktorte TA, AU und AG: die Position eines Vermessungspunktes in einem
    /// Koordinatensystem mit Kartendarstellung, Koordinatenstatus, Hinweisen und
    /// Qualitätsangaben. Über istTeilVon gehört der Punktort zu seinem Punkt.
    /// </summary>
    public abstract class AX_Punktort : AX_FM_BasisGeometrieobjekt, IAX_Punktort
    {
        /// <summary>
        /// Neue Punktorte verweisen in istTeilVon auf die Punktkennung ihres Punktes statt auf
        /// dessen id.
        /// </summary>
        public static bool IstTeilVonÜberPunktkennung { get; set; }

        /// <summary>
        /// kartendarstellung, ueberpruefungsdatum, hinweise and qualitaetsangaben stay null until
        /// they are read or set, and Write_XML leaves out the null ones.
        /// </summary>
        private FM_NAS_BooleanAttribut kartendarstellung;
        private AX_Koordinatenstatus_Punktort _koordinatenstatus;
        private FM_NAS_StringAttribut ueberpruefungsdatum;
        private FM_NAS_StringAttribut hinweise;
        private AX_DQPunktort qualitaetsangaben;

        protected AX_Punktort(bool Leer)
            : base(Leer)
        {
            // The status object always exists, starting with the blank four-space key, so KST and
            // koordinatenstatus never meet a null field; it is added to _AlleAttribute once, here.
            _koordinatenstatus = new AX_Koordinatenstatus_Punktort();
            _AlleAttribute.Add(_koordinatenstatus);
            // A new Punktort is shown on the map; a read one takes what the XML says.
            if (Leer)
                MitKartendarstellung = true;
        }

        /// <summary>
        /// Der Punkt der Position
        /// </summary>
        public Igml_point Point
        {
            // Position comes from the base class; Point, crs and the coordinate properties below
            // all go through it.
            get { return Position.Point; }
        }

        public string crs
        {
            get { return Position.crs; }
        }

        /// <summary>
        /// Verknüpft den Punktort über istTeilVon mit seinem Punkt.
        /// </summary>
        public void SetPunktObjekt(IAX_Punkte PO)
        {
            _istTeilVon.Clear();
            // Any earlier link is cleared first, so a Punktort refers to one point only. The key
            // is the point's PKN when IstTeilVonÜberPunktkennung is set and the point has one, and
            // otherwise its id. This does not add the Punktort to the point's AllePunktorte; that
            // is done by SetPunktOrt on the point.
            _istTeilVon.Add(IstTeilVonÜberPunktkennung && PO.PKN != null ? PO.PKN : PO.id, PO);
        }

        #region Koordinaten
        public double Rechts
        {
            get { return Point.Rechts; }
            set { Point.Rechts = value; }
        }

        public double Hoch
        {
            get { return Point.Hoch; }
            set { Point.Hoch = value; }
        }

        /// <summary>
        /// These forms are passed straight through from Point.
        /// </summary>
        public double RechtsFix { get { return Point.RechtsFix; } }
        public double HochFix { get { return Point.HochFix; } }
        public string RechtsStringMitPunkt { get { return Point.RechtsStringMitPunkt; } }
        public string HochStringMitPunkt { get { return Point.HochStringMitPunkt; } }

        /// <summary>
        /// Sets both coordinates on Point; the crs is not touched.
        /// </summary>
        public void SetzeRechtsHoch(double Rechts, double Hoch)
        {
            Point.Rechts = Rechts;
            Point.Hoch = Hoch;
        }
        #endregion

        #region Attribute
        public bool MitKartendarstellung
        {
            // Reads false both when the flag was never read or set and when it is false.
            get { return kartendarstellung != null && kartendarstellung.Wert; }
            set
            {
                if (kartendarstellung == null)
                {
                    // The first set creates the attribute and registers it once; later sets only
                    // change Wert.
                    kartendarstellung = new FM_NAS_BooleanAttribut(value, "kartendarstellung", "KDS");
                    _AlleAttribute.Add(kartendarstellung);
                }
                kartendarstellung.Wert = value;
            }
        }

        public IFM_NAS_SchlüsselWerte koordinatenstatus
        {
            get { return _koordinatenstatus; }
            // Setting null resets the key to four spaces, the same blank value the constructor
            // starts with; the status object itself is never replaced.
            set { _koordinatenstatus.Schlüssel = value == null ? "    " : value.Schlüssel; }
        }

        public string KST
        {
            get { return _koordinatenstatus.Schlüssel; }
            // SetzePunktort in AX_Punkte compares this value with a requested status, so a blank
            // key matches only a request for four spaces.
            set { _koordinatenstatus.Schlüssel = value; }
        }

        public string HIN
        {
            // The notes attribute is created on the first set, but Write_XML leaves it out for
            // NasErhNRW output.
            get { return hinweise == null ? null : hinweise.Text; }
            set
            {
                if (hinweise == null)
                {
                    hinweise = new FM_NAS_StringAttribut(value, "hinweise", "HIN");
                    _AlleAttribute.Add(hinweise);
                }
                else
                    hinweise.Text = value;
            }
        }
        #endregion

        #region Qualitätsangaben
        /// <summary>
        /// Die Qualitätsangaben; ein neuer Punktort bekommt sie, sobald ein Wert gesetzt wird.
        /// </summary>
        private AX_DQPunktort Qualität
        {
            get
            {
                // Created only on the first write through a setter, so reading GST, VWL, LZK or
                // herkunft never creates it.
                if (qualitaetsangaben == null)
                {
                    qualitaetsangaben = new AX_DQPunktort();
                    qualitaetsangaben.xmlBezeichnung = "qualitaetsangaben";
                    qualitaetsangaben.KurzBezeichnung = "QAG";
                    _AlleAttribute.Add(qualitaetsangaben);
                }
                return qualitaetsangaben;
            }
        }

        public string GST
        {
            get { return qualitaetsangaben == null ? null : qualitaetsangaben.GST; }
            set { Qualität.GST = value; }
        }

        public string VWL
        {
            // VWL has no setter, so it comes only from quality data that was read.
            get { return qualitaetsangaben == null ? null : qualitaetsangaben.VWL; }
        }

        public string LZK
        {
            // Without quality data LZK reads as a single space, not null, unlike GST and VWL.
            get { return qualitaetsangaben == null ? " " : qualitaetsangaben.LZK; }
            set { Qualität.LZK = value; }
        }

        /// <summary>
        /// Der Schlüssel der Datenerhebung. Fehlt er in den Qualitätsangaben, gibt die
        /// Genauigkeitsstufe die Klasse der Katastervermessung in NRW: bis 2 cm höchste (1010), bis
        /// 6 cm hohe (1020), bis 30 cm mittlere (1030), sonst unzureichende Lagegenauigkeit (1040).
        /// </summary>
        public string herkunft
        {
            get
            {
                if (qualitaetsangaben == null)
                    return null;
                string Herkunft = qualitaetsangaben.Herkunft;
                if (!string.IsNullOrWhiteSpace(Herkunft))
                    return Herkunft;
                // The class is derived from GST only when the stored value is null, empty or
                // blank; if GST is blank too, the stored value itself is returned. Example: a
                // blank stored value and GST "2100" give "1020".
                return KlasseDerLagegenauigkeit(qualitaetsangaben.GST) ?? Herkunft;
            }
            // Passes the existing process step description, or "Erhebung" when there is none,
            // together with the new value.
            set { Qualität.SetBeschreibungUndHerkunft(Qualität.ProcessStepDescription ?? "Erhebung", value); }
        }

        /// <summary>
        /// Die Lagegenauigkeit als Klasse der Katastervermessung in NRW (1010 bis 1040); sie wird
        /// der Schlüssel der Datenerhebung.
        /// </summary>
        public string Lagegenauigkeit
        {
            // Has only a setter; the value is read back through herkunft.
            set { herkunft = value; }
        }

        private static string KlasseDerLagegenauigkeit(string GST)
        {
            if (string.IsNullOrWhiteSpace(GST))
                return null;
            // The comparison is ordinal on the text, so it follows numeric order only for keys of
            // equal length: "1500" gives 1010, "2200" gives 1020, "2500" gives 1030 and "3100"
            // gives 1040.
            if (string.CompareOrdinal(GST, "2000") <= 0) return "1010";
            if (string.CompareOrdinal(GST, "2200") <= 0) return "1020";
            if (string.CompareOrdinal(GST, "3000") <= 0) return "1030";
            return "1040";
        }
        #endregion

        #region XML
        public override void AnalyseXML(XmlNode xmlNN)
        {
            switch (xmlNN.LocalName)
            {
                case "kartendarstellung":
                    kartendarstellung = new FM_NAS_BooleanAttribut(xmlNN, "KDS");
                    _AlleAttribute.Add(kartendarstellung);
                    break;
                case "koordinatenstatus":
                    // Only the key is overwritten; the status object stays the one registered in
                    // the constructor.
                    _koordinatenstatus.Schlüssel = xmlNN.InnerText;
                    break;
                case "ueberpruefungsdatum":
                    ueberpruefungsdatum = new FM_NAS_StringAttribut(xmlNN, "UPD");
                    _AlleAttribute.Add(ueberpruefungsdatum);
                    break;
                case "hinweise":
                    hinweise = new FM_NAS_StringAttribut(xmlNN, "HIN");
                    _AlleAttribute.Add(hinweise);
                    break;
                case "qualitaetsangaben":
                    // Wraps the node in an XmlNodeReader, so quality data is always built through
                    // the reader-based constructor.
                    qualitaetsangaben = new AX_DQPunktort(new XmlNodeReader(xmlNN), "QAG");
                    _AlleAttribute.Add(qualitaetsangaben);
                    break;
                default:
                    base.AnalyseXML(xmlNN);
                    break;
            }
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "kartendarstellung":
                    kartendarstellung = new FM_NAS_BooleanAttribut(xmlR, "KDS");
                    _AlleAttribute.Add(kartendarstellung);
                    break;
                case "koordinatenstatus":
                    // ReadElementContentAsString returns the element's text and moves the reader
                    // past the end of the element.
                    _koordinatenstatus.Schlüssel = xmlR.ReadElementContentAsString();
                    break;
                case "ueberpruefungsdatum":
                    ueberpruefungsdatum = new FM_NAS_StringAttribut(xmlR, "UPD");
                    _AlleAttribute.Add(ueberpruefungsdatum);
                    break;
                case "hinweise":
                    hinweise = new FM_NAS_StringAttribut(xmlR, "HIN");
                    _AlleAttribute.Add(hinweise);
                    break;
                case "qualitaetsangaben":
                    qualitaetsangaben = new AX_DQPunktort(xmlR, "QAG");
                    _AlleAttribute.Add(qualitaetsangaben);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        /// <summary>
        /// Nach den Attributen von AA_Objekt: position, kartendarstellung, koordinatenstatus,
        /// ueberpruefungsdatum, hinweise, qualitaetsangaben. Im erhobenen NAS für NRW ohne
        /// ueberpruefungsdatum und hinweise.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // The order of these calls is the order of the output: base attributes, position, then
            // the Punktort attributes.
            base.Write_XML(xml_out, tabs);
            Position.Write_XML(xml_out, tabs);
            if (kartendarstellung != null) kartendarstellung.Write_XML(xml_out, tabs);
            if (_koordinatenstatus.IsSchlüssel) _koordinatenstatus.Write_XML(xml_out, tabs);
            // ueberpruefungsdatum and hinweise stay in memory but are dropped from NasErhNRW
            // output.
            if (AusgabeArt != AA_ObjektAusgabeArt.NasErhNRW)
            {
                if (ueberpruefungsdatum != null) ueberpruefungsdatum.Write_XML(xml_out, tabs);
                if (hinweise != null) hinweise.Write_XML(xml_out, tabs);
            }
            if (qualitaetsangaben != null) qualitaetsangaben.Write_XML(xml_out, tabs);
        }
        #endregion
    }

    /// <summary>
    /// Attribut: koordinatenstatus des Punktortes
    /// </summary>
    public sealed class AX_Koordinatenstatus_Punktort : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// Shared by every instance; the static constructor fills it once with the five status
        /// keys.
        /// </summary>
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Koordinatenstatus_Punktort()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", "Amtliche Koordinaten bzw. amtliche Höhe");
            Liste.Add("2000", "Weitere gültige Koordinaten bzw. weitere gültige Höhe");
            Liste.Add("3000", "Vorläufige Koordinaten bzw. vorläufige Höhe");
            Liste.Add("4000", "Zu löschende Koordinaten bzw. zu löschende Höhe");
            Liste.Add("5000", "Historische Koordinaten bzw. historische Höhe");
        }

        public AX_Koordinatenstatus_Punktort()
            : base("    ", "koordinatenstatus", "KST")
        {
            // Each instance points to the shared list rather than to its own copy.
            InterneListe = Liste;
        }
    }
}
