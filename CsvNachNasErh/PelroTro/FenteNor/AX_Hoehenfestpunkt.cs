/*
 * Models a height control point read from an XML node. Plain attribute elements become typed
 * objects that are collected in _AlleAttribute, and relation elements are read into relation
 * objects that are created up front. Construction order matters: Initialize assigns every relation
 * field before ReadXmlNodes runs, so those fields are set when AnalyseXML meets relation elements.
 * Element names not matched here are passed on to the base class's AnalyseXML.
 */
using System.Xml;

using NUnit.Framework;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Beschreibung von AX_Hoehenfestpunkt
    /// 
    /// Der Höhenfestpunkt ist ein im amtlichen Vermessungswesen vermarkter oder signalisierter Festpunkt, 
    /// dem eine Höhe über einem Höhenbezugssystem zugeordnet ist. 
    /// </summary>
    public sealed class AX_Hoehenfestpunkt : AX_Festpunkt
    {
    	#region Eigenschaften
		/// <summary>
		/// Set by AnalyseXML only when the matching element is read, so it stays null when the
		/// input lacks that element.
		/// </summary>
		public AX_Ordnung_Hoehenfestpunkt				ordnung;
		public AX_DQHoehenfestpunkt						qualitaetsangaben;
		public FM_NAS_StringAttribut					nivlinie;
		
		// Relationen
		public IFM_NAS_Relation istIdentischMitLFP;
		public IFM_NAS_Relation unterschiedlicherBezugspunktMitLFP;
		public IFM_NAS_Relation istIdentischMitSFP;
		public IFM_NAS_Relation unterschiedlicherBezugspunktMitSFP;
		public IFM_NAS_Relation unterschiedlicherBezugspunktMitAP;
		public IFM_NAS_Relation unterschiedlicherBezugspunktMitSP;
		public IFM_NAS_Relation unterschiedlicherBezugspunktMitSVP;
		public IFM_NAS_Relation istIdentischMitRSP;
		#endregion

		#region Konstruktoren

		/// <summary>
		/// Initialisiert eine neue Instanz.
		/// </summary>
		public AX_Hoehenfestpunkt() : this(true)
        {
        }

		/// <summary>
		/// Initialisiert eine neue Instanz.
		/// </summary>
		/// <param name="Leer"></param>
		public AX_Hoehenfestpunkt(bool Leer) : base(Leer) 
		{
			// Every constructor path runs this, because both the parameterless and the XmlNode
			// constructors chain here.
			Initialize ();
		}

		/// <summary>
		/// Initialisiert eine neue Instanz mit dem XML-Inhalt
		/// </summary>
		/// <param name="xmlN"></param>
		public AX_Hoehenfestpunkt (XmlNode xmlN) : this (false) 
		{
			// Chaining to this(false) runs Initialize first, so the relation fields are assigned
			// before the node is read.
			this.ReadXmlNodes("AX_Hoehenfestpunkt", xmlN);
		}
		#endregion
		
		#region AAA-Relationen

		/// <summary>
		/// Each relation is fetched by its XML element name, and AnalyseXML uses the same names as
		/// case labels, so renaming a relation means changing it in both places.
		/// </summary>
		private void Initialize() {
            istIdentischMitLFP = GetFM_NAS_Relation("istIdentischMitLFP");
			unterschiedlicherBezugspunktMitLFP = GetFM_NAS_Relation("unterschiedlicherBezugspunktMitLFP");
			istIdentischMitSFP = GetFM_NAS_Relation("istIdentischMitSFP");
			unterschiedlicherBezugspunktMitSFP = GetFM_NAS_Relation("unterschiedlicherBezugspunktMitSFP");
			unterschiedlicherBezugspunktMitAP = GetFM_NAS_Relation("unterschiedlicherBezugspunktMitAP");
			unterschiedlicherBezugspunktMitSP = GetFM_NAS_Relation("unterschiedlicherBezugspunktMitSP");
			unterschiedlicherBezugspunktMitSVP = GetFM_NAS_Relation("unterschiedlicherBezugspunktMitSVP");
			istIdentischMitRSP = GetFM_NAS_Relation("istIdentischMitRSP");
			}

		#endregion

		public override void AnalyseXML(XmlNode  xmlNN) {
			// Each attribute case stores the new object in its field and also appends it to
			// _AlleAttribute; a repeated element is appended again, while the field keeps only the
			// last one.
			switch (xmlNN.LocalName)  {
                    case "ordnung":
                        ordnung = new AX_Ordnung_Hoehenfestpunkt(xmlNN, "ORD");
                        _AlleAttribute.Add(ordnung);
                        break;
                    case "qualitaetsangaben":
                        qualitaetsangaben = new AX_DQHoehenfestpunkt(xmlNN, "QFP");
                        _AlleAttribute.Add(qualitaetsangaben);
                        break;
                    case "nivlinie":
                        nivlinie = new FM_NAS_StringAttribut(xmlNN, "NVL");
                        _AlleAttribute.Add(nivlinie);
                        break;

                    // Relation elements are read into the existing relation object instead of
                    // replacing it, so the field that Initialize assigned is used here.
                    case "istIdentischMitLFP":
                        istIdentischMitLFP.Read_NAS_Relations(xmlNN);
                        break;
                    case "unterschiedlicherBezugspunktMitLFP":
                        unterschiedlicherBezugspunktMitLFP.Read_NAS_Relations(xmlNN);
                        break;
                    case "istIdentischMitSFP":
                        istIdentischMitSFP.Read_NAS_Relations(xmlNN);
                        break;
                    case "unterschiedlicherBezugspunktMitSFP":
                        unterschiedlicherBezugspunktMitSFP.Read_NAS_Relations(xmlNN);
                        break;
                    case "unterschiedlicherBezugspunktMitAP":
                        unterschiedlicherBezugspunktMitAP.Read_NAS_Relations(xmlNN);
                        break;
                    case "unterschiedlicherBezugspunktMitSP":
                        unterschiedlicherBezugspunktMitSP.Read_NAS_Relations(xmlNN);
                        break;
                    case "unterschiedlicherBezugspunktMitSVP":
                        unterschiedlicherBezugspunktMitSVP.Read_NAS_Relations(xmlNN);
                        break;
                    case "istIdentischMitRSP":
                        istIdentischMitRSP.Read_NAS_Relations(xmlNN);
                        break;

                    // Any other element name is handled by the base class.
                    default:
						base.AnalyseXML (xmlNN);
                        break;
                }
		}
		
		/// <summary>
		/// Objektart returns this key; the field is static, so all instances share it.
		/// </summary>
		private static string objectKey = "19002";
		private static string objekt_Kurzbezeichnung = "";

		public override string Objektart	{ get { return objectKey; } }
		public override string Objekt_Kurzbezeichnung { get { return objekt_Kurzbezeichnung; } }
    }
}
