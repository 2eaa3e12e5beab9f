#region Using-Direktiven

using System;
using System.IO;
using System.Xml;
using System.Text;
using System.Collections;
using System.Collections.Generic;

using NUnit.Framework;



#endregion

namespace PelroTro.FenteNor{
	/// <summary>
	/// AX_Flurstueck wird herangezogen, um Liegenschaftskataster-Objekte zu beschreiben, deren Merkmale über ihre Sollgeometrie hinausgehen. Es enthält die Kernmerkmale des Liegenschaftskatasters,
	///  die für Flurstücke grundsätzlich von Bedeutung sind.
	/// Merkmale, die für bestimmte Flurstücke nicht von Bedeutung sind, können für ein bestimmtes Flurstück sachgerecht im Normalfall durch ihr nicht zutreffen/Nicht vorhanden abgebildet werden.
	/// Ausnahmen von dieser Regel sollen nur nach Abstimmung auf Bundesebene zwischen AdV, BMI, BMF, (BearbFdb) und VDP vorgenommen werden, soweit sie nicht dem Anwendungsbereich ausschließlich für Länder zuzurechnen sind.
	/// AX_Flurstück nach Abstimmung durch ableitende Klasse persistierend
	/// (WB-Anmerkung: Die Normen schreiben außerdem vor, dass das AX_Flurstück bis auf weitere präzisierende Vorfestlegungen im Rahmen der Ländervereinbarungen nicht mit einer Punktbeziehung zu versehen sind.
	/// Da das AX_Flurstueck nach der Grunddatenvereinbarung kein fachlicher Aggregationsbegriff ist, weil in der Realwelt in abgeschlossenen Entstehungsverfahren weder ein fachlicher Zusammenfassungsbegriff noch mehrgliedrige Flurstücke vorkommen, soll es in der Regel mit einem Flurstücks-Polygon und einem (bei der Entstehung des Flurstücks bzw. des Aggregationsobjekts erzeugten) Ordnungszahl-Punkt auskommen.)
	/// </summary>
	public sealed class AX_Flurstueck : AX_Flurstueck_Kerndaten, IAX_Flurstueck
	{
		public IFM_NAS_Relation möglicheNutzungsart {get; set;}
		public Dictionary<string, double> NutzungsartFlächen {get; set;}
		
		#region deklaration
			// gemarkung {get; set;} ist in AX_Flurstueck_Kerndaten und flurstuecksfolge(was ist das ÜBERHAUPT) in AX_Flurstueck
			// Beschreibung Testflurstück:	KAATSHEUVEL, HBKG-Bez 214, Flur 16 (639.17), 	Flurstücksnummer: 1359, 	Kennzeichen: G1581600016F0002_1359 	Fläche: 745 m2 	abwRechtszustand=
			// <xxx:AX_Flurstueck gml:id="DENW017500004Q8N">
			//   <xxx:zustaendigeStelle>
			//     <xxx:AX_Dienststelle_Schluessel>
			//      <xxx:stelle>080301</xxx:stelle>
			//      <xxx:stellenart>1500</xxx:stellenart>
			//     </xxx:AX_Dienststelle_Schluessel>
			//   </xxx:zustaendigeStelle>
			// (weitere Dienststellen siehe 'example' oder '26_Planwerk_DigitalFt 17.09 - ohne 5700 öbuT -nur mit PP')
			//  <xxx:istGebucht xlink:href="DENW410000684862"/>
			//  <xxx:weistAuf xlink:href="17_00000024933.xml#DENW51088000iDE2"/>
			//  <xxx:gehoertAnteiligZu>
			//   <xxx:AX_GebaeudeFlurstueckAnteilZGO_BauwerkFlurstueckAnteilZBO>
			//    <xxx:anteilAmGebaeude uom="urn:adv:uom:m2">743.48</xxx:anteilAmGebaeude>
			//    <xxx:istTeilVon xlink:href="GML/17/KAATSHEUVEL/DENW51900001sCPd.xml#DENW51900001sCPd"/>
			//   </xxx:AX_GebaeudeFlurstueckAnteilZGO_BauwerkFlurstueckAnteilZBO>
			//  </xxx:gehoertAnteiligZu>
			//  <xxx:gehoertAnteiligZu>
			//   <xxx:AX_GebaeudeFlurstueckAnteilZGO_BauwerkFlurstueckAnteilZBO>
			//    <xxx:anteilAmGebaeude uom="urn:adv:uom:m2">3.64</xxx:anteilAmGebaeude>
			//    <xxx:istTeilVon xlink:href="GML/17/KAATSHEUVEL/DENW51900001pVge.xml#DENW51900001pVge"/>
			//   </xxx:AX_GebaeudeFlurstueckAnteilZGO_BauwerkFlurstueckAnteilZBO>
			//  </xxx:gehoertAnteiligZu>
			//  <xxx:beziehtSichAufFlurstueck xlink:href="DENW121100000cgp"/>
			//  <xxx:hatBeziehungZu xlink:href="GML/17/KAATSHEUVEL/DENW51908344e9K0.xml#DENW51908344e9K0"/>
			// </xxx:AX_Flurstueck>
		public SortedList<string, AX_Dienststelle_Schluessel> zustaendigeStelle;
		public IFM_NAS_Relation istGebucht;		// 0 .. 1 Buchungsstelle
		public IFM_NAS_Relation zeigtAuf;		// * Objekt des Basis- oder Zusatzmodells
		public IFM_NAS_Relation weistAuf;		// 0..1 Objekt des Basis- oder Zusatzmodells
		public IFM_NAS_Relation gehoertAnteiligZu;	// * AX_GebaeudeFlurstueckAnteilZGO_BauwerkFlurstueckAnteilZBO		anteilAmGebaeude als Attribut und istTeilVon/Href (nur wenn nicht alleiniger Eigentümer = abweichenderRechtszustand)
		public IFM_NAS_Relation beziehtSichAufFlurstueck;	// * AX_Flurstueck (bei Baulast-Flurstück)
		public IFM_NAS_Relation hatBeziehungZu;		// * AA_SemantischeBeziehung  					(bei AP-'Beziehungen')
		#endregion deklaration

		private string _BasisLayer;

		#region Konstruktoren
		public AX_Flurstueck() : this(true) { }
		
		public AX_Flurstueck(bool Leer) : base(Leer) {
			Initialize();
		}
		
		public AX_Flurstueck(XmlNode xmlN) : this(false) {
			this.ReadXmlNodes("AX_Flurstueck", xmlN);
		}
		private void Initialize(){
			// die möglichen Relations initialisieren
			this.istGebucht		= base.GetFM_NAS_Relation("istGebucht");
			this.zeigtAuf 		= base.GetFM_NAS_Relation("zeigtAuf");
			this.weistAuf 		= base.GetFM_NAS_Relation("weistAuf");
			this.gehoertAnteiligZu= base.GetFM_NAS_Relation("gehoertAnteiligZu");
			this.beziehtSichAufFlurstueck= base.GetFM_NAS_Relation("beziehtSichAufFlurstueck");
			this.hatBeziehungZu= base.GetFM_NAS_Relation("hatBeziehungZu");
			this.möglicheNutzungsart= base.GetFM_NAS_Relation("möglicheNutzungsart");
			this.NutzungsartFlächen=new Dictionary<string, double>();
		}
		#endregion Konstruktoren
		
		
		//------------------------------------------------
		/// <summary>
		/// Analyisert aus der übergebenen XmlNode der Reihe nach alle Attribute der Basisklasse (die einzelnen AnalyseXML-Aufrufe sind in deren Analyse-Methode).
		/// Dann gehen wir von unten über die Klassenstruktur nach oben durchs Vererbungsbaum, bis diese AnalyseXML-Funktion selbst übereinstimmt.
		/// Anschließend werden die Items der xmlNode analysiert und an die jeweilige Klasse gegeben.
		/// </summary>
		/// <param name="xmlNN">Die zu analysierende Node</param>
		public override void AnalyseXML(XmlNode xmlNN){
			switch (xmlNN.LocalName) {
				case "zustaendigeStelle":	// zustaendigeStelle
					AX_Dienststelle_Schluessel schl = new AX_Dienststelle_Schluessel(xmlNN, "ZST");
					if(zustaendigeStelle==null){
						zustaendigeStelle = new SortedList<string, AX_Dienststelle_Schluessel>();
					}
					zustaendigeStelle.Add(schl.GesamtSchlüssel, schl);
					_AlleAttribute.Add(schl);
					break;
				case "flurstuecksfolge":	// flurstuecksfolge
					flurstuecksfolge = new FM_NAS_StringAttribut (xmlNN, "FSF");
					_AlleAttribute.Add(flurstuecksfolge);
					break;

				case "istGebucht":	// istGebucht - besteht aus einem Attribut und einer href
					istGebucht.Read_NAS_Relations(xmlNN);
					break;
				case "zeigtAuf":	// zeigtAuf - besteht aus Realation
					zeigtAuf.Read_NAS_Relations(xmlNN);
					break;
				case "weistAuf":	// weistAuf - besteht auch Realation
					weistAuf.Read_NAS_Relations(xmlNN);
					break;
				case "gehoertAnteiligZu":	// gehoertAnteiligZu
					gehoertAnteiligZu.Read_NAS_Relations(xmlNN);
					break;
				case "beziehtSichAufFlurstueck":	//beziehtSichAufFlurstueck
					beziehtSichAufFlurstueck.Read_NAS_Relations(xmlNN);
					break;
				case "hatBeziehungZu":	// hatBeziehungZu
					hatBeziehungZu.Read_NAS_Relations(xmlNN);
					break;
					
				// Keine weitere bestimmte Unterklasse gefunden, kein Grund für Fehlermeldung.
				// Die Oberklasse soll noch weiter analysieren.
				default:
					base.AnalyseXML(xmlNN);
					return;
			}
		}
		#region Standardmethoden
		#region NAS-Methoden
		private string _Objektart()   {
			return "11001";
		}
		private string _Objekt_Kurzbezeichnung(){
			return "Flurstück";
		}
		public override string Objektart{
			get {
				return _Objektart();
			}
		}
		public override string Objekt_Kurzbezeichnung{
			get {
				return _Objekt_Kurzbezeichnung();
			}
		}

		//------------------------------------------------
		/// <summary>
		/// Ermittelt das Buchungsstellenobjekt dass das Flurstück gemäß istGebucht buchen muss.
		/// </summary>
		public AX_Buchungsstelle Buchungsstelle{
			get {
				AX_Buchungsstelle _Rueckgabe = null;
				foreach (AX_Buchungsstelle BSO in this.istGebucht.Objekte){
					_Rueckgabe = BSO;
					break;
				}
				return _Rueckgabe;
			}
		}

		//------------------------------------------------
		/// <summary>
		/// Ermittelt, ob das Flurstück buchen muss.
		/// </summary>
		public bool IsBuchungsStelle {
			get {
				return istGebucht.IsObjekt;
			}
		}
		//------------------------------------------------
		/// <summary>
		/// Ermittelt die aktuellen Signaturen die für die übergebene Art in Frage kommen.
		/// </summary>
		/// <param name="Art">Kennung für die Art der Signatur</param>
		/// <returns>Die Signatur in der Struktur der LPO</returns>
		public override LPO_Signatur GetLPOSignatur(string Art){
			LPO_Signatur _Rueckgabe = new LPO_Signatur();
			switch (Art){
				case "Pfeil":
					bool AbwRecht = false;
					if(_abweichenderRechtszustand != null){
						AbwRecht = _abweichenderRechtszustand.Wert;
					}
					if(AbwRecht){
						_Rueckgabe.Signatur = "2005";
					}else{
						_Rueckgabe.Signatur = "2004";
					}
					break;
			}
			return _Rueckgabe;
		}

		//------------------------------------------------
		/// <summary>
		/// PosSignatur gibt - umgesetzt auf dieses Objekt - an, wie die Grenze dargestellt werden soll. Andere Signaturen werden ggf separat behandelt.
		/// </summary>
		public override FM_ALKIS_SignaturNummern PosSignatur{
			get{
				FM_ALKIS_SignaturNummern _Rueckgabe = new FM_ALKIS_SignaturNummern();
				if(_abweichenderRechtszustand != null){
					FM_NAS_BooleanAttribut zwAbw = _abweichenderRechtszustand;
					if(zwAbw.Wert){
						_Rueckgabe.FlächenSignaturName = "1003";
						_Rueckgabe.LinienSignaturName = "2029";
					}else{
						_Rueckgabe.LinienSignaturName = "2028";
					}
				}else{
					_Rueckgabe.LinienSignaturName = "2028";
				}
				return _Rueckgabe;
			}
		}

		//------------------------------------------------
		/// <summary>
		/// Ermittelt die aktuellen Signaturen die für die übergebene Art in Frage kommen.
		/// </summary>
		/// <param name="Art">Kennung für die Art der Signatur</param>
		/// <returns>Die Signatur in der sehr einfachen Struktur der PTO</returns>
		public override PTO_Signatur GetPtoSignatur(string Art){
			PTO_Signatur _Rueckgabe = new PTO_Signatur();
			bool AbwRecht = false;
			if(_abweichenderRechtszustand != null){
				AbwRecht = AbweichenderRechtszustand;
			}
			if(!AbwRecht){
				_Rueckgabe.Signatur = "4111";
			}else{
				_Rueckgabe.Signatur = "4112";
			}
			
			//Setze default Schriftinhalt für den generischen Fall
			if(flurstuecksnummer.zaehler != null){
				_Rueckgabe.Schriftinhalt = flurstuecksnummer.zaehler.Text;
				if(flurstuecksnummer.nenner != null){
					_Rueckgabe.Schriftinhalt = _Rueckgabe.Schriftinhalt + "/" + flurstuecksnummer.nenner.Text;
				}
			}
			
			return _Rueckgabe;
		}
		public override string DefaultPtoArt{
			get{
				return "ZAE_NEN";
			}
		}
		public override PPO_Signatur GetPpoSignatur(string Art){
			PPO_Signatur _Rueckgabe = new PPO_Signatur();
			switch (Art){
				case "Haken":
					if(_abweichenderRechtszustand == null){
						_Rueckgabe.Signatur = "3010";
					}else{
						if(_abweichenderRechtszustand.Wert){
							_Rueckgabe.Signatur = "3011";
						}else{
							_Rueckgabe.Signatur = "3010";
						}
					}
					break;
				case "Fließpfeil":
					_Rueckgabe.Signatur = "3488";
					break;
			}
			return _Rueckgabe;
		}
		public override string LayerRing{
			get {
				string _Rueckgabe = Objektartengruppe + "_" + Objekt_Klassenname;
				if(AbweichenderRechtszustand){
					_Rueckgabe = _Rueckgabe	+ "_AbwRechtszustand";
				}
				_Rueckgabe = _Rueckgabe.Trim();
				_BasisLayer = _Rueckgabe;
				return _Rueckgabe;
			}
		}
		public override string LayerFläche{
			get{
				string _Rueckgabe = _BasisLayer;
				if(gemarkung != null){
					_Rueckgabe = _Rueckgabe + "_Gemarkung_" + gemarkung.GesamtSchlüssel;
				}
				if(flurnummer != null){
					_Rueckgabe = _Rueckgabe + "_Flur_" + flurnummer.Text;
				}
				_Rueckgabe += "_Fläche";
				return _Rueckgabe;
			}
		}
		//------------------------------------------------
		/// <summary>
		/// Prüft ob ein der Position entsprechender Punkt existiert. Sonst wird einer erzeugt.
		/// </summary>
		public override void ErzeugeFehlendePräsentationsobjekte(){
			try{
				if(this.MussPtoErzeugen()){
					IAP_PTO _AP_PTO = new AP_PTOExtra();
					_AP_PTO.art = "ZAE_NEN";
					SimplePoint sPosition = null;
					if(this.Position != null){
						if(this.Position.IsSurface){
							sPosition = this.Position.Surface.FindPunktInPolygon();
						}else{
							if(this.Position.IsMultiSurface){
								if(this.Position.MultiSurface.surfaceMember.Count > 0){
									sPosition = this.Position.MultiSurface.surfaceMember[0].FindPunktInPolygon();
								}else{
									Console.WriteLine("PELROTRO.FENTENOR.AX_FLURSTUECK.ERZEUGEFEHLENDEPRÄSENTATIONSOBJEKTE " + id + " In MultiSurface kein surfaceMember[0]");
								}
							}else{
								Console.WriteLine("PELROTRO.FENTENOR.AX_FLURSTUECK.ERZEUGEFEHLENDEPRÄSENTATIONSOBJEKTE " + id + " kein Surface oder MultiSurface");
							}
						}
					}else{
						Console.WriteLine("PELROTRO.FENTENOR.AX_FLURSTUECK.ERZEUGEFEHLENDEPRÄSENTATIONSOBJEKTE " + id + " keine Position");
					}
					_AP_PTO.SetzeRechtsHoch( sPosition.Rechts, sPosition.Hoch );
					_AP_PTO.dientZurDarstellungVon.Add(this.id, this);
					this.RegisterAP_PTO(_AP_PTO);
				}
			}
			catch(Exception e){
				Console.WriteLine("PELROTRO.FENTENOR.AX_FLURSTUECK.ERZEUGEFEHLENDEPRÄSENTATIONSOBJEKTE " + id + " \r\n" +  e.ToString() );
				return;
			}
		}
		//------------------------------------------------
		/// <summary>
		/// Fürt den übergebenen PTO-Punkt in die Liste der Texte ein.
		/// </summary>
		/// <param name="pto">Der einzufügende PTO</param>
		public override void RegisterAP_PTO(IAP_PTO pto){
			if(pto.art==FenteNor.AP_GPO._LeereArt){// wenn leere Art
				pto.art = "ZAE_NEN";
				ReportUnbehandelteNAS_Tags("Fehler in den Daten. Keine Kennung \"ZAE_NEN\" vorhanden.");
			}
			base.RegisterAP_PTO(pto);
		}
		//------------------------------------------------
		/// <summary>
		/// Prüft ob die AP_PTO-Objekte im System wie benötigt vorhanden sind.
		/// </summary>
		/// <returns>Ja, Wenn noch mindesten nein AP_PTO mit der Art "ZAE_NEN" und und der position benötigt wird.</returns>
		private bool MussPtoErzeugen(){
			bool _Rueckgabe;
			if(!this.Hat_AP_PTO){
				_Rueckgabe = true;
			}else{
				_Rueckgabe = true;
				foreach(IAP_PTO pto in this.AP_PTOs.Values){
					if(pto.art == "ZAE_NEN"){
						_Rueckgabe = false;
					}
				}
			}
			return _Rueckgabe;
		}
		#endregion NAS-Methoden
		#endregion Standardmethoden
		#region Tests_FlurstuecksInfo
		#if (DEBUG)
			
			// Testdaten für die Tests mit dieser Klasse
			[TestFixture]
			public sealed class AX_FlurstueckTests : AssertionHelper{
				AX_Flurstueck AX_FlurstueckNode;
				string Eingabe;
				StringBuilder xml_out;
				string Zeile1_Input;
				string Zeile1_Output;
				#region private
				[SetUp]
				public void Init(){
					NortaZa.XanaDu = false;
				}
				public void InitNode(){
					Zeile1_Input = "<AX_Flurstueck xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gml\" gml:id=\"DEBBAL680003HZG6\">\r\n";
					Zeile1_Output = "<AX_Flurstueck gml:id=\"DEBBAL680003HZG6\">\r\n";
					Eingabe = GetEingabe();
					XmlDocument x =new XmlDocument();
					x.Load(new StringReader(Zeile1_Input + Eingabe));
					AX_FlurstueckNode = new AX_Flurstueck(x.FirstChild);
					xml_out = new StringBuilder();
					return;
				}
				//^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^
				string GetEingabe() {
					string Eingabe = "	<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL680003HZG6</gml:identifier>\r\n";
					Eingabe += "	<lebenszeitintervall>\r\n";
					Eingabe += "		<AA_Lebenszeitintervall>\r\n";
					Eingabe += "			<beginnt>2013-01-31T04:33:53Z</beginnt>\r\n";
					Eingabe += "		</AA_Lebenszeitintervall>\r\n";
					Eingabe += "	</lebenszeitintervall>\r\n";
					Eingabe += "	<modellart>\r\n";
					Eingabe += "		<AA_Modellart>\r\n";
					Eingabe += "			<advStandardModell>DLKM</advStandardModell>\r\n";
					Eingabe += "		</AA_Modellart>\r\n";
					Eingabe += "	</modellart>\r\n";
					Eingabe += "	<anlass>000000</anlass>\r\n";
					Eingabe += "	<zeigtAufExternes>\r\n";
					Eingabe += "		<AA_Fachdatenverbindung>\r\n";
					Eingabe += "			<art>urn:rp:fdv:1040</art>\r\n";
					Eingabe += "			<fachdatenobjekt>\r\n";
					Eingabe += "				<AA_Fachdatenobjekt>\r\n";
					Eingabe += "					<name>018940200</name>\r\n";
					Eingabe += "				</AA_Fachdatenobjekt>\r\n";
					Eingabe += "			</fachdatenobjekt>\r\n";
					Eingabe += "		</AA_Fachdatenverbindung>\r\n";
					Eingabe += "	</zeigtAufExternes>\r\n";
					Eingabe += "	<position>\r\n";
					Eingabe += "		<gml:Surface srsName=\"urn:adv:crs:ETRS89_UTM32\" gml:id=\"T9P\">\r\n";
					Eingabe += "			<gml:patches>\r\n";
					Eingabe += "				<gml:PolygonPatch>\r\n";
					Eingabe += "					<gml:exterior>\r\n";
					Eingabe += "						<gml:Ring>\r\n";
					Eingabe += "							<gml:curveMember>\r\n";
					Eingabe += "								<gml:Curve gml:id=\"T9Q\">\r\n";
					Eingabe += "									<gml:segments>\r\n";
					Eingabe += "										<gml:LineStringSegment>\r\n";
					Eingabe += "											<gml:posList>349600.455 5530779.993 349677.340 5530670.355</gml:posList>\r\n";
					Eingabe += "										</gml:LineStringSegment>\r\n";
					Eingabe += "									</gml:segments>\r\n";
					Eingabe += "								</gml:Curve>\r\n";
					Eingabe += "							</gml:curveMember>\r\n";
					Eingabe += "							<gml:curveMember>\r\n";
					Eingabe += "								<gml:Curve gml:id=\"T9R\">\r\n";
					Eingabe += "									<gml:segments>\r\n";
					Eingabe += "										<gml:LineStringSegment>\r\n";
					Eingabe += "											<gml:posList>349677.340 5530670.355 349694.413 5530688.623</gml:posList>\r\n";
					Eingabe += "										</gml:LineStringSegment>\r\n";
					Eingabe += "									</gml:segments>\r\n";
					Eingabe += "								</gml:Curve>\r\n";
					Eingabe += "							</gml:curveMember>\r\n";
					Eingabe += "							<gml:curveMember>\r\n";
					Eingabe += "								<gml:Curve gml:id=\"T9S\">\r\n";
					Eingabe += "									<gml:segments>\r\n";
					Eingabe += "										<gml:LineStringSegment>\r\n";
					Eingabe += "											<gml:posList>349694.413 5530688.623 349740.348 5530684.259</gml:posList>\r\n";
					Eingabe += "										</gml:LineStringSegment>\r\n";
					Eingabe += "									</gml:segments>\r\n";
					Eingabe += "								</gml:Curve>\r\n";
					Eingabe += "							</gml:curveMember>\r\n";
					Eingabe += "							<gml:curveMember>\r\n";
					Eingabe += "								<gml:Curve gml:id=\"T9T\">\r\n";
					Eingabe += "									<gml:segments>\r\n";
					Eingabe += "										<gml:LineStringSegment>\r\n";
					Eingabe += "											<gml:posList>349740.348 5530684.259 349632.160 5530796.853</gml:posList>\r\n";
					Eingabe += "										</gml:LineStringSegment>\r\n";
					Eingabe += "									</gml:segments>\r\n";
					Eingabe += "								</gml:Curve>\r\n";
					Eingabe += "							</gml:curveMember>\r\n";
					Eingabe += "							<gml:curveMember>\r\n";
					Eingabe += "								<gml:Curve gml:id=\"T9U\">\r\n";
					Eingabe += "									<gml:segments>\r\n";
					Eingabe += "										<gml:LineStringSegment>\r\n";
					Eingabe += "											<gml:posList>349632.160 5530796.853 349600.455 5530779.993</gml:posList>\r\n";
					Eingabe += "										</gml:LineStringSegment>\r\n";
					Eingabe += "									</gml:segments>\r\n";
					Eingabe += "								</gml:Curve>\r\n";
					Eingabe += "							</gml:curveMember>\r\n";
					Eingabe += "						</gml:Ring>\r\n";
					Eingabe += "					</gml:exterior>\r\n";
					Eingabe += "				</gml:PolygonPatch>\r\n";
					Eingabe += "			</gml:patches>\r\n";
					Eingabe += "		</gml:Surface>\r\n";
					Eingabe += "	</position>\r\n";
					Eingabe += "	<gemarkung>\r\n";
					Eingabe += "		<AX_Gemarkung_Schluessel>\r\n";
					Eingabe += "			<land>07</land>\r\n";
					Eingabe += "			<gemarkungsnummer>2566</gemarkungsnummer>\r\n";
					Eingabe += "		</AX_Gemarkung_Schluessel>\r\n";
					Eingabe += "	</gemarkung>\r\n";
					Eingabe += "	<flurstuecksnummer>\r\n";
					Eingabe += "		<AX_Flurstuecksnummer>\r\n";
					Eingabe += "			<zaehler>7</zaehler>\r\n";
					Eingabe += "		</AX_Flurstuecksnummer>\r\n";
					Eingabe += "	</flurstuecksnummer>\r\n";
					Eingabe += "	<flurstueckskennzeichen>07256600000007______</flurstueckskennzeichen>\r\n";
					Eingabe += "	<amtlicheFlaeche uom=\"urn:adv:uom:m2\">6229.00</amtlicheFlaeche>\r\n";
					Eingabe += "	<flurnummer>0</flurnummer>\r\n";
					Eingabe += "	<rechtsbehelfsverfahren>FALSE</rechtsbehelfsverfahren>\r\n";
					Eingabe += "	<zeitpunktDerEntstehung>2008-01-01</zeitpunktDerEntstehung>\r\n";
					Eingabe += "	<gemeindezugehoerigkeit>\r\n";
					Eingabe += "		<AX_Gemeindekennzeichen>\r\n";
					Eingabe += "			<land>07</land>\r\n";
					Eingabe += "			<regierungsbezirk>2</regierungsbezirk>\r\n";
					Eingabe += "			<kreis>31</kreis>\r\n";
					Eingabe += "			<gemeinde>103</gemeinde>\r\n";
					Eingabe += "		</AX_Gemeindekennzeichen>\r\n";
					Eingabe += "	</gemeindezugehoerigkeit>\r\n";
					Eingabe += "	<istGebucht xlink:href=\"urn:adv:oid:DERP123400000c89\"/>\r\n";
					Eingabe += "	<zeigtAuf xlink:href=\"urn:adv:oid:DERP123400000a37\"/>\r\n";
					Eingabe += "</AX_Flurstueck>\r\n";
					return Eingabe;
				}
				#endregion private
				#region Tests
				[Test]
				public void Const_BoundingBox_LR(){
					InitNode();
					Expect(AX_FlurstueckNode.BoundingBox.LowerLeftCorner.Rechts, Is.EqualTo(349600.455)); }
				[Test]
				public void Const_BoundingBox_LH(){
					InitNode();
					Expect(AX_FlurstueckNode.BoundingBox.LowerLeftCorner.Hoch, Is.EqualTo(5530670.355)); }
				[Test]
				public void Const_BoundingBox_UR(){
					InitNode();
					Expect(AX_FlurstueckNode.BoundingBox.UpperRightCorner.Rechts, Is.EqualTo(349740.348)); }
				[Test]
				public void Const_BoundingBox_UH(){
					InitNode();
					Expect(AX_FlurstueckNode.BoundingBox.UpperRightCorner.Hoch, Is.EqualTo(5530796.853)); }
				#endregion Tests
			}
		#endif
		#endregion Tests
	}// class AX_Flurstueck
}// namespace PelroTro.FenteNor
