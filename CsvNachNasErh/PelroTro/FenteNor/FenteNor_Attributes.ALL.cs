/*
 * Defines sealed code-list attribute types for survey control points. Each type maps four-digit
 * string keys to German texts covering mark stability, GNSS suitability, several height-benchmark
 * stability factors, and the order, 3D hierarchy level and rank of horizontal control points.
 * Every class follows one pattern: a static constructor fills a class-wide list through the
 * factory on FM_NAS_AttributBase, and the constructor that takes an XmlNode hands that list to the
 * inherited InterneListe after the base constructor has run. The runtime runs a static constructor
 * once per type, before the first instance is built, so each list is already filled when an
 * XmlNode constructor reads it. Key 9998 marks "not investigated", "not known" or "not
 * specifiable" in every list, and 9999 marks "other" where it appears.
 */
using System.Xml;

namespace PelroTro.FenteNor
{
    #region
    /// <summary>
    /// Code list for the stability of a mark. Unlike the simpler grade lists below, its 5000 range
    /// is split into separate keys that name the reason for a poor rating.
    /// </summary>
    public sealed class AX_Punktstabilitaet : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// There is one list per class, built once rather than per instance. Static fields belong
        /// to their own class, so the identically named Liste fields in the other classes are
        /// separate lists.
        /// </summary>
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Punktstabilitaet()
        {
            // The list comes from a factory, so FM_NAS_AttributBase decides the concrete list
            // type. All the Add calls below depend on this assignment running first.
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", "sehr gut");
            Liste.Add("2000", "gut");
            Liste.Add("3000", "befriedigend");
            Liste.Add("4000", "ausreichend");
            // 5000 is a poor rating with no reason given. 5100 to 5400 keep the same rating and
            // add a cause: the thousands digit gives the grade and the hundreds digit the reason.
            // For example, 5300 means poor because the mark is very close to water. 8000, further
            // down, is another plain "poor" entry kept apart from 5000.
            Liste.Add("5000", "mangelhaft (ohne Nennung eines Grundes)");
            Liste.Add("5100", "mangelhaft (Bergsenkungsgebiet)");
            Liste.Add("5200", "mangelhaft (in rutschgefährdeter Hanglage)");
            Liste.Add("5300", "mangelhaft (sehr nahe an Gewässer)");
            Liste.Add("5400", "mangelhaft (instabiler Untergrund)");
            // 6000 is not a grade from inspection. It records stability that has been proven by
            // repeated measurements.
            Liste.Add("6000", "aus Wiederholungsmessungen nachgewiesene Stabilität der Vermarkung");
            Liste.Add("8000", "mangelhaft");
            // 9998 means not investigated. The same key stands for unknown or unspecified values
            // in every list below.
            Liste.Add("9998", "Stabilität der Vermarkung nicht untersucht");
        }
        public AX_Punktstabilitaet(XmlNode xmlNN, string KurzBezeichnung) : base(xmlNN, KurzBezeichnung)
        {
            // Runs after the base constructor has taken the XML node. The static constructor has
            // finished by now, so Liste is already filled. Only this constructor attaches the
            // list, so any new list class should copy this step.
            InterneListe = Liste;
        }
        /// <summary>
        /// The key is supplied directly instead of being read from XML. All three values go
        /// straight to the base constructor, and this class assigns no list here.
        /// </summary>
        public AX_Punktstabilitaet(string Schlüssel, string xmlBezeichnung, string KurzBezeichnung)
            : base(Schlüssel, xmlBezeichnung, KurzBezeichnung)
        { }
    }
    #endregion

    #region
    /// <summary>
    /// GNSS suitability. Keys ending in 1 refine the key just before them by saying the property
    /// was demonstrated. For example, 3000 is a restricted horizon, while 3001 is a restricted
    /// horizon with suitability proven.
    /// </summary>
    public sealed class AX_GNSSTauglichkeit : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_GNSSTauglichkeit()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", "weitgehende Horizontfreiheit, Mehrwegeffekte nicht wahrscheinlich");
            Liste.Add("1001", "sehr gute Satelliten-Empfangseigenschaften nachgewiesen");
            Liste.Add("3000", "eingeschränkte Horizontfreiheit");
            Liste.Add("3001", "eingeschränkte Horizontfreiheit, Tauglichkeit nachgewiesen");
            Liste.Add("3100", "Mehrwegeffekte möglich");
            Liste.Add("3101", "Mehrwegeffekte nachgewiesen");
            // 5000 is the only key in this list that rules the point out for satellite
            // measurement.
            Liste.Add("5000", "Festpunkt nicht geeignet für Satellitenmessverfahren");
            Liste.Add("9998", "GNSS-Tauglichkeit nicht untersucht");
        }
        public AX_GNSSTauglichkeit(XmlNode xmlNN, string KurzBezeichnung) : base(xmlNN, KurzBezeichnung)
        {
            InterneListe = Liste;
        }
        public AX_GNSSTauglichkeit(string Schlüssel, string xmlBezeichnung, string KurzBezeichnung)
            : base(Schlüssel, xmlBezeichnung, KurzBezeichnung)
        { }
    }
    #endregion
    #region
    /// <summary>
    /// First of the height-benchmark factor lists. It has the same keys and texts as the list for
    /// quality of the marker carrier, but it is a separate class so each attribute keeps its own
    /// type.
    /// </summary>
    public sealed class AX_Punktstabilitaet_Hoehenfestpunkt_VermuteteHoehenstabilitaet : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Punktstabilitaet_Hoehenfestpunkt_VermuteteHoehenstabilitaet()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", "sehr gut");
            Liste.Add("2000", "gut");
            Liste.Add("3000", "befriedigend");
            Liste.Add("4000", "ausreichend");
            Liste.Add("5000", "mangelhaft");
            Liste.Add("9998", "nicht bekannt");
        }
        public AX_Punktstabilitaet_Hoehenfestpunkt_VermuteteHoehenstabilitaet(XmlNode xmlNN, string KurzBezeichnung) : base(xmlNN, KurzBezeichnung)
        {
            // Same attachment step as in the classes above. The XmlNode constructor is the only
            // one that links an instance to this class's list.
            InterneListe = Liste;
        }
        public AX_Punktstabilitaet_Hoehenfestpunkt_VermuteteHoehenstabilitaet(string Schlüssel, string xmlBezeichnung, string KurzBezeichnung)
            : base(Schlüssel, xmlBezeichnung, KurzBezeichnung)
        { }
    }
    #endregion
    #region
    /// <summary>
    /// Same six keys and texts as the preceding class. The two lists are filled independently, so
    /// an edit to one is not carried over to the other.
    /// </summary>
    public sealed class AX_Punktstabilitaet_Hoehenfestpunkt_GueteDesVermarkungstraegers : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Punktstabilitaet_Hoehenfestpunkt_GueteDesVermarkungstraegers()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", "sehr gut");
            Liste.Add("2000", "gut");
            Liste.Add("3000", "befriedigend");
            Liste.Add("4000", "ausreichend");
            Liste.Add("5000", "mangelhaft");
            Liste.Add("9998", "nicht bekannt");
        }
        public AX_Punktstabilitaet_Hoehenfestpunkt_GueteDesVermarkungstraegers(XmlNode xmlNN, string KurzBezeichnung) : base(xmlNN, KurzBezeichnung)
        {
            InterneListe = Liste;
        }
        public AX_Punktstabilitaet_Hoehenfestpunkt_GueteDesVermarkungstraegers(string Schlüssel, string xmlBezeichnung, string KurzBezeichnung)
            : base(Schlüssel, xmlBezeichnung, KurzBezeichnung)
        { }
    }
    #endregion
    #region
    /// <summary>
    /// Ranks topography and environmental influence from none (1000) to very strong (5000). A
    /// higher key means worse conditions, the same direction as the grades in the other lists.
    /// </summary>
    public sealed class AX_Punktstabilitaet_Hoehenfestpunkt_TopographieUndUmwelt : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Punktstabilitaet_Hoehenfestpunkt_TopographieUndUmwelt()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", "keine Topographie- und Umwelteinflüsse");
            Liste.Add("2000", "geringe Topographie- und Umwelteinflüsse");
            Liste.Add("3000", "mäßige Topographie- und Umwelteinflüsse");
            Liste.Add("4000", "starke Topographie- und Umwelteinflüsse");
            Liste.Add("5000", "sehr starke Topographie- und Umwelteinflüsse");
            Liste.Add("9998", "Topographie- und Umwelteinflüsse nicht untersucht\t");
        }
        public AX_Punktstabilitaet_Hoehenfestpunkt_TopographieUndUmwelt(XmlNode xmlNN, string KurzBezeichnung) : base(xmlNN, KurzBezeichnung)
        {
            InterneListe = Liste;
        }
        public AX_Punktstabilitaet_Hoehenfestpunkt_TopographieUndUmwelt(string Schlüssel, string xmlBezeichnung, string KurzBezeichnung)
            : base(Schlüssel, xmlBezeichnung, KurzBezeichnung)
        { }
    }
    #endregion
    #region
    /// <summary>
    /// Quality of the foundation soil, graded from 1000 (best) to 5000 (poor), with 9998 for not
    /// investigated.
    /// </summary>
    public sealed class AX_Punktstabilitaet_Hoehenfestpunkt_GueteDesBaugrundes : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Punktstabilitaet_Hoehenfestpunkt_GueteDesBaugrundes()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", "sehr gute Stabilität des Baugrundes");
            Liste.Add("2000", "gute Stabilität des Baugrundes");
            Liste.Add("3000", "befriedigende Güte des Baugrundes");
            Liste.Add("4000", "ausreichende Güte des Baugrunde");
            Liste.Add("5000", "mangelhafte Güte des Baugrundes");
            Liste.Add("9998", "Güte des Baugrundes nicht untersucht");
        }
        public AX_Punktstabilitaet_Hoehenfestpunkt_GueteDesBaugrundes(XmlNode xmlNN, string KurzBezeichnung) : base(xmlNN, KurzBezeichnung)
        {
            InterneListe = Liste;
        }
        public AX_Punktstabilitaet_Hoehenfestpunkt_GueteDesBaugrundes(string Schlüssel, string xmlBezeichnung, string KurzBezeichnung)
            : base(Schlüssel, xmlBezeichnung, KurzBezeichnung)
        { }
    }
    #endregion
    #region
    /// <summary>
    /// Geological stability on the same 1000 to 5000 scale, plus 9998.
    /// </summary>
    public sealed class AX_Punktstabilitaet_Hoehenfestpunkt_GeologischeStabilitaet : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Punktstabilitaet_Hoehenfestpunkt_GeologischeStabilitaet()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", "sehr gute geologische Stabilität");
            Liste.Add("2000", "gute geologische Stabilität");
            Liste.Add("3000", "befriedigende geologische Stabilität");
            Liste.Add("4000", "ausreichende geologische Stabilität");
            Liste.Add("5000", "mangelhafte geologische Stabilität");
            Liste.Add("9998", "geologische Stabilität nicht untersucht");
        }
        public AX_Punktstabilitaet_Hoehenfestpunkt_GeologischeStabilitaet(XmlNode xmlNN, string KurzBezeichnung) : base(xmlNN, KurzBezeichnung)
        {
            InterneListe = Liste;
        }
        public AX_Punktstabilitaet_Hoehenfestpunkt_GeologischeStabilitaet(string Schlüssel, string xmlBezeichnung, string KurzBezeichnung)
            : base(Schlüssel, xmlBezeichnung, KurzBezeichnung)
        { }
    }
    #endregion
    #region
    /// <summary>
    /// Groundwater level, given as depth bands in metres. Each band excludes its lower bound and
    /// includes its upper bound, and a deeper water table gives a lower key.
    /// </summary>
    public sealed class AX_Punktstabilitaet_Hoehenfestpunkt_Grundwasserstand : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Punktstabilitaet_Hoehenfestpunkt_Grundwasserstand()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", "Grundwasserstand sehr tief (groesser 10 m)");
            Liste.Add("2000", "Grundwasserstand tief (groesser 5 m und kleiner gleich 10 m)");
            // Example: a water table 3 m deep is greater than 2 m and at most 5 m, so it gets key
            // 3000. Exactly 5 m is still 3000, and 6 m falls into 2000.
            Liste.Add("3000", "Grundwasserstand normal (groesser 2 m und kleiner gleich 5 m)");
            Liste.Add("4000", "Grundwasserstand hoch (groesser 0,5 m und kleiner gleich 2 m)");
            Liste.Add("5000", "Grundwasserstand sehr hoch (kleiner gleich 0,5 m)");
            // 9000 is not a depth band but a state (a lowered water table), so it sits outside the
            // 1000 to 5000 scale.
            Liste.Add("9000", "Grundwasserstand abgesenkt");
            Liste.Add("9998", "Grundwasserstand nicht ermittelt");
        }
        public AX_Punktstabilitaet_Hoehenfestpunkt_Grundwasserstand(XmlNode xmlNN, string KurzBezeichnung) : base(xmlNN, KurzBezeichnung)
        {
            InterneListe = Liste;
        }
        public AX_Punktstabilitaet_Hoehenfestpunkt_Grundwasserstand(string Schlüssel, string xmlBezeichnung, string KurzBezeichnung)
            : base(Schlüssel, xmlBezeichnung, KurzBezeichnung)
        { }
    }
    #endregion
    #region
    /// <summary>
    /// Groundwater fluctuation in metre bands. Here a larger range gives a higher key, so the
    /// smallest fluctuation is 1000 and the largest is 5000.
    /// </summary>
    public sealed class AX_Punktstabilitaet_Hoehenfestpunkt_Grundwasserschwankung : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Punktstabilitaet_Hoehenfestpunkt_Grundwasserschwankung()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", "sehr geringe Grundwasserschwankung (kleiner gleich 0,5 m)");
            // Example: a fluctuation of 1.5 m is greater than 0.5 m and at most 2 m, so it gets
            // key 2000. Exactly 0.5 m stays in 1000, and 2.5 m moves to 3000.
            Liste.Add("2000", "geringe Grundwasserschwankung (groesser 0,5 m und kleiner gleich 2 m)");
            Liste.Add("3000", "mäßige Grundwasserschwankung (groesser 2 m und kleiner gleich 5 m)");
            Liste.Add("4000", "starke Grundwasserschwankung (groesser 5m und kleiner gleich 10 m)");
            Liste.Add("5000", "sehr starke Grundwasserschwankung (groesser 10 m)");
            Liste.Add("9998", "Grundwasserschwankung nicht ermittelt");
        }
        public AX_Punktstabilitaet_Hoehenfestpunkt_Grundwasserschwankung(XmlNode xmlNN, string KurzBezeichnung) : base(xmlNN, KurzBezeichnung)
        {
            InterneListe = Liste;
        }
        public AX_Punktstabilitaet_Hoehenfestpunkt_Grundwasserschwankung(string Schlüssel, string xmlBezeichnung, string KurzBezeichnung)
            : base(Schlüssel, xmlBezeichnung, KurzBezeichnung)
        { }
    }
    #endregion
    #region
    /// <summary>
    /// Height stability as shown by repeated measurements, graded from 1000 to 5000 with 9998 for
    /// not known.
    /// </summary>
    public sealed class AX_Punktstabilitaet_Hoehenfestpunkt_HoehenstabilitaetAusWiederholungsmessungen : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Punktstabilitaet_Hoehenfestpunkt_HoehenstabilitaetAusWiederholungsmessungen()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", "sehr gut");
            Liste.Add("2000", "gut");
            Liste.Add("3000", "befriedigend");
            // Here 4000 reads "doubtful", where the other graded lists use "sufficient" for the
            // same key.
            Liste.Add("4000", "bedenklich");
            Liste.Add("5000", "mangelhaft");
            Liste.Add("9998", "nicht bekannt");
        }
        public AX_Punktstabilitaet_Hoehenfestpunkt_HoehenstabilitaetAusWiederholungsmessungen(XmlNode xmlNN, string KurzBezeichnung) : base(xmlNN, KurzBezeichnung)
        {
            InterneListe = Liste;
        }
        public AX_Punktstabilitaet_Hoehenfestpunkt_HoehenstabilitaetAusWiederholungsmessungen(string Schlüssel, string xmlBezeichnung, string KurzBezeichnung)
            : base(Schlüssel, xmlBezeichnung, KurzBezeichnung)
        { }
    }
    #endregion
    #region
    /// <summary>
    /// Order of horizontal control points. Keys 1000 to 5000 map, one per thousand, to
    /// trigonometric points of orders 1 to 5.
    /// </summary>
    public sealed class AX_Klassifikation_Ordnung_Lagefestpunkt : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Klassifikation_Ordnung_Lagefestpunkt()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", "TP (1) - Hauptdreieckspunkt, Zwischenpunkt 1. Ordnung");
            Liste.Add("2000", "TP (2) - Trigonometrischer Punkt 2. Ordnung");
            Liste.Add("3000", "TP (3) - Trigonometrischer Punkt 3. Ordnung");
            Liste.Add("4000", "TP (4) - Trigonometrischer Punkt 4. Ordnung");
            Liste.Add("5000", "TP (5) - Trigonometrischer Punkt 5. Ordnung");
            // 6000 and 9000 fall outside the numbered orders. 6000 is a superior horizontal
            // control point in Berlin, and 9000 is a point with internal meaning only.
            Liste.Add("6000", "ÜL - Übergeordneter Lagefestpunkt (Berlin)");
            Liste.Add("9000", "LFP, der nur eine interne Bedeutung hat");
            Liste.Add("9998", "nach Quellenlage nicht zu spezifieren");
            Liste.Add("9999", "Sonstiges ");
        }
        public AX_Klassifikation_Ordnung_Lagefestpunkt(XmlNode xmlNN, string KurzBezeichnung) : base(xmlNN, KurzBezeichnung)
        {
            InterneListe = Liste;
        }
        /// <summary>
        /// Ordnung eines Trigonometrischen Punktes (AX_TrigonometrischerPunkt).
        /// </summary>
        /// <param name="Schlüssel">1000 bis 6000;9000;9998;9999</param>
        public AX_Klassifikation_Ordnung_Lagefestpunkt(string Schlüssel, string xmlBezeichnung, string KurzBezeichnung)
            : base(Schlüssel, xmlBezeichnung, KurzBezeichnung)
        { }
    }
    #endregion
    #region
    /// <summary>
    /// 3D hierarchy levels A to E on keys 1000 to 5000, one letter per thousand, plus 9998 for not
    /// specifiable.
    /// </summary>
    public sealed class AX_Klassifikation_Hierarchiestufe3D_Lagefestpunkt : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Klassifikation_Hierarchiestufe3D_Lagefestpunkt()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", "Hierarchiestufe A");
            Liste.Add("2000", "Hierarchiestufe B");
            Liste.Add("3000", "Hierarchiestufe C");
            Liste.Add("4000", "Hierarchiestufe D");
            Liste.Add("5000", "Hierarchiestufe E");
            Liste.Add("9998", "nach Quellenlage nicht zu spezifieren");
        }
        public AX_Klassifikation_Hierarchiestufe3D_Lagefestpunkt(XmlNode xmlNN, string KurzBezeichnung) : base(xmlNN, KurzBezeichnung)
        {
            InterneListe = Liste;
        }
        /// <summary>
        /// Klassifikation der dreidimensionalen Festpunkte (Hierarchiestufe A bis E).
        /// </summary>
        /// <param name="Schlüssel">1000 bis 5000;9998</param>
        public AX_Klassifikation_Hierarchiestufe3D_Lagefestpunkt(string Schlüssel, string xmlBezeichnung, string KurzBezeichnung)
            : base(Schlüssel, xmlBezeichnung, KurzBezeichnung)
        { }
    }
    #endregion
    #region
    /// <summary>
    /// Rank of a horizontal control point. It has only three graded keys, plus 9998 and 9999.
    /// </summary>
    public sealed class AX_Klassifikation_Wertigkeit_Lagefestpunkt : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Klassifikation_Wertigkeit_Lagefestpunkt()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            // 1000 is the fundamental point: one where 3D position, gravity-related height and
            // gravity have all been determined with high accuracy.
            Liste.Add("1000", "Fundamentalpunkt (Punkt auf dem die Position (3D), die schwerebezogene Höhe und die Schwere hoch genau bestimmt worden sind)");
            Liste.Add("2000", "Übergeordneter Festpunkt");
            Liste.Add("3000", "Geodätischer Grundnetzpunkt");
            Liste.Add("9998", "nach Quellenlage nicht zu spezifieren");
            Liste.Add("9999", "Sonstiges ");
        }
        public AX_Klassifikation_Wertigkeit_Lagefestpunkt(XmlNode xmlNN, string KurzBezeichnung) : base(xmlNN, KurzBezeichnung)
        {
            // As in every class here, the XmlNode constructor links the instance to the static
            // list filled above.
            InterneListe = Liste;
        }
        /// <summary>
        /// As in the other classes, the explicit-key constructor passes its three values to the
        /// base constructor and assigns no list.
        /// </summary>
        public AX_Klassifikation_Wertigkeit_Lagefestpunkt(string Schlüssel, string xmlBezeichnung, string KurzBezeichnung)
            : base(Schlüssel, xmlBezeichnung, KurzBezeichnung)
        { }
    }
    #endregion
}
