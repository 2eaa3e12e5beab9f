/*
 * Models a gravity control point parsed from XML. The elements ordnung, funktion and
 * qualitaetsangaben become typed attribute objects collected in _AlleAttribute. Eleven relation
 * elements are read into relation objects that Initialize obtains by name. Construction chains
 * through this(false), so Initialize runs before ReadXmlNodes, and elements not matched in
 * AnalyseXML go to the base class.
 */
using System.Xml;

namespace PelroTro.FenteNor {
	/// <summary>
	/// Beschreibung von AX_Schwerefestpunkt
	/// 
	///  Der Schwerefestpunkt ist ein im amtlichen Vermessungswesen vermarkter oder signalisierter 
	///  Festpunkt, dem für ein Schwerebezugssystem eine Schwere zugeordnet ist.
	/// </summary>
	public sealed class AX_Schwerefestpunkt : AX_Festpunkt
	{
		#region AX_Schwerefestpunkt Eigenschaften
		/// <summary>
		/// Null until its element is read; AnalyseXML both stores it here and appends it to
		/// _AlleAttribute.
		/// </summary>
		public AX_Ordnung_Schwerefestpunkt				ordnung;
		public AX_Funktion_Schwerefestpunkt				funktion;
		public AX_DQFestpunkt							qualitaetsangaben;

		// Relationen		
		public IFM_NAS_Relation istIdentischMitLFP;
		public IFM_NAS_Relation unterschiedlicherBezugspunktMitLFP;
		public IFM_NAS_Relation istIdentischMitHFP;
		public IFM_NAS_Relation unterschiedlicherBezugspunktMitHFP;
		
		public IFM_NAS_Relation istIdentischMitAP;
		public IFM_NAS_Relation istIdentischMitSP;
		public IFM_NAS_Relation istIdentischMitSVP;
		public IFM_NAS_Relation istIdentischMitGrenzpunkt;
		public IFM_NAS_Relation unterschiedlicherBezugspunktMitRSP;
		public IFM_NAS_Relation istExzentrumZu;
		public IFM_NAS_Relation istZentrumZu;
		#endregion

		#region Konstruktoren

		/// <summary>
		/// Initialisiert eine neue Instanz.
		/// </summary>
		public AX_Schwerefestpunkt ()
			: this(true)
		{
		}

		/// <summary>
		/// Initialisiert eine neue Instanz.
		/// </summary>
		/// <param name="Leer"></param>
		public AX_Schwerefestpunkt(bool Leer) : base(Leer)
		{
			// Every constructor path reaches this call, since the other two constructors chain
			// here.
			Initialize ();
		}

		/// <summary>
		/// Initializes a new instance of the Parser
		/// </summary>
		public AX_Schwerefestpunkt(XmlNode xmlN) : this(false)
		{
			// Runs after Initialize, so relation elements find their fields assigned.
			this.ReadXmlNodes("AX_Schwerefestpunkt", xmlN);
		}
		#endregion

		#region AAA-Relationen

		/// <summary>
		/// The element names here must match the case labels in AnalyseXML; an element without a
		/// matching case falls through to the base class.
		/// </summary>
		private void Initialize() {
		    istIdentischMitLFP = GetFM_NAS_Relation("istIdentischMitLFP");
			unterschiedlicherBezugspunktMitLFP = GetFM_NAS_Relation("unterschiedlicherBezugspunktMitLFP");
			istIdentischMitHFP = GetFM_NAS_Relation("istIdentischMitHFP");
			unterschiedlicherBezugspunktMitHFP = GetFM_NAS_Relation("unterschiedlicherBezugspunktMitHFP");

	        istIdentischMitAP = GetFM_NAS_Relation("istIdentischMitAP");
	        istIdentischMitSP = GetFM_NAS_Relation("istIdentischMitSP");
	        istIdentischMitSVP = GetFM_NAS_Relation("istIdentischMitSVP");
	        istIdentischMitGrenzpunkt = GetFM_NAS_Relation("istIdentischMitGrenzpunkt");
	        unterschiedlicherBezugspunktMitRSP = GetFM_NAS_Relation("unterschiedlicherBezugspunktMitRSP");
	        istExzentrumZu = GetFM_NAS_Relation("istExzentrumZu");
	        istZentrumZu = GetFM_NAS_Relation("istZentrumZu");
        }
        #endregion

		public override void AnalyseXML (XmlNode  xmlNN)
		{
			switch(xmlNN.LocalName) {
				case "ordnung":
					// ordnung and funktion use XmlNode constructors that attach the static key
					// tables of their types; qualitaetsangaben reuses AX_DQFestpunkt with the same
					// QFP code as AX_Lagefestpunkt.
					ordnung = new AX_Ordnung_Schwerefestpunkt (xmlNN, "ORD");
					_AlleAttribute.Add (ordnung);
					break;
				case "funktion":
					funktion = new AX_Funktion_Schwerefestpunkt (xmlNN, "FKT");
					_AlleAttribute.Add (funktion);
					break;
				case "qualitaetsangaben":
					qualitaetsangaben = new AX_DQFestpunkt (xmlNN, "QFP");
					_AlleAttribute.Add (qualitaetsangaben);
					break;
	
				// Relation cases only fill the objects that Initialize prepared.
				case "istIdentischMitLFP":
					istIdentischMitLFP.Read_NAS_Relations (xmlNN);
					break;
				case "unterschiedlicherBezugspunktMitLFP":
					unterschiedlicherBezugspunktMitLFP.Read_NAS_Relations (xmlNN);
					break;
				case "istIdentischMitHFP":
					istIdentischMitHFP.Read_NAS_Relations (xmlNN);
					break;
				case "unterschiedlicherBezugspunktMitHFP":
					unterschiedlicherBezugspunktMitHFP.Read_NAS_Relations (xmlNN);
					break;
				case "istIdentischMitAP":
					istIdentischMitAP.Read_NAS_Relations (xmlNN);
					break;
				case "istIdentischMitSP":
					istIdentischMitSP.Read_NAS_Relations (xmlNN);
					break;
				case "istIdentischMitSVP":
					istIdentischMitSVP.Read_NAS_Relations (xmlNN);
					break;
				case "istIdentischMitGrenzpunkt":
					istIdentischMitGrenzpunkt.Read_NAS_Relations (xmlNN);
					break;
				case "unterschiedlicherBezugspunktMitRSP":
					unterschiedlicherBezugspunktMitRSP.Read_NAS_Relations (xmlNN);
					break;
				case "istExzentrumZu":
					istExzentrumZu.Read_NAS_Relations (xmlNN);
					break;
				case "istZentrumZu":
					istZentrumZu.Read_NAS_Relations (xmlNN);
					break;

				// Any other element name is handed to the base class's AnalyseXML.
				default:
					base.AnalyseXML (xmlNN);
					break;
			}
		}
		/// <summary>
		/// Objektart returns this key; the field is static and shared by all instances.
		/// </summary>
		private static string objectKey = "19003";
		private static string objekt_Kurzbezeichnung = "";

		public override string Objektart	{ get { return objectKey; } }
		public override string Objekt_Kurzbezeichnung { get { return objekt_Kurzbezeichnung; } }
	}
}
