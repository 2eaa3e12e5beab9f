namespace PelroTro.FenteNor
{
	/// <summary>
	/// Erfasst was von einer Objektart ausgegeben werden soll.
	/// </summary>
	public sealed class  BeschreibungObjektartFürThema
	{
#region Private Felder
		private bool _AusgabeDerFläche;
		private bool _BeschriftungUmringsmaße;
		private bool _MitEigentümern;
		private bool _MitPunktnummern;
		private bool _NachPräsentationregel;
		private string _ObjektArt;
		private bool _UmringAlsLinie;
		private bool _ZusatzInfosVermessungspunkte;
#endregion
#region Konstruktoren
		/// <summary>
		/// Konstruktor.
		/// </summary>
		public BeschreibungObjektartFürThema()
		{
			Initialize();
		}
		/// <summary>
		/// Konstruktor.
		/// </summary>
		/// <param name="Objektart">Die zu erfassende Objektart.</param>
		public BeschreibungObjektartFürThema(string Objektart)
		{
			// The string constructor marks the type as following the presentation rules. The
			// parameterless constructor leaves ObjektArt null and the flag false.
			Initialize(Objektart, true );
		}
		#endregion
#region Initialisierungsmethoden
		private void Initialize(string Objektart, bool NachPräsentationsregel)
		{
			_ObjektArt = Objektart;
			_NachPräsentationregel = NachPräsentationsregel;
			_MitPunktnummern = false;
			Initialize();
		}
		/// <summary>
		/// Shared defaults. Both constructors reach this, so these two flags always start the same
		/// way.
		/// </summary>
		private void Initialize()
		{
			AusgabeDerFläche = true;
			UmringAlsLinie = false;
		}
#endregion
#region Eigentschaften
		/// <summary>
		/// Ausgabe der Flächenfläche am Objekt.
		/// </summary>
		public bool AusgabeDerFläche
		{
			get
			{
				return _AusgabeDerFläche;
			}
			set
			{
				_AusgabeDerFläche = value;
			}
		}
		/// <summary>
		/// Ausgabe der Umringmaße für Flurstücke.
		/// </summary>
		public bool BeschriftungUmringsmaße
		{
			get
			{
				return _BeschriftungUmringsmaße;
			}
			set
			{
				_BeschriftungUmringsmaße = value;
			}
		}
		/// <summary>
		/// Ausgabe der Punktnummern.
		/// </summary>
		public bool MitPunktnummern
		{
			get
			{
				return _MitPunktnummern;
			}
			set
			{
				_MitPunktnummern = value;
			}
		}
		/// <summary>
		/// Ausgabe zusätzlicher Angaben bei Vermessungspunkten. 
		/// </summary>
		public bool ZusatzInfosVermessungspunkte
		{
			get
			{
				return _ZusatzInfosVermessungspunkte;
			}
			set
			{
				_ZusatzInfosVermessungspunkte = value;
			}
		}
		/// <summary>
		/// Eigentümer an Flurstücken ausgeben.
		/// </summary>
		public bool MitEigentümern
		{
			get
			{
				return _MitEigentümern;
			}
			set
			{
				_MitEigentümern = value;
			}
		}
		/// <summary>
		/// Bei der Ausgabe nach Präsentationsregel vorgehen.
		/// </summary>
		public bool NachPräsentationregel
		{
			get
			{
				return _NachPräsentationregel;
			}
			set
			{
				_NachPräsentationregel = value;
			}
		}
		/// <summary>
		/// Objektart, die ausgegeben werden soll.
		/// </summary>
		public string ObjektArt
		{
			get
			{
				return _ObjektArt;
			}
			set
			{
				_ObjektArt = value;
			}
		}
		/// <summary>
		/// Umring als Linie ausgeben.
		/// </summary>
		public bool UmringAlsLinie
		{
			get
			{
				return _UmringAlsLinie;
			}
			set
			{
				_UmringAlsLinie = value;
			}
		}
#endregion
	}
}
