/*
 * Holds the settings for writing points out as NAS-ERH XML, plus the state of the dialog that
 * edits them, and keeps a list of Lagestatus entries without duplicates. The ConfigNASPunktausgabe
 * constructor leaves every field at its default (null, false or 0), so Initialize must be called
 * to fill in the standard values. Initialize adds its default coordinate system to the list
 * through ConfigListeLagestaten.Add, which skips entries already present. Properties marked
 * XmlIgnore, such as button states, status line and progress values, are left out when
 * XmlSerializer writes the class, so they never reach or come back from a saved file.
 */
namespace GCR60
{
    using PelroTro.ViewModelSupport;
    using System;
    using System.Xml;
    using System.Collections.ObjectModel;
    using System.Xml.Serialization;

    /// <summary>
    /// Settings for NAS point output; XmlSerializer writes the public read/write properties that
    /// lack XmlIgnore, not the protected fields.
    /// </summary>
    [Serializable]
    public class ConfigNASPunktausgabe : ConfigBASISPunktausgabe
    {
        #region Fields


        protected string _profilkennung;

        protected string _Dienststellenschlüssel;

        protected string _antragsnummer;

        protected string _Ausgabeform;

        protected string _auftragsnummer;

        protected bool _verknüpfungUeberPKZ;

        protected bool _geometriebehandlung;

        protected bool _MitFortfuerungsnachweis;

        protected bool _MitObjektenImFortführungsGebiet;

        protected bool _MitTemporaeremArbeitsbereich;

        protected string _Verabeitungsart;

        protected string _StandardKoordinatenSystem;

        protected bool _NRW;

        protected bool _pbOKEnabled;

        protected bool _pbLeseBestandEnabled;

        protected string _DateiNameUnverändertePunkte;

        protected string _StatusZeile;

        protected int _ProgressbarStartwert;

        protected int _ProgressbarEndwert;

        protected int _ProgressbarWert;

        #endregion


        #region Properties


        /// <summary>
        /// Each setter passes its property name to Set as a hand-written string, so renaming a
        /// property means changing that string as well.
        /// </summary>
        public virtual string profilkennung
        {
            get { return _profilkennung; }
            set { this.Set(ref _profilkennung, value, "profilkennung"); }
        }


        public virtual string Dienststellenschlüssel
        {
            get { return _Dienststellenschlüssel; }
            set { this.Set(ref _Dienststellenschlüssel, value, "Dienststellenschlüssel"); }
        }


        public virtual string antragsnummer
        {
            get { return _antragsnummer; }
            set { this.Set(ref _antragsnummer, value, "antragsnummer"); }
        }


        public virtual string Ausgabeform
        {
            get { return _Ausgabeform; }
            set { this.Set(ref _Ausgabeform, value, "Ausgabeform"); }
        }

        public virtual string auftragsnummer
        {
            get { return _auftragsnummer; }
            set { this.Set(ref _auftragsnummer, value, "auftragsnummer"); }
        }

        public virtual bool verknüpfungUeberPKZ
        {
            get { return _verknüpfungUeberPKZ; }
            set { this.Set(ref _verknüpfungUeberPKZ, value, "verknüpfungUeberPKZ"); }
        }

        public virtual bool geometriebehandlung
        {
            get { return _geometriebehandlung; }
            set { this.Set(ref _geometriebehandlung, value, "geometriebehandlung"); }
        }

        public virtual bool MitFortfuerungsnachweis
        {
            get { return _MitFortfuerungsnachweis; }
            set { this.Set(ref _MitFortfuerungsnachweis, value, "MitFortfuerungsnachweis"); }
        }


        public virtual bool MitObjektenImFortführungsGebiet
        {
            get { return _MitObjektenImFortführungsGebiet; }
            set { this.Set(ref _MitObjektenImFortführungsGebiet, value, "MitObjektenImFortführungsGebiet"); }
        }


        public virtual bool MitTemporaeremArbeitsbereich
        {
            get { return _MitTemporaeremArbeitsbereich; }
            set { this.Set(ref _MitTemporaeremArbeitsbereich, value, "MitTemporaeremArbeitsbereich"); }
        }

        public virtual string Verabeitungsart
        {
            get { return _Verabeitungsart; }
            set { this.Set(ref _Verabeitungsart, value, "Verabeitungsart"); }
        }

        public virtual string StandardKoordinatenSystem
        {
            get { return _StandardKoordinatenSystem; }
            set { this.Set(ref _StandardKoordinatenSystem, value, "StandardKoordinatenSystem"); }
        }

        /// <summary>
        /// Read-only view onto the Lagestatus collection of _ListeLagestaten; changes go through
        /// that object, and XmlIgnore keeps the list from being written twice.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual ObservableCollection<String> Lagestaten
        {
            get { return _ListeLagestaten.Lagestatus; }
        }

        public virtual bool NRW
        {
            get { return _NRW; }
            set { this.Set(ref _NRW, value, "NRW"); }
        }

        /// <summary>
        /// This and the XmlIgnore properties below are dialog state: the enabled state of two
        /// buttons, a status text and the start, end and current value of a progress bar.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual bool pbOKEnabled
        {
            get { return _pbOKEnabled; }
            set { this.Set(ref _pbOKEnabled, value, "pbOKEnabled"); }
        }

        [System.Xml.Serialization.XmlIgnore]
        public virtual bool pbLeseBestandEnabled
        {
            get { return _pbLeseBestandEnabled; }
            set { this.Set(ref _pbLeseBestandEnabled, value, "pbLeseBestandEnabled"); }
        }

        [System.Xml.Serialization.XmlIgnore]
        public virtual string DateiNameUnverändertePunkte
        {
            get { return _DateiNameUnverändertePunkte; }
            set { this.Set(ref _DateiNameUnverändertePunkte, value, "DateiNameUnverändertePunkte"); }
        }

        [System.Xml.Serialization.XmlIgnore]
        public virtual string StatusZeile
        {
            get { return _StatusZeile; }
            set { this.Set(ref _StatusZeile, value, "StatusZeile"); }
        }

        [System.Xml.Serialization.XmlIgnore]
        public virtual int ProgressbarStartwert
        {
            get { return _ProgressbarStartwert; }
            set { this.Set(ref _ProgressbarStartwert, value, "ProgressbarStartwert"); }
        }

        [System.Xml.Serialization.XmlIgnore]
        public virtual int ProgressbarEndwert
        {
            get { return _ProgressbarEndwert; }
            set { this.Set(ref _ProgressbarEndwert, value, "ProgressbarEndwert"); }
        }

        [System.Xml.Serialization.XmlIgnore]
        public virtual int ProgressbarWert
        {
            get { return _ProgressbarWert; }
            set { this.Set(ref _ProgressbarWert, value, "ProgressbarWert"); }
        }


        #endregion


        #region Constructor


        public ConfigNASPunktausgabe()
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// Sets the default values; Dienststellenschlüssel, pbLeseBestandEnabled,
        /// DateiNameUnverändertePunkte and the progress values are not touched and keep whatever
        /// they held before.
        /// </summary>
        public void Initialize()
        {
            // The output file name goes straight into the field, not through a property setter.
            _Ausgabedatei = @"NAS-ERH.xml";
            profilkennung = "Profilkennung";
            antragsnummer = "Antragsnr";
            Ausgabeform = "application/xml";
            auftragsnummer = "Auftragsnummer";
            verknüpfungUeberPKZ = false;
            geometriebehandlung = true;
            MitFortfuerungsnachweis = true;
            MitObjektenImFortführungsGebiet = true;
            MitTemporaeremArbeitsbereich = true;
            Verabeitungsart = "1000";
            StandardKoordinatenSystem = "ETRS89_UTM32";
            // Add skips a value already in the list, so calling Initialize more than once still
            // leaves a single "ETRS89_UTM32" entry.
            ListeLagestaten.Add("ETRS89_UTM32");
            NRW = true;
            pbOKEnabled = false;

        }


        #endregion


    }

    /// <summary>
    /// Wraps the list of Lagestatus strings and keeps each string in it at most once.
    /// </summary>
    [Serializable]
    public class ConfigListeLagestaten
    {
        #region Fields


        /// <summary>
        /// XmlElement on the collection makes XmlSerializer write each string as its own Lagestatus
        /// element, with no wrapping list element.
        /// </summary>
        [XmlElement(typeof(string))]
        public ObservableCollection<String> Lagestatus;


        #endregion


        #region Constructor
        public ConfigListeLagestaten()
        {
            Lagestatus = new ObservableCollection<string>();
        }
        #endregion


        #region Methods
        /// <summary>
        /// Builds one fixed-width entry: Lage_Stat is padded to 3 characters and Lage_099 to 18.
        /// For example "1" and "ABC" give "1" plus two spaces, then "ABC" plus 15 spaces, 21
        /// characters in all. PadRight never shortens, so longer parts push the entry past 21
        /// characters, and a null argument throws.
        /// </summary>
        public void Add(string Lage_Stat, string Lage_099)
        {
            Lage_Stat = Lage_Stat.PadRight(3);
            Lage_099 = Lage_099.PadRight(18);
            Add(Lage_Stat + Lage_099);
        }
        /// <summary>
        /// Linear search using string ==, which is an ordinal, case-sensitive comparison, so "abc"
        /// and "ABC" are both kept. A duplicate is silently ignored.
        /// </summary>
        public void Add(string L_099)
        {
            bool IsElementExists = false;
            foreach (string Element in Lagestatus)
            {
                if (Element == L_099)
                {
                    IsElementExists = true;
                    break;
                }
            }
            if (!IsElementExists)
            {
                Lagestatus.Add(L_099);
            }
        }

        /// <summary>
        /// Replaces the current entries with those of ListeLS, copying them one by one through Add
        /// so that duplicates in the source collapse to one entry.
        /// </summary>
        public void Add(ConfigListeLagestaten ListeLS)
        {
            Lagestatus.Clear();
            foreach (string L_099 in ListeLS.Lagestatus)
            {
                Add(L_099);
            }
        }

        public void Clear()
        {
            Lagestatus.Clear();
        }
        #endregion


    }
}
