using System;
using System.Xml;
using System.Xml.Serialization;
using System.Text;
#if(UMBF_Ausgabe)
using NUnit.Framework;
#endif

namespace PelroTro.FenteNor
{
	/// <summary>
	/// QualitätsAngabe-Punktort
	/// </summary>
	public sealed class AX_DQPunktort : FM_NAS_AttributBase
	{
		#region AA_DQPunktort
		// ---------------- AA_DQPunktort ----------------
		private AX_LI_Lineage_Punktort _herkunft = null;						// qualitaetsangaben/gmd:herkunft/gmd:LI_Lineage --> DPL
		public DQ_RelativeInternalPositionalAccuracy genauigkeitswert { get; set; }   		// qualitaetsangaben/gmd:genauigkeitswert      --> GWT
		/// <summary>
		/// qualitaetsangaben/gmd:genauigkeitsstufe      							--> GST
		/// </summary>
		AX_Genauigkeitsstufe_Punktort genauigkeitsstufe { get; set; }
		public AX_Vertrauenswuerdigkeit_Punktort vertrauenswuerdigkeit { get; set; }	// qualitaetsangaben/gmd:vertrauenswuerdigkeit --> VWL
		FM_NAS_BooleanAttribut lagezuverlaessigkeit { get; set; }				// qualitaetsangaben/gmd:lagezuverlaessigkeit  --> LZK						

		public AttributListe _AlleAttribute { get; set; }
		#endregion
		
		#region AA_DQPunktort_Konstruktoren
	public AX_DQPunktort() {
		Initialize();
	}
	public AX_DQPunktort(XmlReader xmlR, string KurzBezeichnung)
					: base(xmlR, KurzBezeichnung)
	{
		Initialize();
		ReadXmlNodes("AX_DQPunktort", xmlR);
	}
	#endregion
		
		#region AA_DQPunktort_AnalyseXML
	/// <summary>
	/// Eine einzelne XmlNode analysieren
	/// </summary>
	public override void AnalyseXML(XmlReader xmlR) {
		switch (xmlR.LocalName) {
			case "herkunft":
				_herkunft = new AX_LI_Lineage_Punktort(xmlR, "DPL");
				_AlleAttribute.Add(_herkunft);
				break;
			case "genauigkeitswert":
				genauigkeitswert = new DQ_RelativeInternalPositionalAccuracy(xmlR, "GWT");
				_AlleAttribute.Add(genauigkeitswert);
				break;
			case "genauigkeitsstufe":
				genauigkeitsstufe.Schlüssel = xmlR.ReadElementContentAsString();
				break;
			case "vertrauenswuerdigkeit":
				vertrauenswuerdigkeit.Schlüssel = xmlR.ReadElementContentAsString();
				break;
			case "lagezuverlaessigkeit":
				lagezuverlaessigkeit = new FM_NAS_BooleanAttribut(xmlR, "LZK");
				_AlleAttribute.Add(lagezuverlaessigkeit);
				break;
			default:
				base.AnalyseXML(xmlR);			// Falls Schlüsselattribut
				break;
		}
	}
	#endregion
		
		#region AA_DQPunktort
	private void Initialize() {
		_AlleAttribute = new AttributListe();

		genauigkeitsstufe = new AX_Genauigkeitsstufe_Punktort();
		_AlleAttribute.Add(genauigkeitsstufe);
		vertrauenswuerdigkeit = new AX_Vertrauenswuerdigkeit_Punktort();
		_AlleAttribute.Add(vertrauenswuerdigkeit);
	}
	
	/// <summary>
	/// Beschreibung und Herkunft setzen, _herkunft bei Bedarf anlegen
	/// </summary>
	public void SetBeschreibungUndHerkunft(String Punktort_description, String Datenerhebung) {
		if (_herkunft == null) {
			_herkunft = new AX_LI_Lineage_Punktort("herkunft", "DPL");
			_AlleAttribute.Add(_herkunft);
		}
		_herkunft.SetBeschreibungUndHerkunft(Punktort_description, Datenerhebung);
	}
	public string DatenerhebungBeschreibung {
		get {
			String rS = null;
			if (_herkunft != null) {
				if (_herkunft.processStep != null) {
					if (_herkunft.processStep.Count > 0) {
						if (_herkunft.processStep[0] != null) {
							if (_herkunft.processStep[0].source != null) {
								if (_herkunft.processStep[0].source.description != null) {
									rS = _herkunft.processStep[0].source.description.Beschreibung;
								}
							}
						}
					}
				}
			}
			return rS;
		}
	}
		public string Datenerhebung {
			get {
				String rS = null;
				if (_herkunft != null) {
					if (_herkunft.processStep != null) {
						if (_herkunft.processStep.Count > 0) {
							if (_herkunft.processStep[0] != null) {
								if (_herkunft.processStep[0].source != null) {
									if (_herkunft.processStep[0].source.description != null) {
										rS = _herkunft.processStep[0].source.description.Text;
									}
								}
							}
						}
					}
				}
				return rS;
			}
		}
	public string Herkunft {
		get {
			String rS = null;
			if (_herkunft != null) {
				rS = _herkunft.Herkunft;
			}
			return rS;
		}
	}

		public string ProcessStepDescription {
			get {
				String rS = null;
				if (_herkunft != null) {
					if (_herkunft.processStep != null) {
						if (_herkunft.processStep.Count > 0) {
							if (_herkunft.processStep != null) {
								if (_herkunft.processStep[0].description != null) {
									rS = _herkunft.processStep[0].description.Text;
								}
							}
						}
					}
				}
				return rS;
			}
		}
	
	/// <summary>
	/// Genauigkeitsstufe
	/// </summary>
	public String GST {
		get {
			return genauigkeitsstufe.Schlüssel;
		}
		set {
			genauigkeitsstufe.Schlüssel = value;
		}
	}
	/// <summary>
	/// Lagezuverlässigkeit
	/// </summary>
	public String LZK
	{
		get
		{
			if (lagezuverlaessigkeit != null)
			{
				if (lagezuverlaessigkeit.Wert)
				{
					return "1";
				}
				else
					return "0";
			}
			else
				return " ";
		}
		set
		{
			if (value != " ")
			{
				if (lagezuverlaessigkeit == null)
				{
					lagezuverlaessigkeit = new FM_NAS_BooleanAttribut(false, "lagezuverlaessigkeit", "LZK");
					_AlleAttribute.Add(lagezuverlaessigkeit);
				}
				lagezuverlaessigkeit.Wert = (value == "1");
			}
		}
	}
	/// <summary>
	/// Vertrauenswürdigkeit
	/// </summary>
	public String VWL {
		get {
			return vertrauenswuerdigkeit.Schlüssel;
		}
		set {
			vertrauenswuerdigkeit.Schlüssel = value;
		}
	}
	#endregion
		
		#region AA_DQPunktort_GetXml, Write_XML
		public override void Write_XML(StringBuilder xml_out)
		{
			Write_XML(xml_out, 2);
		}
		/// <param name="xml_out"></param>
		/// <param name="tabs">Anzahl Tabulatoren</param>
		public override void Write_XML(StringBuilder xml_out, int tabs)
		{
			String s = "".PadLeft(tabs, "\t".ToCharArray()[0]);
			Write_XML(xml_out, s);
		}
		/// <param name="xml_out"></param>
		/// <param name="tabs">String</param>
		public override void Write_XML(StringBuilder xml_out, String tabs)
		{
			xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">");
			xml_out.AppendLine(tabs + "\t<AX_DQPunktort>");
			if (_herkunft != null)
				_herkunft.Write_XML(xml_out, tabs + "\t\t");
			if (SollAusgabe())
			{
				if (genauigkeitswert != null)
					genauigkeitswert.Write_XML(xml_out, tabs + "\t\t");
			}
			if (genauigkeitsstufe.IsSchlüssel)
				genauigkeitsstufe.Write_XML(xml_out, tabs + "\t\t");
			if (SollAusgabe())
			{
				if (vertrauenswuerdigkeit.IsSchlüssel)
					vertrauenswuerdigkeit.Write_XML(xml_out, tabs + "\t\t");
				if (lagezuverlaessigkeit != null)
				{
					lagezuverlaessigkeit.Write_XML(xml_out, tabs + "\t\t");
				}
			}
			xml_out.AppendLine(tabs + "\t</AX_DQPunktort>");
			xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
		}

		#endregion

		#region SollAusgabe
		static bool SollAusgabe()
		{
			Boolean rB = true;
			if (FM_AA_XmlBase.AusgabeArt == AA_ObjektAusgabeArt.NasErhNrw)
				rB = false;
			return rB;
		}
		#endregion

		#region AA_DQPunktort_UnitTest

#if(UMBF_Ausgabe)
		/// <summary>
		/// Unittest: AA_DQPunktortTests
		/// </summary>
		[TestFixture()]
		public sealed class AX_DQPunktortTests
		{
			AX_DQPunktort AX_DQPunktort;
			AX_DQPunktort AX_DQPunktort2;
			String Eingabe;
			StringBuilder xml_out;
			String Zeile1_Input;
			String Zeile1_Output;
			#region AA_DQPunktortTests_Initialize
			public void InitReader() {
				Zeile1_Input = "<qualitaetsangaben xmlns:xlink=\"http://www.opengis.net/gml/3.x\" xmlns:gco=\"http://www.opengis.net/gml/3.1\" xmlns:gmd=\"http://www.opengis.net/gml/3.2\" xmlns:xsi=\"http://www.xsi\" >\r\n";
				Zeile1_Output = "<qualitaetsangaben>\r\n";
				Eingabe = GetEingabe();
				AX_DQPunktort = new AX_DQPunktort(FM_AA_XmlBase.CreateReader(Zeile1_Input + Eingabe), "QAG");
				xml_out = new StringBuilder();
			}
			public void InitReader_Standard()
			{
				Zeile1_Input = "<qualitaetsangaben xmlns:xlink=\"http://www.opengis.net/gml/3.x\" xmlns:gco=\"http://www.opengis.net/gml/3.1\" xmlns:gmd=\"http://www.opengis.net/gml/3.2\" xmlns:xsi=\"http://www.xsi\" >\r\n";
				Zeile1_Output = "<qualitaetsangaben>\r\n";
				Eingabe = GetEingabeStandard();
				AX_DQPunktort = new AX_DQPunktort(FM_AA_XmlBase.CreateReader(Zeile1_Input + Eingabe), "QAG");
				xml_out = new StringBuilder();
			}
			public void InitReader_Special()
			{
				Zeile1_Input = "<qualitaetsangaben xmlns:xlink=\"http://www.opengis.net/gml/3.x\" xmlns:gco=\"http://www.opengis.net/gml/3.1\" xmlns:gmd=\"http://www.opengis.net/gml/3.2\" xmlns:xsi=\"http://www.xsi\" >\r\n";
				Zeile1_Output = "<qualitaetsangaben>\r\n";
				Eingabe = GetEingabeSpecial();
				AX_DQPunktort = new AX_DQPunktort(FM_AA_XmlBase.CreateReader(Zeile1_Input + Eingabe), "QAG");
				xml_out = new StringBuilder();
			}
			public void InitReader_Special_2()
			{
				Zeile1_Input = "<qualitaetsangaben xmlns:xlink=\"http://www.opengis.net/gml/3.x\" xmlns:gco=\"http://www.opengis.net/gml/3.1\" xmlns:gmd=\"http://www.opengis.net/gml/3.2\" xmlns:xsi=\"http://www.xsi\" >\r\n";
				Zeile1_Output = "<qualitaetsangaben>\r\n";
				Eingabe = GetEingabeSpecial_2();
				AX_DQPunktort = new AX_DQPunktort(FM_AA_XmlBase.CreateReader(Zeile1_Input + Eingabe), "QAG");
				xml_out = new StringBuilder();
			}
			public void InitReader_Special_MG()
			{
				Zeile1_Input = "<qualitaetsangaben xmlns:xlink=\"http://www.opengis.net/gml/3.x\" xmlns:gco=\"http://www.opengis.net/gml/3.1\" xmlns:gmd=\"http://www.opengis.net/gml/3.2\" xmlns:xsi=\"http://www.xsi\" >\r\n";
				Zeile1_Output = "<qualitaetsangaben>\r\n";
				Eingabe = GetEingabeSpecial_MG();
				AX_DQPunktort = new AX_DQPunktort(FM_AA_XmlBase.CreateReader(Zeile1_Input + Eingabe), "QAG");
				xml_out = new StringBuilder();
			}
			#endregion

			#region AA_DQPunktortTests_GetEingabe
			private static String GetEingabe() {
				String s;
				// ---------------- AA_DQPunktort ----------------
				s = "	<AX_DQPunktort>\r\n";
				s += "		<herkunft>\r\n";
				s += "			<gmd:LI_Lineage>\r\n";
				s += "				<gmd:source>\r\n";
				s += "					<gmd:LI_Source>\r\n";
				s += "						<gmd:description>\r\n";
				s += "							<AX_Datenerhebung_Punktort>1600</AX_Datenerhebung_Punktort>\r\n";
				s += "						</gmd:description>\r\n";
				s += "					</gmd:LI_Source>\r\n";
				s += "				</gmd:source>\r\n";
				s += "				<gmd:processStep>\r\n";
				s += "					<gmd:LI_ProcessStep>\r\n";
				s += "						<gmd:description>\r\n";
				s += "							<AX_LI_ProcessStep_Punktort_Description>Erhebung</AX_LI_ProcessStep_Punktort_Description>\r\n";
				s += "						</gmd:description>\r\n";
				s += "						<gmd:source>\r\n";
				s += "							<gmd:LI_Source>\r\n";
				s += "								<gmd:description>\r\n";
				s += "									<AX_Datenerhebung_Punktort>1610</AX_Datenerhebung_Punktort>\r\n";
				s += "								</gmd:description>\r\n";
				s += "							</gmd:LI_Source>\r\n";
				s += "						</gmd:source>\r\n";
				s += "					</gmd:LI_ProcessStep>\r\n";
				s += "				</gmd:processStep>\r\n";
				s += "				<gmd:processStep>\r\n";
				s += "					<gmd:LI_ProcessStep>\r\n";
				s += "						<gmd:description>\r\n";
				s += "							<AX_LI_ProcessStep_Punktort_Description>Erhebung</AX_LI_ProcessStep_Punktort_Description>\r\n";
				s += "						</gmd:description>\r\n";
				s += "						<gmd:dateTime>\r\n";
				s += "							<gco:DateTime>2006-10-17T22:00:00Z</gco:DateTime>\r\n";
				s += "						</gmd:dateTime>\r\n";
				s += "						<gmd:processor>\r\n";
				s += "							<gmd:CI_ResponsibleParty>\r\n";
				s += "								<gmd:organisationName>\r\n";
				s += "									<gco:CharacterString>Musterbezirk</gco:CharacterString>\r\n";
				s += "								</gmd:organisationName>\r\n";
				s += "								<gmd:role>\r\n";
				s += "									<gmd:CI_RoleCode codeList=\"http://www.isotc211.org/2005/resources/CodeList/gmxCodelists.xml#CI_RoleCode\" codeListValue=\"http://www.isotc211.org/2005/resources/CodeList/gmxCodelists.xml#CI_RoleCode_processor\">resourceProvider</gmd:CI_RoleCode>\r\n";
				s += "								</gmd:role>\r\n";
				s += "							</gmd:CI_ResponsibleParty>\r\n";
				s += "						</gmd:processor>\r\n";
				s += "						<gmd:source>\r\n";
				s += "							<gmd:LI_Source>\r\n";
				s += "								<gmd:description>\r\n";
				s += "									<AX_Datenerhebung_Punktort>1040</AX_Datenerhebung_Punktort>\r\n";
				s += "								</gmd:description>\r\n";
				s += "							</gmd:LI_Source>\r\n";
				s += "						</gmd:source>\r\n";
				s += "					</gmd:LI_ProcessStep>\r\n";
				s += "				</gmd:processStep>\r\n";
				s += "			</gmd:LI_Lineage>\r\n";
				s += "		</herkunft>\r\n";
				s += "		<genauigkeitswert>\r\n";
				s += "			<gmd:DQ_RelativeInternalPositionalAccuracy>\r\n";
				s += "				<gmd:result>\r\n";
				s += "					<gmd:DQ_QuantitativeResult>\r\n";
				s += "						<gmd:valueUnit xlink:href=\"urn:adv:uom:mm\" />\r\n";
				s += "						<gmd:value>\r\n";
				s += "							<gco:Record xsi:type=\"xs:double\">60.000000</gco:Record>\r\n";
				s += "						</gmd:value>\r\n";
				s += "					</gmd:DQ_QuantitativeResult>\r\n";
				s += "				</gmd:result>\r\n";
				s += "			</gmd:DQ_RelativeInternalPositionalAccuracy>\r\n";
				s += "		</genauigkeitswert>\r\n";
				s += "		<genauigkeitsstufe>2100</genauigkeitsstufe>\r\n";
				s += "		<vertrauenswuerdigkeit>1100</vertrauenswuerdigkeit>\r\n";
				s += "		<lagezuverlaessigkeit>true</lagezuverlaessigkeit>\r\n";
				s += "	</AX_DQPunktort>\r\n";
				s += "</qualitaetsangaben>\r\n";
				return s;
			}
			private static String GetAusgabeNasErhNrw()
			{
				String s;
				// ---------------- AA_DQPunktort ----------------
				s = "	<AX_DQPunktort>\r\n";
				s += "		<herkunft>\r\n";
				s += "			<gmd:LI_Lineage>\r\n";
				s += "				<gmd:processStep>\r\n";
				s += "					<gmd:LI_ProcessStep>\r\n";
				s += "						<gmd:description>\r\n";
				s += "							<AX_LI_ProcessStep_Punktort_Description>Erhebung</AX_LI_ProcessStep_Punktort_Description>\r\n";
				s += "						</gmd:description>\r\n";
				s += "						<gmd:source>\r\n";
				s += "							<gmd:LI_Source>\r\n";
				s += "								<gmd:description>\r\n";
				s += "									<AX_Datenerhebung_Punktort>1610</AX_Datenerhebung_Punktort>\r\n";
				s += "								</gmd:description>\r\n";
				s += "							</gmd:LI_Source>\r\n";
				s += "						</gmd:source>\r\n";
				s += "					</gmd:LI_ProcessStep>\r\n";
				s += "				</gmd:processStep>\r\n";
				s += "			</gmd:LI_Lineage>\r\n";
				s += "		</herkunft>\r\n";
				s += "		<genauigkeitsstufe>2100</genauigkeitsstufe>\r\n";
				s += "	</AX_DQPunktort>\r\n";
				s += "</qualitaetsangaben>\r\n";
				return s;
			}
			private static String GetEingabeStandard()
			{
				String s;
				// ---------------- AA_DQPunktort ----------------
				s = "	<AX_DQPunktort>\r\n";
				s += "		<herkunft>\r\n";
				s += "			<gmd:LI_Lineage>\r\n";
				s += "				<gmd:processStep>\r\n";
				s += "					<gmd:LI_ProcessStep>\r\n";
				s += "						<gmd:description>\r\n";
				s += "							<AX_LI_ProcessStep_Punktort_Description>Erhebung</AX_LI_ProcessStep_Punktort_Description>\r\n";
				s += "						</gmd:description>\r\n";
				s += "						<gmd:source>\r\n";
				s += "							<gmd:LI_Source>\r\n";
				s += "								<gmd:description>\r\n";
				s += "									<AX_Datenerhebung_Punktort>1600</AX_Datenerhebung_Punktort>\r\n";
				s += "								</gmd:description>\r\n";
				s += "							</gmd:LI_Source>\r\n";
				s += "						</gmd:source>\r\n";
				s += "					</gmd:LI_ProcessStep>\r\n";
				s += "				</gmd:processStep>\r\n";
				s += "			</gmd:LI_Lineage>\r\n";
				s += "		</herkunft>\r\n";
				s += "		<genauigkeitswert>\r\n";
				s += "			<gmd:DQ_RelativeInternalPositionalAccuracy>\r\n";
				s += "				<gmd:result>\r\n";
				s += "					<gmd:DQ_QuantitativeResult>\r\n";
				s += "						<gmd:valueUnit xlink:href=\"urn:adv:uom:mm\"></gmd:valueUnit>\r\n";
				s += "						<gmd:value>\r\n";
				s += "							<gco:Record>60.000000</gco:Record>\r\n";
				s += "						</gmd:value>\r\n";
				s += "					</gmd:DQ_QuantitativeResult>\r\n";
				s += "				</gmd:result>\r\n";
				s += "			</gmd:DQ_RelativeInternalPositionalAccuracy>\r\n";
				s += "		</genauigkeitswert>\r\n";
				s += "		<genauigkeitsstufe>2100</genauigkeitsstufe>\r\n";
				s += "		<vertrauenswuerdigkeit>1100</vertrauenswuerdigkeit>\r\n";
				s += "		<lagezuverlaessigkeit>true</lagezuverlaessigkeit>\r\n";
				s += "	</AX_DQPunktort>\r\n";
				s += "</qualitaetsangaben>\r\n";
				return s;
			}
			private static String GetEingabeSpecial()
			{
				String s;
				// ---------------- AA_DQPunktort ----------------
				s = "	<AX_DQPunktort>\r\n";
				s += "		<herkunft>\r\n";
				s += "			<gmd:LI_Lineage>\r\n";
				s += "				<gmd:processStep>\r\n";
				s += "					<gmd:LI_ProcessStep>\r\n";
				s += "						<gmd:description>\r\n";
				s += "							<AX_LI_ProcessStep_Punktort_Description>Erhebung</AX_LI_ProcessStep_Punktort_Description>\r\n";
				s += "						</gmd:description>\r\n";
				s += "						<gmd:dateTime>\r\n";
				s += "							<gco:DateTime>2009-12-31T23:00:00Z</gco:DateTime>\r\n";
				s += "						</gmd:dateTime>\r\n";
				s += "					</gmd:LI_ProcessStep>\r\n";
				s += "				</gmd:processStep>\r\n";
				s += "				<gmd:processStep>\r\n";
				s += "					<gmd:LI_ProcessStep>\r\n";
				s += "						<gmd:description>\r\n";
				s += "							<AX_LI_ProcessStep_Punktort_Description>Erhebung</AX_LI_ProcessStep_Punktort_Description>\r\n";
				s += "						</gmd:description>\r\n";
				s += "						<gmd:dateTime>\r\n";
				s += "							<gco:DateTime>2006-10-17T22:00:00Z</gco:DateTime>\r\n";
				s += "						</gmd:dateTime>\r\n";
				s += "						<gmd:source>\r\n";
				s += "							<gmd:LI_Source>\r\n";
				s += "								<gmd:description>\r\n";
				s += "									<AX_Datenerhebung_Punktort>1040</AX_Datenerhebung_Punktort>\r\n";
				s += "								</gmd:description>\r\n";
				s += "							</gmd:LI_Source>\r\n";
				s += "						</gmd:source>\r\n";
				s += "					</gmd:LI_ProcessStep>\r\n";
				s += "				</gmd:processStep>\r\n";
				s += "			</gmd:LI_Lineage>\r\n";
				s += "		</herkunft>\r\n";
				s += "		<genauigkeitsstufe>2100</genauigkeitsstufe>\r\n";
				s += "		<vertrauenswuerdigkeit>1100</vertrauenswuerdigkeit>\r\n";
				s += "		<lagezuverlaessigkeit>true</lagezuverlaessigkeit>\r\n";
				s += "	</AX_DQPunktort>\r\n";
				s += "</qualitaetsangaben>\r\n";
				return s;
			}
			private static String GetEingabeSpecial_2()
			{
				String s;
				// ---------------- AA_DQPunktort ----------------
				s = "	<AX_DQPunktort>\r\n";
				s += "		<herkunft>\r\n";
				s += "			<gmd:LI_Lineage>\r\n";
				s += "				<gmd:processStep>\r\n";
				s += "					<gmd:LI_ProcessStep>\r\n";
				s += "						<gmd:description>\r\n";
				s += "							<AX_LI_ProcessStep_Punktort_Description>Erhebung</AX_LI_ProcessStep_Punktort_Description>\r\n";
				s += "						</gmd:description>\r\n";
				s += "						<gmd:dateTime>\r\n";
				s += "							<gco:DateTime>2009-12-31T23:00:00Z</gco:DateTime>\r\n";
				s += "						</gmd:dateTime>\r\n";
				s += "					</gmd:LI_ProcessStep>\r\n";
				s += "				</gmd:processStep>\r\n";
				s += "				<gmd:source>\r\n";
				s += "					<gmd:LI_Source>\r\n";
				s += "						<gmd:description>\r\n";
				s += "							<AX_Datenerhebung_Punktort>1050</AX_Datenerhebung_Punktort>\r\n";
				s += "						</gmd:description>\r\n";
				s += "					</gmd:LI_Source>\r\n";
				s += "				</gmd:source>\r\n";
				s += "			</gmd:LI_Lineage>\r\n";
				s += "		</herkunft>\r\n";
				s += "		<genauigkeitsstufe>2100</genauigkeitsstufe>\r\n";
				s += "		<vertrauenswuerdigkeit>1100</vertrauenswuerdigkeit>\r\n";
				s += "		<lagezuverlaessigkeit>true</lagezuverlaessigkeit>\r\n";
				s += "	</AX_DQPunktort>\r\n";
				s += "</qualitaetsangaben>\r\n";
				return s;
			}
			private static String GetEingabeSpecial_MG()
			{
				String s;
				// ---------------- AA_DQPunktort ----------------
				s = "	<AX_DQPunktort>\r\n";
				s += "		<herkunft>\r\n";
				s += "			<gmd:LI_Lineage>\r\n";
				s += "				<gmd:processStep>\r\n";
				s += "					<gmd:LI_ProcessStep>\r\n";
				s += "						<gmd:description>\r\n";
				s += "							<AX_LI_ProcessStep_Punktort_Description>Berechnung</AX_LI_ProcessStep_Punktort_Description>\r\n";
				s += "						</gmd:description>\r\n";
				s += "						<gmd:dateTime>\r\n";
				s += "							<gco:DateTime>2009-12-31T23:00:00Z</gco:DateTime>\r\n";
				s += "						</gmd:dateTime>\r\n";
				s += "					</gmd:LI_ProcessStep>\r\n";
				s += "				</gmd:processStep>\r\n";
				s += "				<gmd:processStep>\r\n";
				s += "					<gmd:LI_ProcessStep>\r\n";
				s += "						<gmd:description>\r\n";
				s += "							<AX_LI_ProcessStep_Punktort_Description>Erhebung</AX_LI_ProcessStep_Punktort_Description>\r\n";
				s += "						</gmd:description>\r\n";
				s += "						<gmd:processor>\r\n";
				s += "							<gmd:CI_ResponsibleParty>\r\n";
				s += "								<gmd:organisationName>\r\n";
				s += "									<gco:CharacterString>Beispielgemeinde</gco:CharacterString>\r\n";
				s += "								</gmd:organisationName>\r\n";
				s += "								<gmd:role>\r\n";
				s += "									<gmd:CI_RoleCode codeList=\"http://www.isotc211.org/2005/resources/CodeList/gmxCodelists.xml#CI_RoleCode\" codeListValue=\"http://www.isotc211.org/2005/resources/CodeList/gmxCodelists.xml#CI_RoleCode_processor\">processor</gmd:CI_RoleCode>\r\n";
				s += "								</gmd:role>\r\n";
				s += "							</gmd:CI_ResponsibleParty>\r\n";
				s += "						</gmd:processor>\r\n";
				s += "					</gmd:LI_ProcessStep>\r\n";
				s += "				</gmd:processStep>\r\n";
				s += "			</gmd:LI_Lineage>\r\n";
				s += "		</herkunft>\r\n";
				s += "		<genauigkeitswert>\r\n";
				s += "			<gmd:DQ_RelativeInternalPositionalAccuracy>\r\n";
				s += "				<gmd:result>\r\n";
				s += "					<gmd:DQ_QuantitativeResult>\r\n";
				s += "						<gmd:valueUnit xlink:href=\"urn:adv:uom:m\" />\r\n";
				s += "						<gmd:value>\r\n";
				s += "							<gco:Record xsi:type=\"xs:double\">0.001</gco:Record>\r\n";
				s += "						</gmd:value>\r\n";
				s += "					</gmd:DQ_QuantitativeResult>\r\n";
				s += "				</gmd:result>\r\n";
				s += "			</gmd:DQ_RelativeInternalPositionalAccuracy>\r\n";
				s += "		</genauigkeitswert>\r\n";
				s += "		<genauigkeitsstufe>2000</genauigkeitsstufe>\r\n";
				s += "	</AX_DQPunktort>\r\n";
				s += "</qualitaetsangaben>\r\n";
				return s;
			}
			#endregion

			#region AA_DQPunktortTests
			[Test]
			public void Reader_WriteXml() {
				InitReader();
				AX_DQPunktort.Write_XML(xml_out, "");
				Console.WriteLine(xml_out.ToString());
				Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
			}
			[Test]
			public void Reader_MG_WriteXml()
			{
				InitReader_Special_MG();
				AX_DQPunktort.Write_XML(xml_out, "");
				Console.WriteLine(xml_out.ToString());
				Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
			}
			[Test]
			public void Reader_WriteXmlNasErhNrw() {
				InitReader();
				FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.NasErhNrw;
				AX_DQPunktort.Write_XML(xml_out, "");
				FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.Standard;
				Assert.AreEqual(Zeile1_Output + GetAusgabeNasErhNrw(), xml_out.ToString());
			}
			[Test]
			public void Reader_ProcessStepDescription() {
				InitReader();
				Assert.AreEqual("Erhebung", AX_DQPunktort.ProcessStepDescription);
			}
			[Test]
			public void Reader_Herkunft_Standard()
			{
				InitReader_Standard();
				Assert.AreEqual("1600", AX_DQPunktort.Herkunft);
			}
			[Test]
			public void Reader_Herkunft_Special()
			{
				InitReader_Special();
				Assert.AreEqual("1040", AX_DQPunktort.Herkunft);
			}
			[Test]
			public void Reader_Herkunft_MG()
			{
				InitReader_Special_MG();
				Assert.AreEqual(null, AX_DQPunktort.Herkunft);
			}
			[Test]
			public void Reader_Herkunft_Special_2()
			{
				InitReader_Special_2();
				Assert.AreEqual("1050", AX_DQPunktort.Herkunft);
			}
			[Test]
			public void Reader_Datenerhebung()
			{
				InitReader_Standard();
				Assert.AreEqual("1600", AX_DQPunktort.Datenerhebung);
			}
			[Test]
			public void Reader_DatenerhebungBeschreibung()
			{
				InitReader_Standard();
				Assert.AreEqual("Auf einheitlichem und eindeutigem Raumbezug basierend (E-Koord.)", AX_DQPunktort.DatenerhebungBeschreibung);
			}
			[Test]
			public void Reader_genauigkeitsstufe_Schlüssel() {
				InitReader();
				Assert.AreEqual("2100", AX_DQPunktort.genauigkeitsstufe.Schlüssel);
			}
			[Test]
			public void Reader_genauigkeitsstufe_GSTget() {
				InitReader();
				Assert.AreEqual("2100", AX_DQPunktort.GST);
			}
			[Test]
			public void Reader_genauigkeitsstufe_Beschreibung() {
				InitReader();
				Assert.AreEqual("Standardabweichung S kleiner gleich 3 cm", AX_DQPunktort.genauigkeitsstufe.Beschreibung);
			}
			[Test]
			public void Reader_genauigkeitsstufe_Erläuterung() {
				InitReader();
				Assert.AreEqual("", AX_DQPunktort.genauigkeitsstufe.Erläuterung);
			}
			[Test]
			public void Reader_lagezuverlaessigkeit_Wert() {
				InitReader();
				Assert.AreEqual(true, AX_DQPunktort.lagezuverlaessigkeit.Wert);
			}
			[Test]
			public void Const_lagezuverlaessigkeit_Wert__()
			{
				AX_DQPunktort2 = new AX_DQPunktort();
				AX_DQPunktort2.KurzBezeichnung = "Q2D";
				AX_DQPunktort2.xmlBezeichnung = "qualitaetsangaben";
				AX_DQPunktort2.SetBeschreibungUndHerkunft("Erhebung", null);
				Assert.AreEqual(" ", AX_DQPunktort2.LZK);
			}
			[Test]
			public void Const_lagezuverlaessigkeit_Wert_1()
			{
				AX_DQPunktort2 = new AX_DQPunktort();
				AX_DQPunktort2.LZK = "1";
				Assert.AreEqual("1", AX_DQPunktort2.LZK);
			}
			[Test]
			public void Const_lagezuverlaessigkeit_Wert_0()
			{
				AX_DQPunktort2 = new AX_DQPunktort();
				AX_DQPunktort2.LZK = "0";
				Assert.AreEqual("0", AX_DQPunktort2.LZK);
			}
			[Test]
			public void Const_lagezuverlaessigkeit_Wert_2__()
			{
				AX_DQPunktort2 = new AX_DQPunktort();
				AX_DQPunktort2.LZK = "2";
				Assert.AreEqual("0", AX_DQPunktort2.LZK);
			}


			[Test]
			public void Reader_vertrauenswuerdigkeit_Schlüssel() {
				InitReader();
				Assert.AreEqual("1100", AX_DQPunktort.vertrauenswuerdigkeit.Schlüssel);
			}
			[Test]
			public void Reader_vertrauenswuerdigkeit_VWLget() {
				InitReader();
				Assert.AreEqual("1100", AX_DQPunktort.VWL);
			}
			[Test]
			public void Reader_vertrauenswuerdigkeit_Beschreibung() {
				InitReader();
				Assert.AreEqual("Vertrauenswürdigkeitsstufe Ausgleichung", AX_DQPunktort.vertrauenswuerdigkeit.Beschreibung);
			}
			[Test]
			public void Reader_vertrauenswuerdigkeit_Erläuterung() {
				InitReader();
				Assert.AreEqual(true, AX_DQPunktort.vertrauenswuerdigkeit.Erläuterung.StartsWith("Vertrauenswürdigkeitsstufe Ausgleichung: Die"));
			}
			#endregion
		}
#endif
		#endregion
}
}
