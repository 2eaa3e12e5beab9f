/*
 * Decides which object types go into one output theme and with which output options, and answers
 * for each object whether its type belongs to the theme. A theme is filled either from a fixed
 * preset (Flurkarte or Lageplan) or from user options. In both cases the code walks the keys of
 * AA_Objekt.AlleObjektarten and chooses by the code's first digit and, for some codes, by the full
 * code. Entries live in a SortedList keyed by object-type code. The lookup methods also move a
 * cursor: a hit sets AktuelleObjektart, while a miss copies it to LetzteObjektart and clears it.
 */
using System.Collections.Generic;

namespace PelroTro.FenteNor
{
	/// <summary>
	/// Klasse zur Beschreibung der in ein Ausgabethema aufgenommenen Objektarten (nach Präsentationsregeln oder individuell).
	/// </summary>
	public sealed class Ausgabethema
	{
#region Private Felder
		/// <summary>
		/// Not touched by Initialize. Only the presets, the option path and the property setter
		/// change it, so the parameterless constructor leaves it false.
		/// </summary>
		private bool _NurPunkteMitKartendarstellung;
		private string _Name;
		/// <summary>
		/// Keyed by each entry's ObjektArt code, so one code maps to at most one description.
		/// </summary>
		private SortedList<string, BeschreibungObjektartFürThema> _Objektarten;
		private string _Beschreibung;
		/// <summary>
		/// Cursor set by Add and by the lookups; it is null after a failed lookup.
		/// </summary>
		private BeschreibungObjektartFürThema _AktuelleObjektart;
		/// <summary>
		/// Written only on a failed lookup, where it takes the cursor's value just before the
		/// cursor is cleared.
		/// </summary>
		private BeschreibungObjektartFürThema _LetzteObjektart;
#endregion
#region Konstruktoren
		/// <summary>
		/// Konstruktor.
		/// </summary>
		public Ausgabethema()
		{
			// Empty name and no entries, so every lookup fails until Add is called.
			Initialize("", "Leeres Thema");
		}
		/// <summary>
		/// Konstruktor.
		/// </summary>
		/// <param name="Name">Name des Ausgabethemas.</param>
		/// <param name="Beschreibung">Beschreibung des Ausgabethemas.</param>
		public Ausgabethema(string Name, string Beschreibung)
		{
			Initialize(Name, Beschreibung);
		}
		/// <summary>
		/// Konstruktor.
		/// </summary>
		/// <param name="Config">Ausgabeoptionen auf Basis der Klasse IDXFAusgabeOptionen.</param>
		public Ausgabethema(IDXFAusgabeOptionen Config)
		{
			// Flurkarte is checked first, so when both preset flags are set the Lageplan preset is
			// not used. The individual group options apply only when neither flag is set.
			if (Config.ThemaFlurkarte)
			{
				Initialize("Flurkarte", "Für Kataster", AusgabethemaVorgabethemen.Flurkarte);
			}
			else if (Config.ThemaLageplan)
			{
				Initialize("Lageplan", "Für ÖbVI", AusgabethemaVorgabethemen.Lageplan);
			}
			else
			{
				Initialize("Config", "Individuell");
				ErzeugeThemaConfig(Config);
			}
		}
#endregion
#region Initialisierungsmethoden
		/// <summary>
		/// Initialisiert die Klasse Ausgabethema.
		/// </summary>
		/// <param name="Name">Name des Ausgabethemas.</param>
		/// <param name="Beschreibung">Beschreibung des Ausgabethemas.</param>
		public void Initialize(string Name, string Beschreibung)
	    {
		    // Creates a fresh list, so calling this on a filled theme drops all its entries; Add
		    // relies on it having run first.
		    _Name = Name;
		    _Beschreibung = Beschreibung;
		    _Objektarten = new SortedList<string, BeschreibungObjektartFürThema>();
	    }
		/// <summary>
		/// Initialisiert die Klasse Ausgabethema.
		/// </summary>
		/// <param name="Name">Name des Ausgabethemas.</param>
		/// <param name="Beschreibung">Beschreibung des Ausgabethemas.</param>
		/// <param name="Vorgabethema">Vorgabethema (nach Präsentationsregeln oder Individuell).</param>
	    public void Initialize(string Name, string Beschreibung, AusgabethemaVorgabethemen Vorgabethema)
	    {
		    Initialize(Name, Beschreibung);
		    // Any other preset value leaves the theme empty once the name and description are set.
		    if (Vorgabethema == AusgabethemaVorgabethemen.Flurkarte)
		    {
			    ErzeugeThemaFlurkarte();
		    }
		    else if (Vorgabethema == AusgabethemaVorgabethemen.Lageplan)
		    {
			    ErzeugeThemaLageplan();
		    }
	    }
#endregion
#region Eigenschaften
		/// <summary>
		/// Nur Punkte mit Kartendarstellung ausgeben.
		/// </summary>
		public bool NurPunkteMitKartendarstellung
		{
			get
			{
				return _NurPunkteMitKartendarstellung;
			}
			set
			{
				_NurPunkteMitKartendarstellung = value;
			}
		}
#endregion
#region Hilfsmethoden
		/// <summary>
		/// Takes every known object type whose first code digit is 1, 3, 4, 5, 6, 7 or 9 and whose
		/// group option is on; codes starting with any other digit are never taken. For example,
		/// "31001" gives group "3" and is added only if Gruppe3_Gebaeude is set. Each key needs at
		/// least one character for Substring.
		/// </summary>
		private void ErzeugeThemaConfig(IDXFAusgabeOptionen Config)
	    {
		    NurPunkteMitKartendarstellung = Config.NurPunkteMitKartendarstellung;
            string strGruppe;
            BeschreibungObjektartFürThema NeueObjektart;
            bool OK;
            
            foreach (string s in AA_Objekt.AlleObjektarten.Keys)
            {
                strGruppe = s.Substring(0, 1);
                OK = false;
                if (strGruppe == "1")
                {
                    if (Config.Gruppe1_Flurstuecke)
                    {
                        OK = true;
                    }
                }
                else if (strGruppe == "3")
                {
                    if (Config.Gruppe3_Gebaeude)
                    {
                        OK = true;
                    }
                }
                else if (strGruppe == "4")
                {
                    if (Config.Gruppe4_TatsNutzungen)
                    {
                        OK = true;
                    }
                }
                else if (strGruppe == "5")
                {
                    if (Config.Gruppe5_Bauwerke)
                    {
                        OK = true;
                    }
                }
                else if (strGruppe == "6")
                {
                    if (Config.Gruppe6_Relief)
                    {
                        OK = true;
                    }
                }
                else if (strGruppe == "7")
                {
                    if (Config.Gruppe7_GesFestlegungen)
                    {
                        OK = true;
                    }
                }
                else if (strGruppe == "9")
                {
                    if (Config.Gruppe9_Migrationsobjekte)
                    {
                        OK = true;
                    }
                }

                if (OK)
                {
                    // Each chosen type copies the owner, point-number and survey-point options
                    // from Config and always outputs its area.
                    NeueObjektart = new BeschreibungObjektartFürThema(s);
                    NeueObjektart.MitEigentümern = Config.Eigentümerangaben;
                    NeueObjektart.MitPunktnummern = Config.MitPunktNummern;
                    NeueObjektart.ZusatzInfosVermessungspunkte = Config.ZusatzInfosVermessungspunkte;
                    NeueObjektart.AusgabeDerFläche = true;
                    // Only the parcel type 11001 takes the option of drawing the boundary as a
                    // line.
                    if (s == "11001")
                    {
                        NeueObjektart.UmringAlsLinie = Config.Gruppe1_UmringAlsLinie;
                        // For one specific licensee name, perimeter dimension labels are also
                        // switched on for parcels.
                        if (GCRNASApplication.Lizenznehmer == "Dipl.-Ing. Erika Beispiel")
                            NeueObjektart.BeschriftungUmringsmaße = true;
                    }
                    Add(NeueObjektart);
                }
            }            
		}
		/// <summary>
		/// Fixed cadastral-map preset. From group 1 it takes only codes starting with 11 or 12 and
		/// skips other 1x codes. It takes all of group 3 except 31005 and all of groups 4, 5 and 9,
		/// and leaves out groups 6 and 7.
		/// </summary>
		private void ErzeugeThemaFlurkarte()
	    {
		    NurPunkteMitKartendarstellung = true;
		    string strGruppe;
		    BeschreibungObjektartFürThema NeueObjektart;
		    
		    foreach (string s in AA_Objekt.AlleObjektarten.Keys)
		    {
			    strGruppe = s.Substring(0, 1);
			    if (strGruppe == "1")
			    {
				    // 11001 and 11002 are added without area output, and 11003 is set without
				    // point numbers; other 11xxx codes keep the constructor defaults.
				    if (s.Substring(0, 2) == "11")	//Flurstücke
				    {
					    NeueObjektart = new BeschreibungObjektartFürThema(s);
					    if (s == "11001" ) //Flurstücke
					    {
						    NeueObjektart.AusgabeDerFläche   = false;
					    }
					    else if (s == "11002")
					    {
						    NeueObjektart.AusgabeDerFläche   = false;
					    }
					    else if (s == "11003")
					    {
						    NeueObjektart.MitPunktnummern  = false;
					    }					
					    Add(NeueObjektart);
				    }
				    if (s.Substring(0, 2) == "12")
				    {
					    NeueObjektart = new BeschreibungObjektartFürThema(s);
					    // 12003 is built but skipped by continue before Add, so it never enters
					    // the theme.
					    if (s == "12003")
					    {
						    continue;
					    }
					    Add(NeueObjektart);
				    }
			    }
			    else if (strGruppe == "3")
			    {
				    if (s != "31005")
				    {
					    NeueObjektart = new BeschreibungObjektartFürThema(s);
					    NeueObjektart.AusgabeDerFläche   = true;
					    Add(NeueObjektart);
				    }
			    }
			    else if (strGruppe == "4")
			    {
				    NeueObjektart = new BeschreibungObjektartFürThema(s);
				    NeueObjektart.AusgabeDerFläche   = true;
				    // Group 4 outputs area, except 42001, 42006 and 42009, which are added with
				    // area output off.
				    if (s == "42001")
				    {
					    NeueObjektart.AusgabeDerFläche   = false;
				    }
				    else if (s == "42006")
				    {
					    NeueObjektart.AusgabeDerFläche   = false;
				    }
				    else if (s == "42009")
				    {
					    NeueObjektart.AusgabeDerFläche   = false;
				    }
				    Add(NeueObjektart);
			    }
			    else if (strGruppe == "5")
			    {
				    NeueObjektart = new BeschreibungObjektartFürThema(s);
				    NeueObjektart.AusgabeDerFläche   = true;
				    Add(NeueObjektart);
			    }
			    else if (strGruppe == "9")
			    {
				    NeueObjektart = new BeschreibungObjektartFürThema(s);
				    NeueObjektart.AusgabeDerFläche   = true;
				    Add(NeueObjektart);
			    }
		    }
	    }
	    /// <summary>
	    /// Lageplan preset: every type of groups 1, 3, 4, 5 and 9 with the entry's constructor
	    /// defaults, that is area output on, boundary not drawn as a line and no point numbers.
	    /// Groups 6 and 7 are not taken.
	    /// </summary>
	    private void ErzeugeThemaLageplan()
	    {
		    NurPunkteMitKartendarstellung = true;
		    string strGruppe;
		    BeschreibungObjektartFürThema NeueObjektart;
		    bool OK;

		    foreach (string s in AA_Objekt.AlleObjektarten.Keys)
		    {
			    strGruppe = s.Substring(0, 1);
			    OK = false;
			    if (strGruppe == "1")
			    {
				    OK = true;
			    }
			    else if (strGruppe == "3")
			    {
				    OK = true;
			    }
			    else if (strGruppe == "4")
			    {
				    OK = true;
			    }
			    else if (strGruppe == "5")
			    {
				    OK = true;
			    }
			    else if (strGruppe == "9")
			    {
				    OK = true;
			    }
			    
			    if (OK)
			    {
				    NeueObjektart = new BeschreibungObjektartFürThema(s);
				    Add(NeueObjektart);
			    }
		    }
	    }	
		#endregion
#region Eigenschaften
		/// <summary>
		/// Name des Ausgabethemas.
		/// </summary>
		public string Name
		{
			get
			{
				return _Name;
			}
		}
		/// <summary>
		/// Beschreibung des Ausgabethemas.
		/// </summary>
		public string Beschreibung
		{
			get
			{
				return _Beschreibung;
			}
		}
		/// <summary>
		/// Aktuell bearbeitete Objektart.
		/// </summary>
		public BeschreibungObjektartFürThema AktuelleObjektart
		{
			get
			{
				return _AktuelleObjektart;
			}
		}
		/// <summary>
		/// Zuletzt bearbeitete Objektart.
		/// </summary>
		public BeschreibungObjektartFürThema LetzteObjektart
		{
			get
			{
				return _LetzteObjektart;
			}
		}
#endregion
#region Methoden
		/// <summary>
		/// Fügt dem Ausgabethema eine neue Objektart hinzu.
		/// </summary>
		/// <param name="Objektart">Neu hinzugefügte Objektart.</param>
		public void Add(BeschreibungObjektartFürThema Objektart)
	    {
		    // The indexer replaces an existing entry with the same code instead of throwing, so
		    // the last Add for a code wins; the added entry becomes the cursor.
		    _Objektarten[Objektart.ObjektArt] = Objektart;
            _AktuelleObjektart = Objektart;
	    }
        /// <summary>
        /// Prüft, ob das Ausgabethema die Objektart des Objektes enthält.
        /// </summary>
        /// <param name="Objekt">NAS-Objekt, das zu überprüfen ist.</param>
        /// <returns>Ja/Nein.</returns>
        public bool EnthältObjektArt(IAA_Objekt Objekt)
        {
            string strObjektart;
            bool Rückgabe = false;

            strObjektart = Objekt.Objektart;
            if (_Objektarten.ContainsKey(strObjektart))
            {
                _AktuelleObjektart = _Objektarten[strObjektart];
                Rückgabe = true;
            }
            else
            {
                _LetzteObjektart = _AktuelleObjektart;
                _AktuelleObjektart = null;
            }
            return Rückgabe;
        }
		/// <summary>
		/// Prüft, ob das Ausgabethema die angegebene Objektart enthält.
		/// </summary>
		/// <param name="Objektart">NAS-Objektart, die zu überprüfen ist.</param>
		/// <returns>Ja/Nein.</returns>
        public bool EnthältObjektArt(string Objektart)
        {
            bool Rückgabe = false;

            if (_Objektarten.ContainsKey(Objektart))
            {
                _AktuelleObjektart = _Objektarten[Objektart];
                Rückgabe = true;
            }
            else
            {
                _LetzteObjektart = _AktuelleObjektart;
                _AktuelleObjektart = null;
            }
            return Rückgabe;
        }
#endregion
	}
}
