/*
 * Holds the result types that a parcel description fills: location texts, Buchungsstellen keyed by
 * id, and a list of Buchungsblatt objects. Each Buchungsblatt keeps its header strings and a
 * sorted set of Eigentümer. Buchungsblatt fields start as "n.v." and AnteilReal as 1.0, so values
 * that are never filled still print as placeholders. Owners go in through Add, which keeps one per
 * sort key.
 */
using System;
using System.Collections.Generic;
using PelroTro.FenteNor;

namespace PelroTro.FM_NAS_HelperClasses
{
    public sealed class Lage
    {
        public string Lagebezeichnung;
        public string Schlüssel;
        public Lage()
        {
            // Both fields start as "" so that callers can append to Lagebezeichnung with +=.
            Schlüssel = "";
            Lagebezeichnung = "";
        }
    }
    /// <summary>
    /// Keyed by Buchungsstelle id. The indexer overwrites an existing key, while Add throws on one.
    /// </summary>
    public sealed class Buchungsstellen : Dictionary<String, AX_Buchungsstelle>
    {
        public Buchungsstellen()
        {
        }
    }
    public sealed class ListeDerBuchungsBlätter : List<Buchungsblatt>
    {
        public ListeDerBuchungsBlätter()
        {
        }
    }

    public sealed class Eigentümer
    {
        public string IDBuchungsblatt;
        public string IDFlurstueck;
        public string NamensNummer;
        public string NamensNummerSort;
        public string Anteil;
        public List<string> Adresse;
        public string Name;
        public string Geburtsdatum;
        public string ArtDerRechtsgemeinschaft;
        public string Eigentümerart;
        public string SortierbarerName;
        public Eigentümer()
        {
            // Created up front so that addresses can be appended without a null check.
            Adresse = new List<string>();
        }
    }

    public sealed class Buchungsblatt
    {
        /// <summary>
        /// Keyed by NamensNummerSort. Values come out ordered by the default string comparer, so
        /// "10" sorts before "2".
        /// </summary>
        private SortedList<string, Eigentümer> _ListeDerEigentümer;

        private string _BuchungsBlattNummer = "n.v.";
        private string _GehoertZuNummer = "n.v.";
        private string _GehoertZuName = "n.v.";
        private string _GrundbuchbezirkNummer = "n.v.";
        private string _GrundbuchbezirkName = "n.v.";
        private string _BuchungLfdNummer = "n.v.";
        private string _Blattart = "n.v.";
        private string _Buchungart = "n.v.";
        public string Anteil = "n.v.";
        /// <summary>
        /// 1.0 is the value when no share is recorded.
        /// </summary>
        public decimal AnteilReal = 1.0m;
        public string beschreibungDesSondereigentums = "n.v.";

        public Buchungsblatt()
        {
            _ListeDerEigentümer = new SortedList<String, Eigentümer>();
        }

        /// <summary>
        /// Keeps the first owner per NamensNummerSort. A later owner with the same key is ignored;
        /// if its SortierbarerName differs, both names are logged. An owner with a null key is
        /// logged and not stored.
        /// </summary>
        public void Add(Eigentümer Eigentümer)
        {
            if (Eigentümer.NamensNummerSort != null)
            {
                if (_ListeDerEigentümer.ContainsKey(Eigentümer.NamensNummerSort))
                {
                    if (_ListeDerEigentümer[Eigentümer.NamensNummerSort].SortierbarerName != Eigentümer.SortierbarerName)
                    {
                        Console.WriteLine("PELROTRO.FM_NAS_HELPERCLASSES.BUCHUNGSBLATT.ADD NamensNr: "+Eigentümer.NamensNummer +"\r\n Bestehend: "+ _ListeDerEigentümer[Eigentümer.NamensNummerSort].SortierbarerName+"\r\n Neu      : "+Eigentümer.SortierbarerName);
                    }

                }
                else
                {
                    _ListeDerEigentümer[Eigentümer.NamensNummerSort] = Eigentümer;
                }
            }
            else
            {
                Console.WriteLine("PELROTRO.FM_NAS_HELPERCLASSES.BUCHUNGSBLATT.ADDNOTOK NamensNr: ");
            }
        }

        /// <summary>
        /// Returns the SortedList's value view, ordered by NamensNummerSort.
        /// </summary>
        public System.Collections.Generic.ICollection<Eigentümer> ListeDerEigentümer
        {
            get { return _ListeDerEigentümer.Values; }
        }
        public string BuchungsBlattNummer
        {
            // Unlike most header properties, this getter returns the stored value passed through
            // FMString.VM_NulEli. BuchungLfdNummer does the same.
            get { return PelroTro.FMString.VM_NulEli(_BuchungsBlattNummer); }
            set { _BuchungsBlattNummer = value; }
        }
        public string GehoertZuNummer
        {
            get { return _GehoertZuNummer; }
            set { _GehoertZuNummer = value; }
        }
        public string GehoertZuName
        {
            get { return _GehoertZuName; }
            set { _GehoertZuName = value; }
        }
        public string GrundbuchbezirkNummer
        {
            get { return _GrundbuchbezirkNummer; }
            set { _GrundbuchbezirkNummer = value; }
        }
        public string GrundbuchbezirkName
        {
            get { return _GrundbuchbezirkName; }
            set { _GrundbuchbezirkName = value; }
        }
        public string BuchungLfdNummer
        {
            get { return PelroTro.FMString.VM_NulEli(_BuchungLfdNummer); }
            set { _BuchungLfdNummer = value; }
        }
        public string Blattart
        {
            get { return _Blattart; }
            set { _Blattart = value; }
        }
        public string Buchungart
        {
            get { return _Buchungart; }
            set { _Buchungart = value; }
        }

    }
}
