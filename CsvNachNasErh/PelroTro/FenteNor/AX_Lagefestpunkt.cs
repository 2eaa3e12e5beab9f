/*
 * Models a position control point parsed from XML. Four typed attributes are created from their
 * elements and collected in _AlleAttribute. Thirteen relation elements are read into relation
 * objects that Initialize prepares by name. The XmlNode constructor chains through this(false), so
 * those objects are assigned before ReadXmlNodes reads the node, and any element not matched here
 * goes to the base class.
 */
using System.Xml;

using NUnit.Framework;

namespace PelroTro.FenteNor {
	/// <summary>
	/// Beschreibung von AX_Lagefestpunkt
	/// 
	/// </summary>
	public sealed class AX_Lagefestpunkt : AX_Festpunkt {
		/// <summary>
		/// Each attribute field stays null until its element is read; AnalyseXML also appends it to
		/// _AlleAttribute.
		/// </summary>
		public AX_Pfeilerhoehe_Lagefestpunkt			pfeilerhoehe;
		public AX_Klassifikation_Lagefestpunkt			klassifikation;
		public AX_Funktion_Lagefestpunkt				funktion;
		public AX_DQFestpunkt							qualitaetsangaben;

		// Relationen
		public IFM_NAS_Relation istIdentischMitHFP;
		public IFM_NAS_Relation istIdentischMitSFP;
		public IFM_NAS_Relation istIdentischMitRSP;
		public IFM_NAS_Relation unterschiedlicherBezugspunktMitHFP;
		public IFM_NAS_Relation unterschiedlicherBezugspunktMitSFP;
		public IFM_NAS_Relation istZentrumZu;
		public IFM_NAS_Relation istExzentrumZu;

		public IFM_NAS_Relation istIdentischMitAP;
		public IFM_NAS_Relation istIdentischMitSVP;
		public IFM_NAS_Relation istIdentischMitGrenzpunkt;
		public IFM_NAS_Relation unterschiedlicherBezugspunktMitSVP;
		public IFM_NAS_Relation unterschiedlicherBezugspunktMitAP;
		public IFM_NAS_Relation unterschiedlicherBezugspunktMitGrenzpunkt;
		#region AX_Lagefestpunkt Konstruktoren

		/// <summary>
		/// Initialisiert eine neue Instanz.
		/// </summary>
		public AX_Lagefestpunkt ()
			: this(true)
		{
		}

		/// <summary>
		/// Initialisiert eine neue Instanz.
		/// </summary>
		/// <param name="Leer"></param>
		public AX_Lagefestpunkt(bool Leer) : base(Leer)
		{
			// Both other constructors reach this one, so Initialize runs on every path.
			Initialize ();
		}

		/// <summary>
		/// Initializes a new instance of the Parser
		/// </summary>
		public AX_Lagefestpunkt(XmlNode xmlN) : this(false)
		{
			// Runs after Initialize by way of this(false), so relation elements find their fields
			// assigned.
			this.ReadXmlNodes("AX_Lagefestpunkt", xmlN);
		}
		#endregion

		#region AAA-Relationen

		/// <summary>
		/// The names passed here must equal the case labels in AnalyseXML; an element whose name
		/// has no case is handed to the base class instead.
		/// </summary>
		private void Initialize() {
			istIdentischMitHFP = GetFM_NAS_Relation("istIdentischMitHFP");
			istIdentischMitSFP = GetFM_NAS_Relation("istIdentischMitSFP");
			istIdentischMitRSP = GetFM_NAS_Relation("istIdentischMitRSP");

			unterschiedlicherBezugspunktMitHFP = GetFM_NAS_Relation("unterschiedlicherBezugspunktMitHFP");
			unterschiedlicherBezugspunktMitSFP = GetFM_NAS_Relation("unterschiedlicherBezugspunktMitSFP");

			istZentrumZu = GetFM_NAS_Relation("istZentrumZu");
			istExzentrumZu = GetFM_NAS_Relation("istExzentrumZu");

			istIdentischMitAP = GetFM_NAS_Relation("istIdentischMitAP");
			istIdentischMitSVP = GetFM_NAS_Relation("istIdentischMitSVP");
			istIdentischMitGrenzpunkt = GetFM_NAS_Relation("istIdentischMitGrenzpunkt");
			unterschiedlicherBezugspunktMitSVP = GetFM_NAS_Relation("unterschiedlicherBezugspunktMitSVP");
			unterschiedlicherBezugspunktMitAP = GetFM_NAS_Relation("unterschiedlicherBezugspunktMitAP");
			unterschiedlicherBezugspunktMitGrenzpunkt = GetFM_NAS_Relation("unterschiedlicherBezugspunktMitGrenzpunkt");
		}
		#endregion

		public override void AnalyseXML (XmlNode  xmlNN) {
			// Attribute cases build a new object with a fixed short code (PFH, KLA, FKT, QFP) and
			// add it to _AlleAttribute; a repeated element is added twice, while the field keeps
			// the last one.
			switch (xmlNN.LocalName) {
					case "pfeilerhoehe":
						pfeilerhoehe = new AX_Pfeilerhoehe_Lagefestpunkt (xmlNN, "PFH");
						_AlleAttribute.Add(pfeilerhoehe);
						break;
					case "klassifikation":
						klassifikation = new AX_Klassifikation_Lagefestpunkt (xmlNN, "KLA");
						_AlleAttribute.Add(klassifikation);
						break;
					case "funktion":
						// The XmlNode constructor of AX_Funktion_Lagefestpunkt attaches that
						// type's shared key table.
						funktion = new AX_Funktion_Lagefestpunkt (xmlNN, "FKT");
						_AlleAttribute.Add(funktion);
						break;
					case "qualitaetsangaben":
						qualitaetsangaben = new AX_DQFestpunkt (xmlNN, "QFP");
						_AlleAttribute.Add(qualitaetsangaben);
						break;

					// Relation cases fill the object prepared by Initialize rather than creating
					// one.
					case "istIdentischMitHFP":
						istIdentischMitHFP.Read_NAS_Relations (xmlNN);
						break;
					case "istIdentischMitSFP":
						istIdentischMitSFP.Read_NAS_Relations (xmlNN);
						break;
					case "istIdentischMitRSP":
						istIdentischMitRSP.Read_NAS_Relations (xmlNN);
						break;
					case "unterschiedlicherBezugspunktMitHFP":
						unterschiedlicherBezugspunktMitHFP.Read_NAS_Relations (xmlNN);
						break;
					case "unterschiedlicherBezugspunktMitSFP":
						unterschiedlicherBezugspunktMitSFP.Read_NAS_Relations (xmlNN);
						break;
					case "istZentrumZu":
						istZentrumZu.Read_NAS_Relations (xmlNN);
						break;
					case "istExzentrumZu":
						istExzentrumZu.Read_NAS_Relations (xmlNN);
						break;
					case "istIdentischMitAP":
						istIdentischMitAP.Read_NAS_Relations (xmlNN);
						break;
					case "istIdentischMitSVP":
						istIdentischMitSVP.Read_NAS_Relations (xmlNN);
						break;
					case "istIdentischMitGrenzpunkt":
						istIdentischMitGrenzpunkt.Read_NAS_Relations (xmlNN);
						break;
					case "unterschiedlicherBezugspunktMitSVP":
						unterschiedlicherBezugspunktMitSVP.Read_NAS_Relations (xmlNN);
						break;
					case "unterschiedlicherBezugspunktMitAP":
						unterschiedlicherBezugspunktMitAP.Read_NAS_Relations (xmlNN);
						break;
					case "unterschiedlicherBezugspunktMitGrenzpunkt":
						unterschiedlicherBezugspunktMitGrenzpunkt.Read_NAS_Relations (xmlNN);
						break;
					default:
						base.AnalyseXML (xmlNN);
						break;
			}
		}

		/// <summary>
		/// Objektart returns this key; unlike AX_Hoehenfestpunkt and AX_Schwerefestpunkt, this type
		/// returns a non-empty Objekt_Kurzbezeichnung.
		/// </summary>
		private static string objectKey = "19001";
		private static string objekt_Kurzbezeichnung = "Lagefestpunkt";

		public override string Objektart	{ get { return objectKey; } }
		public override string Objekt_Kurzbezeichnung { get { return objekt_Kurzbezeichnung; } }

	} // Ende AX_Lagefestpunkt
}
