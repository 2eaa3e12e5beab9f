/*
 * Holds a set of output options together with the enabled and visible state of the controls that
 * edit them. The class derives from MVVM Light's ObservableObject, so each change made through Set
 * raises PropertyChanged for a bound view. Public read/write options are written by XmlSerializer.
 * The many *Enabled, visibility and status members carry XmlIgnore and only steer the view.
 * Several setters cascade into other properties: the four ACAD flags recompute DxfOptionenEnabled,
 * ThemaFlurkarte and ThemaLageplan exclude each other and switch the group checkboxes, and the
 * coordinate transformation choices clear each other through one guarded helper.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using GalaSoft.MvvmLight;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Marks the type for runtime serialization; XML persistence goes through the Xml attributes on
    /// the individual properties below.
    /// </summary>
    [  Serializable( )  ]
    public class DXFAusgabeOptionen : ObservableObject, IDXFAusgabeOptionen
    {
        /// <summary>
        /// Creates every list empty so callers can add items without a null check. All scalar
        /// options keep their type defaults (false, 0, null) until something such as Initialize
        /// sets them.
        /// </summary>
        public DXFAusgabeOptionen()
        {
            Objektarten           = new List<String>();
            Modelle               = new List<String>();
            Koordinatensysteme    = new List<String>();
            AutoCADVersionen      = new List<int>();
            PunktDateitypen       = new List<String>();
            EigentümerDateitypen  = new List<String>();
        }

        /// <summary>
        /// Explicit interface implementation, reachable only through an IDXFAusgabeOptionen
        /// reference. It writes the default option values through the property setters, so each
        /// change raises PropertyChanged and any setter cascade runs.
        /// </summary>
        void IDXFAusgabeOptionen.Initialize()
        {
            HatBestandsdaten                     = false;
            
            // KartenMaßstab and ZiffernVorRechtswert are held as strings, not numbers; Abgabe
            // later replaces the scale with "1000".
            KartenMaßstab                        = "250";
            ZiffernVorRechtswert                 = "32";
            SollenZiffernVorRechtswert           = false;
            MitPunktNummern                      = true;
            NurPunkteMitKartendarstellung        = true;
            Gruppe1_Flurstuecke                  = true;
            Gruppe3_Gebaeude                     = true;
            Gruppe4_TatsNutzungen                = true;
            Gruppe9_Migrationsobjekte            = true;
            // Going through the ACAD2007 property rather than its field lets the setter recompute
            // DxfOptionenEnabled. If ACAD2007 was false, DxfOptionenEnabled becomes true here.
            ACAD2007                             = true;
            VereinfachteLayerstruktur            = false ;
            // The list is not cleared first, so each call to Initialize appends one more 2007
            // entry.
            AutoCADVersionen.Add( 2007  );
        }

        /// <summary>
        /// Turns off the enabled state of the editing controls; the option values themselves are
        /// not changed. Flags this method does not name keep their current values. These include
        /// FlurkarteEnabled, LageplanEnabled, AbgabeEnabled and the Gruppe*Enabled flags.
        /// </summary>
        void IDXFAusgabeOptionen.DisableMaske( )
        {
            
            HinzuEnabled                         = false;
            
            ModelleEnabled                       = false;
            ObjektartenEnabled                   = false;
            KoordinatensystemeEnabled            = false;
            MasstabEnabled                       = false;
            KoordinatenTransformationEnabled     
                                                 = false;
            AdditionZumRechtswertEnabled         = false;
            AddiereRechtswertFixEnabled          
                                                 = false;
            // Unlike every other flag in this method, DxfOptionenEnabled is set to true here.
            DxfOptionenEnabled                   
                                                 = true;
            ACAD_SimpleEnabled                   = false;
            ACAD2000Enabled                      = false;
            ACAD2007Enabled                      = false;
            ACAD2010Enabled                      = false;
            MasstabEnabled                       = false;
            MarkierePasspunktEnabled             = false;
            AufteilenNachPrioritaetEnabled       = false;
            StarteAutoCADEnabled                 = false;
            NurPunkteMitKartendarstellungEnabled = false;
            MitPunktNummernEnabled               = false;
            ZusatzVermPunkteEnabled              = false;
            MitEigentuemerangabenEnabled         = false;

            PunktdateiEnabled                    = false;

            FlurstückeEnabled                    = false;
            EigentümerEnabled                    = false;
            SchreibeDXFEnabled                   = false;
      }

        /// <summary>
        /// Turns the editing controls back on. The order matters: the last call may switch several
        /// of the flags set true above back to false.
        /// </summary>
        void IDXFAusgabeOptionen.EnableMaske()
        {
            HinzuEnabled                            = true;
            ModelleEnabled                          = true;
            KoordinatensystemeEnabled               = true;
            ObjektartenEnabled                      = true;
            // Resetting the count only cascades if it was nonzero before. In that case
            // BerücksichtigeAnzahlGewählterKoordinatensysteme turns off AufAnderesSystemEnabled,
            // unchecks AufAnderesSystem and disables TransformationsRechneParameterEnabled. If the
            // count is already 0, Set reports no change and nothing else happens.
            CheckedKoordinatensysteme               = 0;
            KoordinatenTransformationEnabled        = true; 
            AdditionZumRechtswertEnabled            = true;
            AddiereRechtswertFixEnabled             = true;

            SchreibeDXFEnabled                      = true;
            ACAD_SimpleEnabled                      = true;
            ACAD2000Enabled                         = true;
            ACAD2007Enabled                         = true;
            ACAD2010Enabled                         = true;
            MasstabEnabled                          = true;

            MasstabEnabled                          = true;
            MarkierePasspunktEnabled                = true;
            AufteilenNachPrioritaetEnabled          = true;

            AufteilenNachPrioritaetEnabled          = true;
            StarteAutoCADEnabled                    = true;

            NurPunkteMitKartendarstellungEnabled    = true;
            MitPunktNummernEnabled                  = true;
            ZusatzVermPunkteEnabled                 = true;
            MitEigentuemerangabenEnabled            = true;
            
            FlurkarteEnabled                        = true;
            LageplanEnabled                         = true;
            AbgabeEnabled                           = true;

            PunktdateiEnabled                       = true;
            FlurstückeEnabled                       = true;
            EigentümerEnabled                       = true;

            // Must stay last, because it overrides NurPunkteMitKartendarstellungEnabled,
            // MitPunktNummernEnabled, ZusatzVermPunkteEnabled and MitEigentuemerangabenEnabled set
            // just above. Example: with ThemaLageplan true the argument is false, so those four
            // return to false and all Gruppe*Enabled flags go off. With neither theme set,
            // everything is enabled.
            _EnableGruppenCheckboxes( !(ThemaFlurkarte || ThemaLageplan) );
        }

        /// <summary>
        /// Public entry through the interface to the same helper that the theme setters and
        /// EnableMaske use internally.
        /// </summary>
        void IDXFAusgabeOptionen.EnableGruppenCheckboxes( Boolean Enabled )
        {
            _EnableGruppenCheckboxes( Enabled );
        }

        /// <summary>
        /// Sets twelve enable flags for the point options, owner data and the group checkboxes to
        /// one value. It is called by EnableMaske and by the ThemaFlurkarte and ThemaLageplan
        /// setters, so whichever of these runs last decides the state.
        /// </summary>
        private void _EnableGruppenCheckboxes( Boolean Enabled )
        {
            NurPunkteMitKartendarstellungEnabled = Enabled;
            MitPunktNummernEnabled               = Enabled;
            ZusatzVermPunkteEnabled              = Enabled;

            Gruppe1Enabled                       = Enabled;
            Gruppe1_UmringAlsLinieEnabled        = Enabled;
            MitEigentuemerangabenEnabled         = Enabled;
            Gruppe3Enabled                       = Enabled;
            Gruppe4Enabled                       = Enabled;
            Gruppe5Enabled                       = Enabled;
            Gruppe6Enabled                       = Enabled;
            Gruppe7Enabled                       = Enabled;
            Gruppe9Enabled                       = Enabled;
          //EigentümerStructVisible bleibt!
        }

        /// <summary>
        /// XmlElement with a String item type makes XmlSerializer write each entry as a repeated
        /// element named after the property, with no wrapping array element. These auto-properties
        /// raise no change notification when the list is replaced.
        /// </summary>
        [XmlElement(typeof(String))]
        public virtual List<String> Objektarten { get; set; }

        [XmlElement(typeof(String))]
        public virtual List<String> Koordinatensysteme { get; set; }
        [XmlElement(typeof(String))]
        public virtual List<String> Modelle { get; set; }

        /// <summary>
        /// Plain notifying string property; nothing in this class reads it.
        /// </summary>
        protected String _StandardKoordinatenSystem;
        public virtual  String StandardKoordinatenSystem    
        {
              get { return _StandardKoordinatenSystem; }
              set { Set(ref _StandardKoordinatenSystem, value); }
        }

        /// <summary>
        /// Stored as text; together with SollenZiffernVorRechtswert it is only held here, and no
        /// logic in this class combines them.
        /// </summary>
        protected   String   _ZiffernVorRechtswert;
        public virtual  String   ZiffernVorRechtswert
        {
            get { return _ZiffernVorRechtswert; }
            set { Set(ref _ZiffernVorRechtswert, value); }
        }


        protected bool _SollenZiffernVorRechtswert;
        public virtual  bool    SollenZiffernVorRechtswert    
        {
            get { return _SollenZiffernVorRechtswert; }
            set { Set(ref _SollenZiffernVorRechtswert, value); }
        }

        /// <summary>
        /// Switching transformation on or off changes which transformation options may be edited.
        /// It does not clear options that are already checked.
        /// </summary>
        protected bool _KoordinatenTransformation;
        public virtual bool KoordinatenTransformation
        {
            get { return _KoordinatenTransformation; }
            set 
            {
                // Runs only on a real change, because Set returns false when the value is
                // unchanged.
                if (Set(ref _KoordinatenTransformation, value))
                {
                    HerausrechnenEnabled = value;
                    IndivMassstabEnabled = value;
                    VerschiebenAufNullEnabled = value;
                    // AufAnderesSystemEnabled needs both the transformation and at least one
                    // checked coordinate system. Example: value true with
                    // _CheckedKoordinatensysteme 0 takes the else branch and leaves it false.
                    // Value true with a count of 2 enables it.
                    if (value && _CheckedKoordinatensysteme > 0)
                    {
                        AufAnderesSystemEnabled = value;
                    }
                    else
                    {
                        AufAnderesSystemEnabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// The count is set from outside; this class only reacts to it through the helper below.
        /// </summary>
        protected int _CheckedKoordinatensysteme;
        public virtual int CheckedKoordinatensysteme
        {
            get { return _CheckedKoordinatensysteme; }
            set 
            {
                if (Set(ref _CheckedKoordinatensysteme, value))
                {
                    BerücksichtigeAnzahlGewählterKoordinatensysteme();
                }
            }
        }

        /// <summary>
        /// Keeps the choice of another system consistent with the number of checked coordinate
        /// systems. It runs after each change of CheckedKoordinatensysteme.
        /// </summary>
        private void BerücksichtigeAnzahlGewählterKoordinatensysteme()
        {
            if (_CheckedKoordinatensysteme > 0)
            {
                // With a positive count but transformation off, AufAnderesSystemEnabled is left
                // unchanged rather than turned off.
                if (_KoordinatenTransformation)
                {
                    AufAnderesSystemEnabled = true;
                }
            }
            else
            {
                // Zero or a negative count lands here. It disables the option, unchecks
                // AufAnderesSystem through its setter so the view is notified, and disables the
                // parameter computation.
                AufAnderesSystemEnabled = false;
                AufAnderesSystem = false;
                TransformationsRechneParameterEnabled = false;
            }
        }
 
        /// <summary>
        /// VerschiebenAufNull, MaßstabHerausrechnen, IndividuellerMaßstab and AufAnderesSystem
        /// behave as a group in which at most one is checked.
        /// </summary>
        protected bool _VerschiebenAufNull;
        public virtual bool VerschiebenAufNull
        {
            get { return _VerschiebenAufNull; }
            set 
            {
                // All four are cleared before the new value is stored. If Set ran first, the
                // helper would reset this very property and wipe out the new value.
                if (value != _VerschiebenAufNull)
                {
                    UncheckTransformationsMöglichkeiten();
                }
                Set(ref _VerschiebenAufNull, value); 
            }
        }

        /// <summary>
        /// Re-entrancy guard for the helper below. It is only true while the helper runs.
        /// </summary>
        protected bool _InUncheckTransformationsMöglichkeiten = false;
        private void UncheckTransformationsMöglichkeiten()
        {
            // The nested setters call this helper again while their own field still holds the old
            // value. Without the guard, VerschiebenAufNull = false would call back in here, try to
            // set VerschiebenAufNull = false again, and recurse until the stack overflows.
            if (!_InUncheckTransformationsMöglichkeiten)
            {
                _InUncheckTransformationsMöglichkeiten = true;
                VerschiebenAufNull = false;
                MaßstabHerausrechnen = false;
                IndividuellerMaßstab = false;
                // Goes through the AufAnderesSystem setter, so a checked value is cleared and
                // PropertyChanged is raised for it.
                AufAnderesSystem = false;
                TransformationsRechneParameterEnabled = false;
                _InUncheckTransformationsMöglichkeiten = false;
            }
        }

        /// <summary>
        /// Same pattern as VerschiebenAufNull. Example: with VerschiebenAufNull true, setting this
        /// to true first clears VerschiebenAufNull, then stores true.
        /// </summary>
        protected bool _MaßstabHerausrechnen;
        public virtual bool MaßstabHerausrechnen
        {
            get { return _MaßstabHerausrechnen; }
            set 
            {
                if (value != _MaßstabHerausrechnen)
                {
                    UncheckTransformationsMöglichkeiten();
                }
                Set(ref _MaßstabHerausrechnen, value);
            }
        }

        /// <summary>
        /// Same clear-then-store pattern as VerschiebenAufNull and MaßstabHerausrechnen.
        /// </summary>
        protected bool _IndividuellerMaßstab;
        public virtual bool IndividuellerMaßstab
        {
            get { return _IndividuellerMaßstab; }
            set 
            {
                if (value != _IndividuellerMaßstab)
                {
                    UncheckTransformationsMöglichkeiten();
                }
                Set(ref _IndividuellerMaßstab, value);
            }
        }

        /// <summary>
        /// Writes its field directly and raises PropertyChanged itself instead of using Set,
        /// because a requested true can be refused.
        /// </summary>
        protected bool _AufAnderesSystem;
        public virtual bool AufAnderesSystem
        {
            get { return _AufAnderesSystem; }
            set 
            {
                if (_AufAnderesSystem != value)
                {
                    // True is accepted only when at least one coordinate system is checked. This
                    // setter does not look at KoordinatenTransformation.
                    if (value && CheckedKoordinatensysteme > 0)
                    {
                        // Clears the sibling options first; this also disables the parameter
                        // computation, which the next lines turn back on.
                        UncheckTransformationsMöglichkeiten();
                        _AufAnderesSystem = value;
                        TransformationsRechneParameterEnabled = value;
                    }
                    else
                    {
                        // Handles both unchecking and a refused check.
                        // TransformationsRechneParameterEnabled is not changed on this path.
                        _AufAnderesSystem = false;
                    }
                    // Also raised when true was refused and the field stayed false, so listeners
                    // read the false value back. Example: with a count of 0, setting true stores
                    // false and still notifies.
                    RaisePropertyChanged("AufAnderesSystem");
                }
            }
        }

        /// <summary>
        /// Choosing a different target system unchecks all four transformation options, so
        /// AufAnderesSystem has to be checked again afterwards.
        /// </summary>
        protected String _AnderesSystem;
        public virtual  String AnderesSystem
        {
            get { return _AnderesSystem; }
            set 
            {
                if (Set(ref _AnderesSystem, value))
                {
                    UncheckTransformationsMöglichkeiten();
                }
            }
        }


        /// <summary>
        /// Plain notifying number; no range is enforced here.
        /// </summary>
        protected double _FaktorRestklaffenverteilung;
        public virtual double FaktorRestklaffenverteilung
        {

            get { return _FaktorRestklaffenverteilung; }
            set { Set(ref _FaktorRestklaffenverteilung, value); }
        }

        /// <summary>
        /// Computed from the four ACAD flags and read-only, so XmlSerializer skips it and it raises
        /// no change notification of its own. The ACAD setters push its value into
        /// DxfOptionenEnabled instead.
        /// </summary>
        public virtual Boolean DXFSchreiben 
        {
            get { return (_ACADR12 || _ACAD2000 || _ACAD2007 || _ACAD2010); }
        }

        /// <summary>
        /// Each of the four ACAD flags follows the same rule: after a real change,
        /// DxfOptionenEnabled is recomputed from all four.
        /// </summary>
        protected Boolean _ACADR12;
        public virtual Boolean ACADR12
        {
            get
            {
                return _ACADR12;
            }
            set
            {
                if (Set(ref _ACADR12, value))
                {
                    // Example: if ACAD2007 is the only flag that is true and it is set to false,
                    // DXFSchreiben becomes false and DxfOptionenEnabled goes off.
                    DxfOptionenEnabled = DXFSchreiben;
                }
            }
        }

        protected Boolean _ACAD2000;
        public virtual Boolean ACAD2000
        {
            get
            {
                return _ACAD2000;
            }
            set
            {
                if( Set( ref _ACAD2000, value ))
                {
                    DxfOptionenEnabled = DXFSchreiben; 
                }
            }
        }

        protected Boolean _ACAD2007;
        public virtual Boolean ACAD2007
        {
            get
            {
                return _ACAD2007;
            }
            set
            {
                if( Set( ref _ACAD2007, value ))
                {
                    DxfOptionenEnabled = DXFSchreiben; 
                }
            }
        }

        protected Boolean _ACAD2010;
        public virtual Boolean ACAD2010
        {
            get
            {
                return _ACAD2010;
            }
            set
            {
                if (Set(ref _ACAD2010, value))
                {
                    DxfOptionenEnabled = DXFSchreiben;
                }
            }
        }

        /// <summary>
        /// Auto-property without change notification. Initialize appends to it, and nothing here
        /// keeps it in step with AutoCADVersion or the ACAD flags.
        /// </summary>
        public virtual List<int> AutoCADVersionen { get; set; }

        /// <summary>
        /// Held independently of the list and of the ACAD flags; no logic in this class links them.
        /// </summary>
        protected int _AutoCADVersion;
        public virtual int AutoCADVersion
        {
            get { return _AutoCADVersion; }
            set { Set(ref _AutoCADVersion, value); }
        }

        protected Boolean _AlleDXFVersionen;
        public virtual Boolean AlleDXFVersionen
        {
            get { return _AlleDXFVersionen; }
            set { Set(ref _AlleDXFVersionen, value); }
        }

        /// <summary>
        /// Scale held as text. Initialize writes "250" and Abgabe writes "1000"; no parsing or
        /// validation happens here.
        /// </summary>
        protected String _KartenMaßstab;
        public virtual String KartenMaßstab
        {
            get { return _KartenMaßstab; }
            set { Set(ref _KartenMaßstab, value); }
        }

        protected Boolean _MarkierePasspunkte;
        public virtual Boolean MarkierePasspunkte
        {
            get { return _MarkierePasspunkte; }
            set { Set(ref _MarkierePasspunkte, value); }
        }

        protected Boolean _AusgabeNachDarstellungpriorität;
        public virtual Boolean AusgabeNachDarstellungpriorität
        {
            get { return _AusgabeNachDarstellungpriorität; }
            set { Set(ref _AusgabeNachDarstellungpriorität, value); }
        }

        /// <summary>
        /// Unlike most properties here, this one is not virtual and its backing field is private,
        /// so a subclass cannot override it or set the field directly.
        /// </summary>
        private Boolean _VereinfachteLayerstruktur;
        public Boolean VereinfachteLayerstruktur 
        {
            get { return _VereinfachteLayerstruktur; }
            set { if( Set( ref _VereinfachteLayerstruktur, value ))
                  {
                  }
            }
        }

        protected Boolean _StarteAutoCAD;
        public virtual Boolean StarteAutoCAD
        {
            get { return _StarteAutoCAD; }
            set { Set(ref _StarteAutoCAD, value); }
        }

        /// <summary>
        /// From here on, the option flags are plain notifying booleans with no cross-effects, up to
        /// the theme flags.
        /// </summary>
        protected Boolean _NurPunkteMitKartendarstellung;
        public virtual Boolean NurPunkteMitKartendarstellung
        {
            get { return _NurPunkteMitKartendarstellung; }
            set { Set(ref _NurPunkteMitKartendarstellung, value); }
        }

        protected Boolean _MitPunktNummern;
        public virtual Boolean MitPunktNummern
        {
            get { return _MitPunktNummern; }
            set { Set(ref _MitPunktNummern, value); }
        }
        
        protected Boolean _ZusatzInfosVermessungspunkte;
        public virtual Boolean ZusatzInfosVermessungspunkte
        {
            get { return _ZusatzInfosVermessungspunkte; }
            set { Set(ref _ZusatzInfosVermessungspunkte, value); }
        }

        protected Boolean _Gruppe1_Flurstuecke;
        public virtual Boolean Gruppe1_Flurstuecke
        {
            get { return _Gruppe1_Flurstuecke; }
            set { Set(ref _Gruppe1_Flurstuecke, value); }
        }

        protected Boolean _Gruppe1_UmringAlsLinie;
        public virtual Boolean Gruppe1_UmringAlsLinie
        {
            get { return _Gruppe1_UmringAlsLinie; }
            set { Set(ref _Gruppe1_UmringAlsLinie, value); }
        }

        protected Boolean _Eigentümerangaben;
        public virtual Boolean Eigentümerangaben
        {
            get { return _Eigentümerangaben; }
            set { Set(ref _Eigentümerangaben, value); }
        }

        protected Boolean _Gruppe3_Gebaeude;
        public virtual Boolean Gruppe3_Gebaeude
        {
            get { return _Gruppe3_Gebaeude; }
            set { Set(ref _Gruppe3_Gebaeude, value); }
        }

        protected Boolean _Gruppe4_TatsNutzungen;
        public virtual Boolean Gruppe4_TatsNutzungen
        {
            get { return _Gruppe4_TatsNutzungen; }
            set { Set(ref _Gruppe4_TatsNutzungen, value); }
        }
        
        protected Boolean _Gruppe5_Bauwerke;
        public virtual Boolean Gruppe5_Bauwerke
        {
            get { return _Gruppe5_Bauwerke; }
            set { Set(ref _Gruppe5_Bauwerke, value); }
        }

        protected Boolean _Gruppe6_Relief;
        public virtual Boolean Gruppe6_Relief
        {
            get { return _Gruppe6_Relief; }
            set { Set(ref _Gruppe6_Relief, value); }
        }

        protected Boolean _Gruppe7_GesFestlegungen;
        public virtual Boolean Gruppe7_GesFestlegungen
        {
            get { return _Gruppe7_GesFestlegungen; }
            set { Set(ref _Gruppe7_GesFestlegungen, value); }
        }

        protected Boolean _Gruppe9_Migrationsobjekte;
        public virtual Boolean Gruppe9_Migrationsobjekte
        {
            get { return _Gruppe9_Migrationsobjekte; }
            set { Set(ref _Gruppe9_Migrationsobjekte, value); }
        }

        /// <summary>
        /// ThemaFlurkarte and ThemaLageplan exclude each other, and while either is set the group
        /// checkboxes are disabled.
        /// </summary>
        protected Boolean _ThemaFlurkarte;
        public virtual Boolean ThemaFlurkarte
        {
            get { return _ThemaFlurkarte; }
            set 
            {
                if (Set(ref _ThemaFlurkarte, value))
                {
                    // Trace with ThemaLageplan true: this field is already true when ThemaLageplan
                    // = false runs. That setter therefore sees ThemaFlurkarte true and does not
                    // re-enable anything, and the next line disables the group checkboxes. The
                    // recursion stops because Set returns false once a value no longer changes.
                    if (_ThemaFlurkarte)
                    {
                        ThemaLageplan = false;
                        _EnableGruppenCheckboxes( false );
                    }
                    else
                    {
                        // Clearing this theme re-enables the groups only if the other theme is
                        // also off.
                        if( ! ThemaLageplan )
                        {
                            _EnableGruppenCheckboxes( true );
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Mirror image of ThemaFlurkarte; the two setters rely on each other to keep at most one
        /// theme set.
        /// </summary>
        protected Boolean _ThemaLageplan;
        public virtual Boolean ThemaLageplan
        {
            get { return _ThemaLageplan; }
            set
            {
                if( Set(ref _ThemaLageplan, value ))
                {
                    if( _ThemaLageplan )
                    {
                        ThemaFlurkarte = false;
                        _EnableGruppenCheckboxes( false );
                    }
                    else
                    {
                        if(!ThemaFlurkarte)
                        {
                            _EnableGruppenCheckboxes(true);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Checking this forces a fixed output configuration. Unchecking it only resets the theme.
        /// </summary>
        protected Boolean _Abgabe;
        public virtual Boolean Abgabe
        {
            get { return _Abgabe; }
            set
            {
                if (Set(ref _Abgabe, value))
                {
                    if( value )
                    {
                        // Setting ThemaFlurkarte also clears ThemaLageplan and disables the group
                        // checkboxes. Setting all four ACAD flags then leaves DxfOptionenEnabled
                        // true.
                        ThemaFlurkarte = true;
                        ACADR12 = true;
                        ACAD2000 = true;
                        ACAD2007 = true;
                        ACAD2010 = true;
                        KartenMaßstab = "1000";
                    }
                    else
                    {
                        // The ACAD flags and KartenMaßstab set while checked stay as they are.
                        ThemaFlurkarte = false;
                    }
                }
            }
        }
        
        /// <summary>
        /// The point file flags are independent booleans; nothing here stops several from being
        /// checked at once.
        /// </summary>
        protected Boolean _PunktdateiAlkis;
        public virtual Boolean PunktdateiAlkis
        {
            get { return _PunktdateiAlkis; }
            set { Set(ref _PunktdateiAlkis, value); }
        }
        
        /// <summary>
        /// List without change notification, filled by callers; no logic here ties it to the flags
        /// around it.
        /// </summary>
        public virtual List<String> PunktDateitypen { get; set; }

        protected Boolean _PunktdateiLiPuLi;
        public virtual Boolean PunktdateiLiPuLi
        {
            get { return _PunktdateiLiPuLi; }
            set { Set(ref _PunktdateiLiPuLi, value); }
        }

        protected Boolean _PunktdateiNrwCsv;
        public virtual Boolean PunktdateiNrwCsv
        {
            get { return _PunktdateiNrwCsv; }
            set { Set(ref _PunktdateiNrwCsv, value); }
        }

        protected Boolean _PunktdateiNrwTxt;
        public virtual Boolean PunktdateiNrwTxt
        {
            get { return _PunktdateiNrwTxt; }
            set { Set(ref _PunktdateiNrwTxt, value); }
        }

        protected Boolean _PunktdateiGsi16;
        public virtual Boolean PunktdateiGsi16
        {
            get { return _PunktdateiGsi16; }
            set { Set(ref _PunktdateiGsi16, value); }
        }

        protected Boolean _PunktdateiEinfach;
        public virtual Boolean PunktdateiEinfach
        {
            get { return _PunktdateiEinfach; }
            set { Set(ref _PunktdateiEinfach, value); }
        }

        /// <summary>
        /// Written by EnableMaske and DisableMaske. Unlike the flags further down, it carries no
        /// XmlIgnore, so XmlSerializer writes it with the options.
        /// </summary>
        protected Boolean _PunktdateiEnabled;
        public virtual Boolean PunktdateiEnabled
        {
            get { return _PunktdateiEnabled; }
            set { Set(ref _PunktdateiEnabled, value); }
        }

        /// <summary>
        /// List without change notification, filled by callers.
        /// </summary>
        public virtual List<String> EigentümerDateitypen { get; set; }

        /// <summary>
        /// The Eigentümer flags are independent booleans with no cross-effects.
        /// </summary>
        protected Boolean _EigentümerHtml;
        public virtual Boolean EigentümerHtml
        {
            get { return _EigentümerHtml; }
            set { Set(ref _EigentümerHtml, value); }
        }

        protected Boolean _EigentümerTabelle;
        public virtual Boolean EigentümerTabelle
        {
            get { return _EigentümerTabelle; }
            set { Set(ref _EigentümerTabelle, value); }
        }

        protected Boolean _EigentümerHtmlMiniGis;
        public virtual Boolean EigentümerHtmlMiniGis
        {
            get { return _EigentümerHtmlMiniGis; }
            set { Set(ref _EigentümerHtmlMiniGis, value); }
        }

        protected Boolean _EigentümerText;
        public virtual Boolean EigentümerText
        {
            get { return _EigentümerText; }
            set { Set(ref _EigentümerText, value); }
        }

        protected Boolean _EigentümerHausnummern;
        public virtual Boolean EigentümerHausnummern
        {
            get { return _EigentümerHausnummern; }
            set { Set(ref _EigentümerHausnummern, value); }
        }

        protected Boolean _EigentümerStruct;
        public virtual Boolean EigentümerStruct
        {
            get { return _EigentümerStruct; }
            set { Set(ref _EigentümerStruct, value); }
        }

        /// <summary>
        /// Written by EnableMaske and DisableMaske. It has no XmlIgnore, so it is persisted; the
        /// same is true of FlurstückeEnabled.
        /// </summary>
        protected Boolean _EigentümerEnabled;
        public virtual Boolean EigentümerEnabled
        {
            get { return _EigentümerEnabled; }
            set { Set(ref _EigentümerEnabled, value); }
        }

        protected Boolean _FlurstückeEnabled;
        public virtual Boolean FlurstückeEnabled
        {
            get { return _FlurstückeEnabled; }
            set { Set(ref _FlurstückeEnabled, value); }
        }

       //Schreibeoptionen
        
        protected Boolean _Hinzu;
        /// <summary>
        /// The plain flags from here to HatBestandsdaten are persisted and have no side effects.
        /// </summary>
        public virtual Boolean Hinzu
        {
            get { return _Hinzu; }
            set { Set(ref _Hinzu, value); }
        }

        /// <summary>
        /// Read by the Signaturen setter. A later change to this flag does not update
        /// SchreibeDXFEnabled by itself.
        /// </summary>
        protected Boolean _HatBestandsdaten;
        public virtual Boolean HatBestandsdaten
        {
            get { return _HatBestandsdaten; }
            set { Set(ref _HatBestandsdaten, value); }
        }

        protected Boolean _VorgabeDateinamen;
        public virtual Boolean VorgabeDateinamen
        {
            get { return _VorgabeDateinamen; }
            set { Set(ref _VorgabeDateinamen, value); }
        }

        protected Boolean _Reservierungen;
        public virtual Boolean Reservierungen
        {
            get { return _Reservierungen; }
            set { Set(ref _Reservierungen, value); }
        }

        /// <summary>
        /// Controls SchreibeDXFEnabled after a real change.
        /// </summary>
        protected Boolean _Signaturen;
        public virtual Boolean Signaturen
        {
            get { return _Signaturen; }
            set 
            {
                if (Set(ref _Signaturen, value))
                {
                    if (value)
                    {
                        SchreibeDXFEnabled = true;
                    }
                    else
                    {
                        // Example: with HatBestandsdaten false, as Initialize sets it, unchecking
                        // Signaturen disables SchreibeDXFEnabled. With HatBestandsdaten true, it
                        // stays enabled.
                        SchreibeDXFEnabled = HatBestandsdaten;
                    }
                }
            }
        }

        /// <summary>
        /// From here on, the Enabled flags carry XmlIgnore. They are not persisted, so after
        /// deserialization they read false until EnableMaske or the cascading setters set them.
        /// </summary>
        protected Boolean _HinzuEnabled;
        [XmlIgnore]
        public virtual Boolean HinzuEnabled
        {
            get { return _HinzuEnabled; }
            set { Set(ref _HinzuEnabled, value); }
        }
        
        /// <summary>
        /// Written by EnableMaske, DisableMaske and the Signaturen setter; whichever runs last
        /// wins.
        /// </summary>
        protected Boolean _SchreibeDXFEnabled;
        [XmlIgnore]
        public virtual Boolean SchreibeDXFEnabled
        {
            get { return _SchreibeDXFEnabled; }
            set { Set(ref _SchreibeDXFEnabled, value); }
        }

        protected Boolean _MasstabEnabled;
        [XmlIgnore]
        public virtual Boolean MasstabEnabled
        {
            get { return _MasstabEnabled; }
            set { Set(ref _MasstabEnabled, value); }
        }

        protected Boolean _MarkierePasspunktEnabled;
        
        [XmlIgnore]
        public virtual Boolean MarkierePasspunktEnabled
        {
            get { return _MarkierePasspunktEnabled; }
            set { Set(ref _MarkierePasspunktEnabled, value); }
        }

        protected Boolean _KoordinatensystemeEnabled;
        [XmlIgnore]
        public virtual Boolean KoordinatensystemeEnabled
        {
            get { return _KoordinatensystemeEnabled; }
            set { Set(ref _KoordinatensystemeEnabled, value); }
        }

        protected Boolean _KoordinatenTransformationEnabled;
        [XmlIgnore]
        public virtual Boolean KoordinatenTransformationEnabled
        {
            get { return _KoordinatenTransformationEnabled; }
            set { Set(ref _KoordinatenTransformationEnabled, value); }
        }


        protected Boolean _AdditionZumRechtswertEnabled;
        [XmlIgnore]
        public virtual Boolean AdditionZumRechtswertEnabled
        {
            get { return _AdditionZumRechtswertEnabled; }
            set { Set(ref _AdditionZumRechtswertEnabled, value); }
        }

        protected Boolean _AddiereRechtswertFixEnabled;
        [XmlIgnore]
        public virtual Boolean AddiereRechtswertFixEnabled
        {
            get { return _AddiereRechtswertFixEnabled; }
            set { Set(ref _AddiereRechtswertFixEnabled, value); }
        }

        /// <summary>
        /// Written by the AufAnderesSystem setter, by UncheckTransformationsMöglichkeiten and by
        /// BerücksichtigeAnzahlGewählterKoordinatensysteme.
        /// </summary>
        protected Boolean _TransformationsRechneParameterEnabled;
        [XmlIgnore]
        public virtual Boolean TransformationsRechneParameterEnabled
        {
            get { return _TransformationsRechneParameterEnabled; }
            set { Set(ref _TransformationsRechneParameterEnabled, value); }
        }

        /// <summary>
        /// HerausrechnenEnabled, IndivMassstabEnabled and VerschiebenAufNullEnabled are set only by
        /// the KoordinatenTransformation setter, and always to its new value.
        /// </summary>
        protected Boolean _HerausrechnenEnabled;
        [XmlIgnore]
        public virtual Boolean HerausrechnenEnabled
        {
            get { return _HerausrechnenEnabled; }
            set { Set(ref _HerausrechnenEnabled, value); }
        }

        protected Boolean _IndivMassstabEnabled;
        [XmlIgnore]
        public virtual Boolean IndivMassstabEnabled
        {
            get { return _IndivMassstabEnabled; }
            set { Set(ref _IndivMassstabEnabled, value); }
        }

        protected Boolean _VerschiebenAufNullEnabled;
        [XmlIgnore]
        public virtual Boolean VerschiebenAufNullEnabled
        {
            get { return _VerschiebenAufNullEnabled; }
            set { Set(ref _VerschiebenAufNullEnabled, value); }
        }

        /// <summary>
        /// Set by the KoordinatenTransformation setter and by the coordinate system count helper;
        /// true requires transformation on and a positive count.
        /// </summary>
        protected Boolean _AufAnderesSystemEnabled;
        [XmlIgnore]
        public virtual Boolean AufAnderesSystemEnabled
        {
            get { return _AufAnderesSystemEnabled; }
            set { Set(ref _AufAnderesSystemEnabled, value); }
        }

        protected Boolean _ModelleEnabled;
        [XmlIgnore]
        public virtual Boolean ModelleEnabled
        {
            get { return _ModelleEnabled; }
            set { Set(ref _ModelleEnabled, value); }
        }

        protected Boolean _ObjektartenEnabled;
        [XmlIgnore]
        public virtual Boolean ObjektartenEnabled
        {
            get { return _ObjektartenEnabled; }
            set { Set(ref _ObjektartenEnabled, value); }
        }

        /// <summary>
        /// These point option flags are written both directly by EnableMaske and DisableMaske and
        /// by _EnableGruppenCheckboxes. The last write decides.
        /// </summary>
        protected Boolean _NurPunkteMitKartendarstellungEnabled;
        [XmlIgnore]
        public virtual Boolean NurPunkteMitKartendarstellungEnabled
        {
            get { return _NurPunkteMitKartendarstellungEnabled; }
            set { Set(ref _NurPunkteMitKartendarstellungEnabled, value); }
        }

        protected Boolean _MitPunktNummernEnabled;
        [XmlIgnore]
        public virtual Boolean MitPunktNummernEnabled
        {
            get { return _MitPunktNummernEnabled; }
            set { Set(ref _MitPunktNummernEnabled, value); }
        }

        protected Boolean _ZusatzVermPunkteEnabled;
        [XmlIgnore]
        public virtual Boolean ZusatzVermPunkteEnabled
        {
            get { return _ZusatzVermPunkteEnabled; }
            set { Set(ref _ZusatzVermPunkteEnabled, value); }
        }

        protected Boolean _MitEigentuemerangabenEnabled;
        [XmlIgnore]
        public virtual Boolean MitEigentuemerangabenEnabled
        {
            get { return _MitEigentuemerangabenEnabled; }
            set { Set(ref _MitEigentuemerangabenEnabled, value); }
        }

        /// <summary>
        /// The Gruppe*Enabled flags change only through _EnableGruppenCheckboxes.
        /// </summary>
        protected Boolean _Gruppe1Enabled;
        [XmlIgnore]
        public virtual Boolean Gruppe1Enabled
        {
            get { return _Gruppe1Enabled; }
            set { Set(ref _Gruppe1Enabled, value); }
        }

        protected Boolean _Gruppe1_UmringAlsLinieEnabled;
        [XmlIgnore]
        public virtual Boolean Gruppe1_UmringAlsLinieEnabled
        {
            get { return _Gruppe1_UmringAlsLinieEnabled; }
            set { Set(ref _Gruppe1_UmringAlsLinieEnabled, value); }
        }

        protected Boolean _Gruppe3Enabled;
        [XmlIgnore]
        public virtual Boolean Gruppe3Enabled
        {
            get { return _Gruppe3Enabled; }
            set { Set(ref _Gruppe3Enabled, value); }
        }

        protected Boolean _Gruppe4Enabled;
        [XmlIgnore]
        public virtual Boolean Gruppe4Enabled
        {
            get { return _Gruppe4Enabled; }
            set { Set(ref _Gruppe4Enabled, value); }
        }

        protected Boolean _Gruppe5Enabled;
        [XmlIgnore]
        public virtual Boolean Gruppe5Enabled
        {
            get { return _Gruppe5Enabled; }
            set { Set(ref _Gruppe5Enabled, value); }
        }
        protected Boolean _Gruppe6Enabled;
        [XmlIgnore]
        public virtual Boolean Gruppe6Enabled
        {
            get { return _Gruppe6Enabled; }
            set { Set(ref _Gruppe6Enabled, value); }
        }

        protected Boolean _Gruppe7Enabled;
        [XmlIgnore]
        public virtual Boolean Gruppe7Enabled
        {
            get { return _Gruppe7Enabled; }
            set { Set(ref _Gruppe7Enabled, value); }
        }

        protected Boolean _Gruppe9Enabled;
        [XmlIgnore]
        public virtual Boolean Gruppe9Enabled
        {
            get { return _Gruppe9Enabled; }
            set { Set(ref _Gruppe9Enabled, value); }
        }

        /// <summary>
        /// Backing field name differs from the property name. The value is set by the ACAD setters
        /// from DXFSchreiben and by the two mask methods.
        /// </summary>
        protected Boolean _DxfOptionen;
        [XmlIgnore]
        public virtual Boolean DxfOptionenEnabled
        {
            get { return _DxfOptionen; }
            set { Set(ref _DxfOptionen, value); }
        }

        protected Boolean _ACAD_SimpleEnabled;
        [XmlIgnore]
        public virtual Boolean ACAD_SimpleEnabled
        {
            get { return _ACAD_SimpleEnabled; }
            set { Set(ref _ACAD_SimpleEnabled, value ); }
        }

        protected Boolean _ACAD2000Enabled;
        [XmlIgnore]
        public virtual Boolean ACAD2000Enabled
        {
            get { return _ACAD2000Enabled; }
            set { Set(ref _ACAD2000Enabled, value); }
        }

        protected Boolean _ACAD2007Enabled;
        [XmlIgnore]
        public virtual Boolean  ACAD2007Enabled
        {
            get { return _ACAD2007Enabled; }
            set { Set(ref _ACAD2007Enabled, value); }
        }

        protected Boolean _ACAD2010Enabled;
        [XmlIgnore]
        public virtual Boolean  ACAD2010Enabled
        {
            get { return _ACAD2010Enabled; }
            set { Set(ref _ACAD2010Enabled, value); }
        }

        protected Boolean _AufteilenNachPrioritaetEnabled;
        [XmlIgnore]
        public virtual Boolean AufteilenNachPrioritaetEnabled
        {
            get { return _AufteilenNachPrioritaetEnabled; }
            set { Set(ref _AufteilenNachPrioritaetEnabled, value); }
        }

        protected Boolean _StarteAutoCADEnabled;
        [XmlIgnore]
        public virtual Boolean StarteAutoCADEnabled
        {
            get { return _StarteAutoCADEnabled; }
            set { Set(ref _StarteAutoCADEnabled, value); }
        }

        /// <summary>
        /// FlurkarteEnabled, LageplanEnabled and AbgabeEnabled are set only by EnableMaske.
        /// </summary>
        protected Boolean _FlurkarteEnabled;
        [XmlIgnore]
        public virtual Boolean FlurkarteEnabled
        {
            get { return _FlurkarteEnabled; }
            set { Set(ref _FlurkarteEnabled, value); }
        }
		
        protected Boolean _LageplanEnabled;
        [XmlIgnore]
        public virtual Boolean LageplanEnabled
        {
            get { return _LageplanEnabled; }
            set { Set(ref _LageplanEnabled, value); }
        }

        protected Boolean _AbgabeEnabled;
        [XmlIgnore]
        public virtual Boolean AbgabeEnabled
        {
            get { return _AbgabeEnabled; }
            set { Set(ref _AbgabeEnabled, value); }
        }

        /// <summary>
        /// Persisted flag without side effects.
        /// </summary>
        protected Boolean _AutomAppStart;
        public virtual  Boolean AutomAppStart
        {
            get { return _AutomAppStart; }
            set { Set(ref _AutomAppStart, value); }
        }

        protected Boolean _EigentümerStructVisible;
        [XmlIgnore]
        public virtual Boolean EigentümerStructVisible
        {
            get { return _EigentümerStructVisible; }
            set { Set(ref _EigentümerStructVisible, value); }
        }

        /// <summary>
        /// Auto-property without change notification, and it is persisted.
        /// </summary>
        public virtual  string DateiNameOhneEndung { get; set; }

        /// <summary>
        /// The text drives StatusLabel1Visible, so the view only shows the label when there is
        /// something to show.
        /// </summary>
        protected string _StatusLabel1;
        [XmlIgnore]
        public virtual string StatusLabel1
        {
            get { return _StatusLabel1; }
            set
            {
                if (Set(ref _StatusLabel1, value))
                {
                    // Example: null, "" and "   " all hide the label, and "x" shows it. Setting
                    // the same text again changes nothing, because Set reports no change.
                    if (String.IsNullOrWhiteSpace(value))
                    {
                        StatusLabel1Visible = false;
                    }
                    else
                    {
                        StatusLabel1Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Written by the StatusLabel1 setter; a caller can still set it directly and make it
        /// disagree with the text.
        /// </summary>
        protected Boolean _StatusLabel1Visible;
        [XmlIgnore]
        public virtual bool StatusLabel1Visible
        {
            get { return _StatusLabel1Visible; }
            set { Set(ref _StatusLabel1Visible, value); }
        }

        /// <summary>
        /// Same rule as StatusLabel1: visibility follows whether the new text has any
        /// non-whitespace character.
        /// </summary>
        protected string _StatusLabel2;
        [XmlIgnore]
        public virtual string StatusLabel2
        {
            get
            {
                return _StatusLabel2;
            }
            set
            {
                if (Set(ref _StatusLabel2, value))
                {
                    if (String.IsNullOrWhiteSpace(value))
                    {
                        StatusLabel2Visible = false;
                    }
                    else
                    {
                        StatusLabel2Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Written by the StatusLabel2 setter after each real change of the text.
        /// </summary>
        protected Boolean _StatusLabel2Visible;
        [XmlIgnore]
        public virtual bool StatusLabel2Visible
        {
            get { return _StatusLabel2Visible; }
            set { Set(ref _StatusLabel2Visible, value); }
        }
    }
}
