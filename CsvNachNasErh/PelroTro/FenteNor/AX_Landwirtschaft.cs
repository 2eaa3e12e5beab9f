/*
 * Models an agricultural land-use object with object type 43001, read from NAS XML. From its
 * vegetation key it derives the NRW use key, the layer name, the symbol numbers and the label
 * texts. The XmlReader constructor creates the vegetationsmerkmal attribute first. Then
 * ReadXmlNodes hands each child element to AnalyseXML, which fills the key or an optional name, or
 * passes other elements to the base class. Both attributes go into _AlleAttribute, and Write_XML
 * emits the object again. The nested NUnit fixture checks that reading and then writing reproduces
 * the input text exactly.
 */
using System;
using System.Text;
using NUnit.Framework;
using System.Xml;

namespace PelroTro.FenteNor
{
	/// <summary>
	/// Objektarten, die zum gesetzlich festgelegten Katalog des Liegenschaftskatasters gehören
	/// </summary>
	public sealed class AX_Landwirtschaft : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
	{
		/// <summary>
		/// Every constructor path creates this in Initialize, so it is not null after construction.
		/// Until an element sets it, its key is the four-space default.
		/// </summary>
		public AX_Vegetationsmerkmal_Landwirtschaft vegetationsmerkmal;
		/// <summary>
		/// Stays null unless a name element was read, which is why every getter and Write_XML
		/// checks it first.
		/// </summary>
		public FM_NAS_StringAttribut name;
		
		public AX_Landwirtschaft()
			:this(true)
		{
		}
		public AX_Landwirtschaft(bool Leer)
			:base(Leer)
		{
			this.Initialize();
		}

		/// <summary>
		/// Erstellt eine Klasse AX_Landwirtschaft aus einem XmlReader.
		/// </summary>
		public AX_Landwirtschaft(XmlReader xmlR)
			:base(false)
		{
			// Must run before ReadXmlNodes, because AnalyseXML writes into
			// vegetationsmerkmal.Schlüssel and would throw a NullReferenceException if the field
			// were still null.
			this.Initialize();

			this.ReadXmlNodes("AX_Landwirtschaft", xmlR);
		}
		
		/// <summary>
		/// Adds the attribute to _AlleAttribute at once, so it belongs to the collection even when
		/// the input has no vegetationsmerkmal element.
		/// </summary>
		void Initialize()
		{
			vegetationsmerkmal = new AX_Vegetationsmerkmal_Landwirtschaft();
			_AlleAttribute.Add(vegetationsmerkmal);
		}

		/// <summary>
		/// Handles one child element at the reader's position. The key text replaces the default
		/// key on the existing attribute, while name creates a new string attribute labelled NAM. A
		/// second name element would replace the field and add another entry to _AlleAttribute.
		/// </summary>
		public override void AnalyseXML(XmlReader xmlR)
		{
			string Name= xmlR.LocalName;
			switch (Name) {
				case "vegetationsmerkmal":
					vegetationsmerkmal.Schlüssel = xmlR.ReadElementContentAsString();
					break;
				case "name":
					this.name = new FM_NAS_StringAttribut(xmlR, "NAM");
					_AlleAttribute.Add(name);
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}


		/// <summary>
		/// Fixed object type code, also used as the prefix of the log messages below.
		/// </summary>
		public override string Objektart
		{
			get {
				return "43001";
			}
		}


		public override string Objekt_Kurzbezeichnung
		{
			get {
				return "";
			}
		}

		/// <summary>
		/// Extends the base layer name with the key and its layer description. For example, a base
		/// of L and key 1030 gives L_1030_ followed by BeschreibungFürLayername.
		/// </summary>
		public override string LayerRing
		{
			get {
				String Layer = base.LayerRing;

				if (this.vegetationsmerkmal != null) {
					Layer += "_" + vegetationsmerkmal.Schlüssel + "_" + this.vegetationsmerkmal.BeschreibungFürLayername;
				}

				return Layer;
			}
		}


		public override string NutzungsartAllgemein
		{
			get {
				return "Landwirtschaft";
			}
		}


		/// <summary>
		/// Returns the name text, or null when no name was read.
		/// </summary>
		public override string NutzungsartZusatz
		{
			get {
				string Beschreibung = null;

				if ( this.name != null) {
					Beschreibung = name.Text;
				}

				return Beschreibung;
			}
		}

		/// <summary>
		/// Writes the backing field as well as returning it. It starts from the general text
		/// Landwirtschaft and is then replaced by the key's description, which happens on each call
		/// because the constructors always create the attribute.
		/// </summary>
		public override string NutzungsartNRWBeschreibung
		{
			get {
				this._NutzungsartNRWBeschreibung = this.NutzungsartAllgemein;

				if ( this.vegetationsmerkmal != null) {
					this._NutzungsartNRWBeschreibung = vegetationsmerkmal.Beschreibung;
				}

				return this._NutzungsartNRWBeschreibung;
			}
		}


		/// <summary>
		/// Starts from 31000 and maps each of the thirteen listed vegetation keys to its NRW key;
		/// for example, 1030 gives 31300 and 1200 gives 31600. Any other key, including the
		/// four-space default, keeps 31000 and is reported through ReportUnbehandelteNAS_Tags. As a
		/// side effect it also overwrites _NutzungsartNRWBeschreibung with the key's description.
		/// </summary>
		public override string NutzungsartNRWSchlüssel
		{
			get {
				this._NutzungsartNRWSchlüssel = "31000";

				if (this.vegetationsmerkmal != null) {
					String VEG = vegetationsmerkmal.Schlüssel;
					this._NutzungsartNRWBeschreibung = vegetationsmerkmal.Beschreibung;
					if (VEG == "1010") {//Ackerland
						this._NutzungsartNRWSchlüssel = "31100";
					}
					else if (VEG == "1011") {//Streuobstacker
						this._NutzungsartNRWSchlüssel = "31110";
					}
					else if (VEG == "1012") {//Hopfen
						this._NutzungsartNRWSchlüssel = "31120";
					}
					else if (VEG == "1013") {//Spargel
						this._NutzungsartNRWSchlüssel = "31130";
					}
					else if (VEG == "1020") {//Grünland
						this._NutzungsartNRWSchlüssel = "31200";
					}
					else if (VEG == "1021") {//Streuobstwiese
						this._NutzungsartNRWSchlüssel = "31210";
					}
					else if (VEG == "1030") {//Gartenland
						this._NutzungsartNRWSchlüssel = "31300";
					}
					else if (VEG == "1031") {//Baumschule
						this._NutzungsartNRWSchlüssel = "31310";
					}
					else if (VEG == "1040") {//Weingarten
						this._NutzungsartNRWSchlüssel = "31400";
					}
					else if (VEG == "1050") {//Obstplantage
						this._NutzungsartNRWSchlüssel = "31500";
					}
					else if (VEG == "1051") {//Obstbaumplantage
						this._NutzungsartNRWSchlüssel = "31510";
					}
					else if (VEG == "1052") {//Obststrauchplantage
						this._NutzungsartNRWSchlüssel = "31520";
					}
					else if (VEG == "1200") {//Brachland
						this._NutzungsartNRWSchlüssel = "31600";
					}
					else {
						NAS_Utility.ReportUnbehandelteNAS_Tags(this.Objektart + " VEG:" + VEG +"!");
					}
				}

				return this._NutzungsartNRWSchlüssel;
			}
		}


		/// <summary>
		/// Always LW, whatever the vegetation key is.
		/// </summary>
		public override string NutzungsartSNSchlüssel
		{
			get {
				this._NutzungsartSNSchlüssel = "LW";

				return this._NutzungsartSNSchlüssel;
			}
		}


		/// <summary>
		/// Each nesting level adds one tab. The child order (base data, then vegetationsmerkmal,
		/// then name) is the order the round-trip test expects.
		/// </summary>
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine(tabs + "<AX_Landwirtschaft gml:id=\"" + this.id + "\">");

			base.Write_XML(xml_out, tabs + "\t");

			if (this.vegetationsmerkmal != null) {
				// The key element is skipped when IsSchlüssel reports false, so the attribute can
				// exist without being written.
				if (this.vegetationsmerkmal.IsSchlüssel) {
					this.vegetationsmerkmal.Write_XML(xml_out, tabs + "\t");
				}
			}

			if (this.name != null) {
				this.name.Write_XML(xml_out, tabs + "\t");
			}

			xml_out.AppendLine(tabs + "</AX_Landwirtschaft>");
		}


		//3411 Gras X,Y
		//3413 GebrauchsrasenX,Y
		//3441 Streuobstwiese X,Y
		//3440 Streuobstacker X,(Y)
		//3442 Hopfen
		//3444 Spargel
		//3421 GartenlandX,Y
		//3446 BaumschuleX,Y
		//3448 Weinreben
		//3450 BaumplantageX,Y
		//3452 BaumplantageX,Y
		//3454 Plantage
		//3460 Gehoelz
		//3461 Strauch
		//3462 Baum und Strauch
		//3405 SchilfXY
		//3406 Schilf X,Y
		//1409 Landwirtschaft L?
		//2512 Weg4 L?
		//2515 Ackerrand L?
		public override FM_ALKIS_SignaturNummern PosSignatur
		{
			// Starts from area symbol 1409 and line symbol 2515, and the switch only runs when
			// IsSchlüssel is true. Most keys add a point symbol with positioning rule 1104; 1020
			// and 1030 use 1100 instead. Key 1200 swaps the area symbol to 1404, and the
			// four-space default keeps the start values. For 1020 and 1040 the point symbol gets
			// the RP prefix when AA_Objekt.IsRP is set. An unknown key is logged with its spaces
			// shown as x.
			get {
				FM_ALKIS_SignaturNummern Objektsignatur = new FM_ALKIS_SignaturNummern();

				Objektsignatur.FlächenSignaturName = "1409";
				Objektsignatur.LinienSignaturName = "2515";

				if (this.vegetationsmerkmal.IsSchlüssel) {
					AX_Vegetationsmerkmal_Landwirtschaft Veg = this.vegetationsmerkmal;
					switch (Veg.Schlüssel) {
						case "1010":
							Objektsignatur.FlächenSignaturName = "1409";
							Objektsignatur.LinienSignaturName = "2515";
							break;
						case "1011":
							Objektsignatur.PunktSignaturName = "3440";
							Objektsignatur.PositionierungsregelFläche = "1104";
							break;
						case "1012":
							Objektsignatur.PunktSignaturName = "3442";
							Objektsignatur.PositionierungsregelFläche = "1104";
							break;
						case "1013":
							Objektsignatur.PunktSignaturName = "3444";
							Objektsignatur.PositionierungsregelFläche = "1104";
							break;
						case "1020":
							if (AA_Objekt.IsRP) {
								Objektsignatur.PunktSignaturName = "RP3413";
							} else {
								Objektsignatur.PunktSignaturName = "3413";
							}
							Objektsignatur.PositionierungsregelFläche = "1100";
							break;
						case "1021":
							Objektsignatur.PunktSignaturName = "3441";
							Objektsignatur.PositionierungsregelFläche = "1104";
							break;
						case "1030":
							Objektsignatur.PunktSignaturName = "3421";
							Objektsignatur.PositionierungsregelFläche = "1100";
							break;
						case "1031":
							Objektsignatur.PunktSignaturName = "3446";
							Objektsignatur.PositionierungsregelFläche = "1104";
							break;
						case "1040":
							if (AA_Objekt.IsRP) {
							Objektsignatur.PunktSignaturName = "RP3448";
							} else {
								Objektsignatur.PunktSignaturName = "3448";
							}
							Objektsignatur.PositionierungsregelFläche = "1104";
							break;
						case "1050":
							Objektsignatur.PunktSignaturName = "3450";
							Objektsignatur.PositionierungsregelFläche = "1104";
							break;
						case "1051":
							Objektsignatur.PunktSignaturName = "3452";
							Objektsignatur.PositionierungsregelFläche = "1104";
							break;
						case "1052":
							Objektsignatur.PunktSignaturName = "3454";
							Objektsignatur.PositionierungsregelFläche = "1104";
							break;
						case "1200":
							Objektsignatur.FlächenSignaturName = "1404";
							Objektsignatur.LinienSignaturName = "2515";
							break;
						case "    ":
							break;
						default:
							NAS_Utility.ReportErrorMessages(this.id + " Keine Signatur ermittelbar! " + this.Objektart + " Pos-VEG:" + Veg.Schlüssel.Replace(" ", "x") + " " + Veg.Beschreibung);
							break;
					}
				}

				return Objektsignatur;
			}
		}

		/// <summary>
		/// Einfügeregel mit default-Wert
		/// 3411 Gras X,Y
		/// 3413 GebrauchsrasenX,Y
		/// 3441 Streuobstwiese X,Y
		/// 3440 Streuobstacker X,(Y)
		/// 3442 Hopfen
		/// 3444 Spargel
		/// 3421 GartenlandX,Y
		/// 3446 BaumschuleX,Y
		/// 3448 Weinreben
		/// 3450 BaumplantageX,Y
		/// 3452 BaumplantageX,Y
		/// 3454 Plantage
		/// 3460 Gehoelz
		/// 3461 Strauch
		/// 3462 Baum und Strauch
		/// 3405 SchilfXY
		/// 3406 Schilf X,Y
		/// 1409 Landwirtschaft L?
		/// 2512 Weg4 L?
		/// 2515 Ackerrand L?
		/// </summary>
		public override PPO_Signatur GetPpoSignatur(string Art)
		{
			// Only the Art value VEG fills the result; any other Art returns an empty
			// PPO_Signatur. Here the RP prefix applies to keys 1012, 1020, 1021, 1040 and 1051.
			// Keys 1010 and 1200 have no case, so they reach the default branch and are logged as
			// undefined.
			PPO_Signatur objektSignatur = new PPO_Signatur();

			// Placeholder, so the catch message still has a value when the failure happens before
			// the key is read.
			string VEG = "undef.";
			// Any exception is logged with the object type, key and id instead of propagating, and
			// the partly filled signature is still returned.
			try {
				if (Art == "VEG") {
					VEG = this.vegetationsmerkmal.Schlüssel;
					switch (VEG) {
						case "1011":
							objektSignatur.Signatur = "3440";
							objektSignatur.Positionierungsregel = "1104";
							break;
						case "1012":
							if (AA_Objekt.IsRP) {
								objektSignatur.Signatur = "RP3442";
							} else {
								objektSignatur.Signatur = "3442";
							}
							objektSignatur.Positionierungsregel = "1104";
							break;
						case "1013":
							objektSignatur.Signatur = "3444";
							objektSignatur.Positionierungsregel = "1104";
							break;
						case "1020":
							if (AA_Objekt.IsRP) {
								objektSignatur.Signatur = "RP3413";
							} else {
								objektSignatur.Signatur = "3413";
							}
							objektSignatur.Positionierungsregel = "1100";
							break;
						case "1021":
							if (AA_Objekt.IsRP) {
								objektSignatur.Signatur = "RP3441";
							} else {
								objektSignatur.Signatur = "3441";
							}
							objektSignatur.Positionierungsregel = "1104";
							break;
						case "1030":
							objektSignatur.Signatur = "3421";
							objektSignatur.Positionierungsregel = "1100";
							break;
						case "1031":
							objektSignatur.Signatur = "3446";
							objektSignatur.Positionierungsregel = "1104";
							break;
						case "1040":
							if (AA_Objekt.IsRP) {
								objektSignatur.Signatur = "RP3448";
							} else {
								objektSignatur.Signatur = "3448";
							}
							objektSignatur.Positionierungsregel = "1104";
							break;
						case "1050":
							objektSignatur.Signatur = "3450";
							objektSignatur.Positionierungsregel = "1104";
							break;
						case "1051":
							if (AA_Objekt.IsRP) {
								objektSignatur.Signatur = "RP3452";
							} else {
								objektSignatur.Signatur = "3452";
							}
							objektSignatur.Positionierungsregel = "1104";
							break;
						case "1052":
							objektSignatur.Signatur = "3454";
							objektSignatur.Positionierungsregel = "1104";
							break;
						// The four-space default key yields an empty signature with no log entry.
						case "    ":
							break;
						default:
							NAS_Utility.ReportMessages("FenteNor", LogEventType.Error, "Signatur nicht definiert. " + this.Objektart + " Ppo-VEG:" + VEG + "! id:" + this.id);
							break;
					}
				}
			} catch (Exception ex) {
				NAS_Utility.ReportUnbehandelteNAS_Tags(this.Objektart + " Ppo-VEG:" + VEG.ToString() + "! id:" + this.id + "\r\n" + ex.ToString());
			}

			return objektSignatur;
		}


		public override PTO_Signatur GetPtoSignatur(string Art)
		{
			// The label signature defaults to 4100. For VEG the text is the description of the
			// attribute found under the short label VEG, and the explicit cast throws if that
			// attribute has another type. NAM uses 4208 with the name text. Any other Art copies
			// only the base class's signature number, not its text.
			PTO_Signatur signaturDef = new PTO_Signatur();

			signaturDef.Signatur = "4100";

			switch (Art)
			{
				case "VEG":
					signaturDef.Signatur = "4100";
					FM_NAS_SchlüsselWerte Liegenschaft = (FM_NAS_SchlüsselWerte) this.GetAttributByKurzbezeichnung("VEG");
					if (Liegenschaft != null) {
						signaturDef.Schriftinhalt = Liegenschaft.Beschreibung;
					}
					break;
				case "NAM":
					signaturDef.Signatur = "4208";
					if (this.name != null) {
						signaturDef.Schriftinhalt = this.name.Text;
					}
					break;
				default:
					signaturDef.Signatur = base.GetPtoSignatur(Art).Signatur;
					break;
			}

			return signaturDef;
		}

		/// <summary>
		/// Round-trip tests: each one builds an object from a fixed GML fragment and compares the
		/// written XML with that same text.
		/// </summary>
		[TestFixtureAttribute]
		public sealed class AX_LandwirtschaftTests: AssertionHelper
		{
			AX_Landwirtschaft AX_Landwirtschaft;
			String Eingabe;
			StringBuilder xml_out;
			String Zeile1_Input;
			String Zeile1_Output;

			[SetUp]
			public void Init()
			{
				// Runs before every test, so a value another test left in NortaZa.XanaDu does not
				// carry over.
				NortaZa.XanaDu = false;
			}

			public void InitReader()
			{
				// The input's first line declares the gml namespace so the reader can resolve the
				// prefixes. The expected output leaves it out because Write_XML writes only the
				// gml:id attribute.
				this.Zeile1_Input = "<AX_Landwirtschaft gml:id=\"DENW32AL0000s4WT\" xmlns:gml=\"http://www.gml\">\r\n";
				this.Zeile1_Output = "<AX_Landwirtschaft gml:id=\"DENW32AL0000s4WT\">\r\n";
				this.Eingabe = GetEingabe();
				// Joining the opening line and the body gives the reader one complete element.
				this.AX_Landwirtschaft = new AX_Landwirtschaft(FM_AA_XmlBase.CreateReader(Zeile1_Input + this.Eingabe));
				this.xml_out = new StringBuilder();
			}

			/// <summary>
			/// Body of the test object, in order: identifier, lifetime, two model types, occasion,
			/// and a single three-point ring made of three curves, then key 1030 and a name. Tabs
			/// and line breaks must match the writer's output exactly, since the comparison is
			/// plain text.
			/// </summary>
			String GetEingabe()
			{
				String Input = "\t<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DENW32AL0000s4WT</gml:identifier>\r\n";
				Input += "\t<lebenszeitintervall>\r\n";
				Input += "\t\t<AA_Lebenszeitintervall>\r\n";
				Input += "\t\t\t<beginnt>2013-11-03T08:49:57Z</beginnt>\r\n";
				Input += "\t\t</AA_Lebenszeitintervall>\r\n";
				Input += "\t</lebenszeitintervall>\r\n";
				Input += "\t<modellart>\r\n";
				Input += "\t\t<AA_Modellart>\r\n";
				Input += "\t\t\t<advStandardModell>DLKM</advStandardModell>\r\n";
				Input += "\t\t</AA_Modellart>\r\n";
				Input += "\t</modellart>\r\n";
				Input += "\t<modellart>\r\n";
				Input += "\t\t<AA_Modellart>\r\n";
				Input += "\t\t\t<sonstigesModell>NWABK</sonstigesModell>\r\n";
				Input += "\t\t</AA_Modellart>\r\n";
				Input += "\t</modellart>\r\n";
				Input += "\t<anlass>000000</anlass>\r\n";
				Input += "\t<position>\r\n";
				Input += "\t\t<gml:Surface gml:id=\"AXB3\" srsName=\"urn:adv:crs:ETRS89_UTM32\">\r\n";
				Input += "\t\t\t<gml:patches>\r\n";
				Input += "\t\t\t\t<gml:PolygonPatch>\r\n";
				Input += "\t\t\t\t\t<gml:exterior>\r\n";
				Input += "\t\t\t\t\t\t<gml:Ring>\r\n";
				Input += "\t\t\t\t\t\t\t<gml:curveMember>\r\n";
				Input += "\t\t\t\t\t\t\t\t<gml:Curve gml:id=\"AXB4\">\r\n";
				Input += "\t\t\t\t\t\t\t\t\t<gml:segments>\r\n";
				Input += "\t\t\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
				Input += "\t\t\t\t\t\t\t\t\t\t\t<gml:posList>329601.582 5660672.175 329605.183 5660672.070</gml:posList>\r\n";
				Input += "\t\t\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
				Input += "\t\t\t\t\t\t\t\t\t</gml:segments>\r\n";
				Input += "\t\t\t\t\t\t\t\t</gml:Curve>\r\n";
				Input += "\t\t\t\t\t\t\t</gml:curveMember>\r\n";
				Input += "\t\t\t\t\t\t\t<gml:curveMember>\r\n";
				Input += "\t\t\t\t\t\t\t\t<gml:Curve gml:id=\"AXB5\">\r\n";
				Input += "\t\t\t\t\t\t\t\t\t<gml:segments>\r\n";
				Input += "\t\t\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
				Input += "\t\t\t\t\t\t\t\t\t\t\t<gml:posList>329605.183 5660672.070 329605.183 5660672.380</gml:posList>\r\n";
				Input += "\t\t\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
				Input += "\t\t\t\t\t\t\t\t\t</gml:segments>\r\n";
				Input += "\t\t\t\t\t\t\t\t</gml:Curve>\r\n";
				Input += "\t\t\t\t\t\t\t</gml:curveMember>\r\n";
				Input += "\t\t\t\t\t\t\t<gml:curveMember>\r\n";
				Input += "\t\t\t\t\t\t\t\t<gml:Curve gml:id=\"AXB6\">\r\n";
				Input += "\t\t\t\t\t\t\t\t\t<gml:segments>\r\n";
				Input += "\t\t\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
				Input += "\t\t\t\t\t\t\t\t\t\t\t<gml:posList>329605.183 5660672.380 329601.582 5660672.175</gml:posList>\r\n";
				Input += "\t\t\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
				Input += "\t\t\t\t\t\t\t\t\t</gml:segments>\r\n";
				Input += "\t\t\t\t\t\t\t\t</gml:Curve>\r\n";
				Input += "\t\t\t\t\t\t\t</gml:curveMember>\r\n";
				Input += "\t\t\t\t\t\t</gml:Ring>\r\n";
				Input += "\t\t\t\t\t</gml:exterior>\r\n";
				Input += "\t\t\t\t</gml:PolygonPatch>\r\n";
				Input += "\t\t\t</gml:patches>\r\n";
				Input += "\t\t</gml:Surface>\r\n";
				Input += "\t</position>\r\n";
				// Key 1030 is listed as Gartenland and leads to NRW key 31300 and point symbol
				// 3421.
				Input += "\t<vegetationsmerkmal>1030</vegetationsmerkmal>\r\n";
				Input += "\t<name>Landwirtschaft</name>\r\n";
				Input += "</AX_Landwirtschaft>\r\n";
				return Input;
			}

			[TestAttribute]
			public void Reader_WriteXml()
			{
				this.InitReader();

				this.AX_Landwirtschaft.Write_XML(this.xml_out, "");
				// Passes only if every element is written back in the same order, spelling and
				// indentation as it was read.
				Expect(this.xml_out.ToString(), Is.EqualTo(this.Zeile1_Output + Eingabe));
			}

			[TestAttribute]
			public void Reader_ErzFehlPräs()
			{
				this.InitReader();

				// Expects ErzeugeFehlendePräsentationsobjekte to leave the written XML unchanged
				// for this input.
				this.AX_Landwirtschaft.ErzeugeFehlendePräsentationsobjekte();
				this.AX_Landwirtschaft.Write_XML(this.xml_out, "");
				Expect(this.xml_out.ToString(), Is.EqualTo(this.Zeile1_Output + Eingabe));
			}

			[TestAttribute]
			public void Reader_FindePunktInPolyg()
			{
				this.InitReader();
				Console.WriteLine("Nach InitRead");
				// The point found inside the polygon is only printed; the assertion checks that
				// the search does not change the XML output.
				SimplePoint PunktIPolygon = this.AX_Landwirtschaft.Position.Surface.FindPunktInPolygon();
				this.AX_Landwirtschaft.Write_XML(this.xml_out, "");
				Console.WriteLine("Nach WriteXml " + PunktIPolygon.Rechts.ToString());
				Expect(this.xml_out.ToString(), Is.EqualTo(this.Zeile1_Output + Eingabe));
			}
		}
	}
}
