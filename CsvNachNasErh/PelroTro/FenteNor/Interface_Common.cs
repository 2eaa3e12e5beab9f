/*
 * Declares the shared contracts for feature objects: the change-kind enum, the base interface
 * IAA_Objekt with relations, lifespan and XML output, and the presentation interfaces built on it,
 * with IAP_GPO as common base for IAP_PPO, IAP_TPO and IAP_PTO. IAP_PTO reaches IAA_Objekt and
 * IAP_GPO along several paths, yet a class implements each member once. Smaller contracts cover
 * rotation angles, log files and a keyed text store.
 */
namespace PelroTro.FenteNor
{
    /// <summary>
    /// Fortführungsart has four kinds of change, used for each object's FortführungsArt. An object
    /// that no order brought in (None) is taken in like an inserted one. The reader (wfs:Insert,
    /// wfs:Replace, wfs:Delete, wfs:Update) and the feature dictionary name them differently;
    /// those names are aliases.
    /// </summary>
    public enum Fortführungsart
        {
            Insert,
            Replace,
            Delete,
            Update,
            /// <summary>
            /// Insert, Replace, Delete and Update get the values 0 to 3; each name from here on
            /// reuses one of those values, so update equals Replace and Änderung equals Update.
            /// Parsing any alias yields the shared value, but turning a value back into text may
            /// give any of the names that share it.
            /// </summary>
            None = Insert,
            HinzufNeu = Insert,
            insert = Insert,
            AläÜberneNeu = Replace,
            update = Replace,
            Löschung = Delete,
            delete = Delete,
            Änderung = Update
        }
    public interface IAA_Objekt
    {
        string id { get; set; }
        /// <summary>
        /// IsPpoSignatur and GetPpoSignatur match the members of IPräsentierbaresObjekt exactly, so
        /// a class implementing both interfaces serves both with one member each.
        /// </summary>
        bool IsPpoSignatur { get; }
        PPO_Signatur GetPpoSignatur(string Art);
        bool IsPunktSignatur { get; }
        string PunktSignatur { get; }
        bool Hat_AP_PPO { get; set; }
        IAP_PPO AP_PPO { get; set; }
        bool Hat_AP_PTO { get; set; }
        int ZahlDerAttribute { get; }
        Fortführungsart FortführungsArt { get; set; }
        string Objektart { get; }
        string Objektartengruppe { get; }
        string Objekt_Klassenname { get; }
        IFM_NAS_Relation hatDirektUnten { get; set; }
        IFM_NAS_Relation istTeilVon { get; }
        IAA_Lebenszeitintervall lebenszeitintervall { get; set; }
        void RegisterAP_PTO(IAP_PTO pto);
        void Write_XML(System.Text.StringBuilder xml_out);
        void Write_XML(System.Text.StringBuilder xml_out, string tabs);
    }
    public interface IAA_Lebenszeitintervall
    {
        // Attribute
        string beginnt { get; set; }
        string endet { get; set; }
        string getIdForm();
        void Write_XML(System.Text.StringBuilder xml_out, string tabs);
    }
    public interface IAP_PPO : IAP_GPO, IAA_Objekt
    {
        double skalierung { get; set; }
    }
    public interface IAP_GPO : IAA_Objekt
    {
        Iadv_drehwinkel drehwinkel { get; set; }
        string signaturnummer { get; set; }
        int darstellungsprioritaet { get; set; }
        string art { get; set; }
        string LeereArt { get; }
        IFM_NAS_Relation dientZurDarstellungVon { get; set; }
    }
    public interface IAP_PTO : IAA_Objekt, IAP_TPO, IAP_GPO
    {
        string RechtsStringMitPunkt { get; }
        string HochStringMitPunkt { get; }
        void SetzeRechtsHoch(double Rechts,double Hoch);
    }
    public interface IAP_TPO : IAP_GPO, IAA_Objekt
    {
        string schriftinhalt { get; set; }
    }
    public interface Iadv_drehwinkel
    {
        WinkelEinheit WinkelEinheit { get; set; }
        double Winkel { get; set; }
        void SetEinheit(string _Einheit);
    }
    public enum WinkelEinheit
    {
        /// <summary>
        /// rad is the only member and has the value 0, so a fresh WinkelEinheit field or
        /// default(WinkelEinheit) already holds rad.
        /// </summary>
        rad
    }
    public interface ILogFile
    {
        string DateiName { get; set; }
        string Kopfmeldung { set; }
        void SchreibeMeldung(string Meldung);
        void SchließeLog();
        bool Geschlossen { get; }
        bool Geschrieben { get; }
    }
    public interface ITest
    {
        /// <summary>
        /// IndexerName makes this write-only indexer appear as DefProp instead of Item to other
        /// .NET languages and reflection; C# callers still write obj[key] = value.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("DefProp")]
        string this[string cKey]
        {
            set;
        }
        int Count
        {
            get;
        }
        string GetValues(int nValue);
    }
}
