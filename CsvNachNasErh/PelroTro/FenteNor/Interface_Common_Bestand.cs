/*
 * Declares the contract for a whole holdings extract: header values, bounding box, coordinate
 * systems, feature lists grouped by kind, reading from an XmlReader, writing XML, and progress and
 * status events. The dictionary and list interfaces below are the stores behind those lists, and
 * the visitor lets a caller act on members by type.
 */
using System.Xml;
using System.Collections;
using System.Collections.Generic;

namespace PelroTro.FenteNor
{
    public interface IAX_Bestandsdatenauszug
    {
        /// <summary>
        /// These four are write-only: callers can set them but never read them back through this
        /// interface.
        /// </summary>
        string Lizenznehmer { set; }
        string MainProgrammAndVersion { set; }
        string CreationDay { set; }
        string CreationTime { set; }

        string Erläuterung { get; set; }
        bool Erfolgreich { get; set; }
        string Antragsnummer { get; set; }
        bool EmpfängerDirekt { get; set; }

        double boundedByLinks { get; set; }
        double boundedByRechts { get; set; }
        double boundedByUnten { get; set; }
        double boundedByOben { get; set; }
        bool IsboundedBy { get;}

        IAA_Objekt AddFeature(IAA_Objekt AA_Objekt);

        object AddKoordinatensystem(string crs);
        object AddKoordinatensystem(string crs, int Nachkomma);
        object AddKoordinatensystem(string crs, int Nachkomma, bool Standard);
        object getKoordinatenSystemByCrs(string Index);
        string getCrsByIndex(int Index);

        bool HatPunkte { get; }

        /// <summary>
        /// SortedList&lt;string, …&gt; orders entries by key with the default, culture-sensitive
        /// string comparer, so enumerating these groupings yields keys in that order, not in
        /// insertion order.
        /// </summary>
        SortedList<string, IFilteredFeatureList> MemberInBereichen { get; }
        SortedList<string, IFilteredFeatureList> MemberInArtenGruppen { get; }
        SortedList<string, IFilteredFeatureList> MemberNachObjektarten { get; }
        SortedList Objektartengruppe { get; }
        SortedList ObjektBereiche { get; }

        string StandardKoordinatenSystem { get; set; }
        List<string> NamenDerKoordinatensysteme { get; }
        List<string> NamenDerModelle { get; }

        void LeseBestand(XmlReader xmlR);

        int AbschlussAktion();
        IAA_Objekt getHat(string key);

        IFeatureListe Flurstuecke { get; }
        Dictionary<string, IAX_Punkte> Vermessungspunkte { get; }
        SortedList<string, IAX_Punkte> VermessungspunktePKN { get; }
        IFeatureListe AP_PTOs { get; }
        IFeatureListe AP_PPOs { get; }
        IFeatureListe AP_LTOs { get; }
        IFeatureListe AP_Darstellungen { get; set; }
        IFeatureListe AdministrativeGebietseinheiten { get; set; }
        IFeatureListe BauwerkeEinrichtungenUndSonstigeAngaben { get; set; }
        IFeatureListe Bodenschaetzungen { get; set; }
        IFeatureListe Anschriften { get; set; }
        IFeatureListe PersonenDaten { get; set; }
        IFeatureListe Gebaeude { get; set; }
        IFeatureListe GeographischeGebietseinheiten { get; set; }
        IFeatureListe Migrationsobjekte { get; set; }
        IFeatureListe ÖffentlichRechtlicheFestlegungen { get; set; }
        IFeatureListe Relief { get; set; }
        IFeatureListe TatsächlicheNutzungen { get; set; }

        int crsCount { get; }
        string Write_XML();

        /// <summary>
        /// Both progress events carry LeseXmlInitProgressBarEventArgs, so start and update handlers
        /// read the same three fields.
        /// </summary>
        event LeseXmlInitProgressBarEventHandler LeseXmlStartend;
        event LeseXmlUpdateProgressBarEventHandler LeseXmlFortschreitend;
        event StatusmeldungEventHandler Statusmeldend;
    }
    public interface IFM_Bestand_featureMemberDictionary : IDictionary<string, IAA_Objekt>
    {
        /// <summary>
        /// This Add takes only the object, alongside the key-and-value Add inherited from
        /// IDictionary; both remain callable.
        /// </summary>
        void Add(IAA_Objekt o);
        void LöscheId(string id);
        void BaueMemberlistenAuf();
        void ListeAlleNichtgeschriebenenObjekte();
    }
    public interface IFilteredFeatureList
    {
        /// <summary>
        /// Entries are written by key through this set-only indexer and read back by position
        /// through GetValues; there is no read by key.
        /// </summary>
        IAA_Objekt this[string cKey]
        {
            set;
        }
        int Count
        {
            get;
        }
        IAA_Objekt GetValues(int nValue);
    }
    public interface IAX_LagebezeichnungMitHausnummer : IAA_Objekt
    {
    }
    public interface IAX_Flurstueck : IAA_Objekt
    {
    }
    public interface IAX_Buchungsstelle : IAA_Objekt
    {
    }
    public interface IFeatureListe {
        void Add(IAA_Objekt i);
        int Count { get; }
        /// <summary>
        /// foreach works on an IFeatureListe through this method alone, yielding IAA_Objekt, though
        /// the interface does not implement IEnumerable; LINQ therefore does not apply to it
        /// directly.
        /// </summary>
        Dictionary<string, IAA_Objekt>.ValueCollection.Enumerator GetEnumerator();
    }
    public interface IFeatureMemberVisitorInterface
    {
        /// <summary>
        /// The overload is chosen at compile time by the argument's static type: an IAP_PTO held in
        /// an IAA_Objekt variable goes to Visit(IAA_Objekt).
        /// </summary>
        void Visit(IAP_PTO featureMember);
        void Visit(IAX_LagebezeichnungMitHausnummer featureMember);
        void Visit(IAA_Objekt featureMember);
    }
}
