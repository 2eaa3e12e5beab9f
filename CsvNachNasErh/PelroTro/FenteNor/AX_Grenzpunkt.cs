namespace PelroTro.FenteNor {
	using System.Text;
	using System.Collections.Generic;
	using System.IO;
    using System.Xml;
    using NUnit.Framework;
    
    public sealed class AX_Grenzpunkt : AX_Punkte {
        public AX_Marke_Grenzpunkt abmarkung_Marke;
        public FM_NAS_BooleanAttribut zwischenmarke;
        public FM_NAS_StringAttribut besonderePunktnummer;
        public AX_Dienststelle_Schluessel ausgesetzteAbmarkung;
        public FM_NAS_BooleanAttribut festgestellterGrenzpunkt;
        public AX_GruendeDerAusgesetztenAbmarkung_Grenzpunkt gruendeDerAusgesetztenAbmarkung;
        public AX_Horizontfreiheit_Grenzpunkt horizontfreiheit;
        public FM_NAS_StringAttribut zeitpunktDerEntstehung;
        private AX_PunktortTA _PoTA;
        private AX_BemerkungZurAbmarkung_Grenzpunkt _bemerkungZurAbmarkung;
        private IFM_NAS_Relation _zeigtAuf;

        public AX_Grenzpunkt() : this(true) { }
		public AX_Grenzpunkt(bool Leer) : base(Leer) { Initialize(); }
		public AX_Grenzpunkt(XmlNode xmlN): this(false) { ReadXmlNodes("AX_Grenzpunkt", xmlN); }
		public AX_Grenzpunkt(XmlReader xmlR) : this(false) { ReadXmlNodes("AX_Grenzpunkt", xmlR); }
		
		private void Initialize() {
			abmarkung_Marke = new AX_Marke_Grenzpunkt();
			_AlleAttribute.Add(abmarkung_Marke);
			_bemerkungZurAbmarkung = new AX_BemerkungZurAbmarkung_Grenzpunkt();
			_AlleAttribute.Add(_bemerkungZurAbmarkung);
			gruendeDerAusgesetztenAbmarkung = new AX_GruendeDerAusgesetztenAbmarkung_Grenzpunkt();
			_AlleAttribute.Add(gruendeDerAusgesetztenAbmarkung);
			horizontfreiheit = new AX_Horizontfreiheit_Grenzpunkt();
			_AlleAttribute.Add(horizontfreiheit);
			
			_zeigtAuf = GetFM_NAS_Relation("zeigtAuf");
		}
		
		#region AnalyseXML
        public override void AnalyseXML(XmlNode xmlNN) {
        	switch (xmlNN.LocalName) {
            	case "abmarkung_Marke":
            		abmarkung_Marke.Schlüssel = xmlNN.InnerText;
            		break;
            	case "bemerkungZurAbmarkung":
            		_bemerkungZurAbmarkung.Schlüssel = xmlNN.InnerText;
            		break;
            	case "zwischenmarke":
            		zwischenmarke = new FM_NAS_BooleanAttribut(xmlNN, "ZWM");
            		break;
            	case "besonderePunktnummer":
            		besonderePunktnummer = new FM_NAS_StringAttribut(xmlNN, "BPN");
            		_AlleAttribute.Add(besonderePunktnummer);
            		break;
            	case "ausgesetzteAbmarkung":
            		ausgesetzteAbmarkung = new AX_Dienststelle_Schluessel(xmlNN, "AAM");
            		_AlleAttribute.Add(ausgesetzteAbmarkung);
            		break;
            	case "sonstigeEigenschaft":
            		FM_NAS_StringAttribut seoneu = new FM_NAS_StringAttribut(xmlNN, "SOE");
            		sonstigeEigenschaften.Add(seoneu);
            		_AlleAttribute.Add(seoneu);
            		break;
            	case "festgestellterGrenzpunkt":
            		festgestellterGrenzpunkt = new FM_NAS_BooleanAttribut(xmlNN, "FGP");
            		break;
            	case "gruendeDerAusgesetztenAbmarkung":
            		gruendeDerAusgesetztenAbmarkung.Schlüssel = xmlNN.InnerText;
            		break;
            	case "horizontfreiheit":
            		horizontfreiheit.Schlüssel = xmlNN.InnerText;
            		_AlleAttribute.Add(horizontfreiheit);
            		break;
            	case "zeitpunktDerEntstehung":
            		zeitpunktDerEntstehung = new FM_NAS_StringAttribut(xmlNN, "ZDE");
            		_AlleAttribute.Add(zeitpunktDerEntstehung);
            		break;
            	case "zeigtAuf":
            		_zeigtAuf.Read_NAS_Relations(xmlNN);
            		break;
            	default:
            		base.AnalyseXML(xmlNN);
            		break;
            }
        }
        public override void AnalyseXML(XmlReader xmlR) {
        	switch(xmlR.LocalName) {
				case "abmarkung_Marke":
					abmarkung_Marke.Schlüssel = xmlR.ReadElementContentAsString();
					break;
				case "bemerkungZurAbmarkung":
					_bemerkungZurAbmarkung.Schlüssel = xmlR.ReadElementContentAsString();
					break;
				case "zwischenmarke":
            		zwischenmarke = new FM_NAS_BooleanAttribut(xmlR, "ZWM");
            		break;
            	case "besonderePunktnummer":
            		besonderePunktnummer = new FM_NAS_StringAttribut(xmlR, "BPN");
            		_AlleAttribute.Add(besonderePunktnummer);
            		break;
            	case "ausgesetzteAbmarkung":
            		ausgesetzteAbmarkung = new AX_Dienststelle_Schluessel(xmlR, "AAM");
            		_AlleAttribute.Add(ausgesetzteAbmarkung);
            		break;
            	case "sonstigeEigenschaft":
            		FM_NAS_StringAttribut seoneu = new FM_NAS_StringAttribut(xmlR, "SOE");
            		sonstigeEigenschaften.Add(seoneu);
            		_AlleAttribute.Add(seoneu);
            		break;
            	case "festgestellterGrenzpunkt":
            		festgestellterGrenzpunkt = new FM_NAS_BooleanAttribut(xmlR, "FGP");
            		break;
            	case "gruendeDerAusgesetztenAbmarkung":
            		gruendeDerAusgesetztenAbmarkung.Schlüssel = xmlR.ReadElementContentAsString();
            		break;
            	case "horizontfreiheit":
            		horizontfreiheit.Schlüssel = xmlR.ReadElementContentAsString();
            		break;
            	case "zeitpunktDerEntstehung":
            		zeitpunktDerEntstehung = new FM_NAS_StringAttribut(xmlR, "ZDE");
            		_AlleAttribute.Add(zeitpunktDerEntstehung);
            		break;
            	case "zeigtAuf":
					_zeigtAuf.Read_NAS_Relations(xmlR);
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}
		#endregion
		
		private string GetObjektart() { return "11003"; } 
		private string GetObjektKurzbezeichnung() { return "GrenzP"; }
		private string GetKurzBezeichnung3Stellig() { return "GP "; }
		
		#region Abmarkung
		public override string Abmarkung {
			get {return abmarkung_Marke.Schlüssel;}
			set {
				if (value != abmarkung_Marke.Schlüssel) {
					abmarkung_Marke.Schlüssel = value;
					if (value != "9600") {
						if (ausgesetzteAbmarkung != null) this._AlleAttribute.Remove("AAM");
						ausgesetzteAbmarkung = null;
					}
				}
			}
		}
		public void SetDienstelleAbmarkung(string Land, string Vermessungsstelle) {
			if (ausgesetzteAbmarkung != null) this._AlleAttribute.Remove(ausgesetzteAbmarkung.KurzBezeichnung);
			ausgesetzteAbmarkung = new AX_Dienststelle_Schluessel("ausgesetzteAbmarkung", "AAM");
			_AlleAttribute.Add(ausgesetzteAbmarkung);
			ausgesetzteAbmarkung.land = Land;
			ausgesetzteAbmarkung.stelle = Vermessungsstelle;
		}
		#endregion
		#region BemerkungZurAbmarkung
		public override string BemerkungZurAbmarkung {
			get { return _bemerkungZurAbmarkung.Schlüssel; }
			set { _bemerkungZurAbmarkung.Schlüssel = value; }
		}
		public string BZA {
			get {
				string uc = "";
				if (_bemerkungZurAbmarkung != null) {
					if (_bemerkungZurAbmarkung.Schlüssel != null) uc = _bemerkungZurAbmarkung.Schlüssel;
				}
				return uc;
			}
			set {
				if (_bemerkungZurAbmarkung == null) {
					_bemerkungZurAbmarkung = new AX_BemerkungZurAbmarkung_Grenzpunkt();
				} else {
					_bemerkungZurAbmarkung.Schlüssel = value;
				}
			}
		}
		#endregion
		
		#region PunktOrt
		public AX_PunktortTA PoTA {
			get { return _PoTA; } 
			set { _PoTA = value; _PoTA.SetPunktObjekt(this); }
		}
		public AX_PunktortTA AddTA(string crs) {
			if (PoTA == null) { 
				PoTA = new AX_PunktortTA();
				PoTA.Point.crs = crs;
			}
			return PoTA;
		}
		public override void SetPunktOrt(AX_Punktort Punktort) {
			if (Punktort != null) {
				base.SetPunktOrt(Punktort);
				if (Punktort.GetType().Name == "AX_PunktortTA") {
					PoTA = (AX_PunktortTA)Punktort;
				}
			}
		}
		
		public override bool SetzeCrs(string crs) {
			bool Gefunden = false;
			if (PoTA != null) {
				if (PoTA.Point.crs == crs) {
					AktuellerPunktort = PoTA;
					Gefunden = true;
				}
			}
			if (!Gefunden) Gefunden = base.SetzeCrs(crs);
			return Gefunden;
		}
		#endregion
		
		#region Write_XML
		public override void Write_XML(StringBuilder xml_out, string tabs) {
   			xml_out.AppendLine(tabs + "<AX_Grenzpunkt gml:id=\"" + id + "\">");
			string Tabs_plus = tabs + "\t";
			base.Write_XML(xml_out, Tabs_plus);

			if (abmarkung_Marke.IsSchlüssel) abmarkung_Marke.Write_XML(xml_out, Tabs_plus);

			if (SollAusgabe()) {
				if (_bemerkungZurAbmarkung.IsSchlüssel) _bemerkungZurAbmarkung.Write_XML(xml_out, Tabs_plus);
				if (relativeHoehe != null) relativeHoehe.Write_XML(xml_out, Tabs_plus);
				if (zwischenmarke != null) zwischenmarke.Write_XML(xml_out, Tabs_plus);
				if (besonderePunktnummer != null) besonderePunktnummer.Write_XML(xml_out, Tabs_plus);
			}

			if (ausgesetzteAbmarkung != null) ausgesetzteAbmarkung.Write_XML(xml_out, Tabs_plus);

			if (SollAusgabe()) {
				if (festgestellterGrenzpunkt != null) festgestellterGrenzpunkt.Write_XML(xml_out, Tabs_plus);
				foreach (FM_NAS_StringAttribut sEO in sonstigeEigenschaften) {
					if (sEO != null) sEO.Write_XML(xml_out, Tabs_plus);
				}
				if (gruendeDerAusgesetztenAbmarkung.IsSchlüssel) gruendeDerAusgesetztenAbmarkung.Write_XML(xml_out, Tabs_plus);
				if (horizontfreiheit.IsSchlüssel) horizontfreiheit.Write_XML(xml_out, Tabs_plus);
				if (zeitpunktDerEntstehung != null) zeitpunktDerEntstehung.Write_XML(xml_out, Tabs_plus);
			}

			_zeigtAuf.Write_XML(xml_out, Tabs_plus);

			xml_out.AppendLine(tabs + "</AX_Grenzpunkt>"); 
		}
		
		private bool SollAusgabe() {
			bool Ausgabe = true;
			if(FM_AA_XmlBase.AusgabeArt == AA_ObjektAusgabeArt.NASERHNRW) Ausgabe = false;
			return Ausgabe;
		}
		#endregion
		
		public override bool IsPtoSignatur { get { return true; } }
		public override LPO_Signatur GetLPOSignatur(string Art) {
			LPO_Signatur lpos = new LPO_Signatur();
			switch (Art) {
				case "PKN-Pfeil": lpos.Signatur = "2004"; break;
			}
			return lpos;
		}
		public override FM_ALKIS_SignaturNummern PosSignatur {
			get {
				FM_ALKIS_SignaturNummern Signatur = new FM_ALKIS_SignaturNummern();
				Signatur.SchriftSignaturName = "4101";
				string Art = abmarkung_Marke.Schlüssel;
				if (Art == "1720" && besonderePunktnummer != null) {
					Signatur.SchriftSignaturName = "4101";
					Signatur.PunktSignaturName = "8204";
					Signatur.PositionierungsregelSchrift = "3015";
				} else
				if (besonderePunktnummer != null && IsPtoSignatur == false) {
					Signatur.SchriftSignaturName = "4101";
					Signatur.PunktSignaturName = "8204";
					Signatur.PositionierungsregelSchrift = "3015";
				}
				return Signatur;
			}
		}
		public override PTO_Signatur GetPtoSignatur(string Art) {
			PTO_Signatur Signatur = new PTO_Signatur();
			switch (Art) {
				case "BPN": 
					Signatur.Signatur = "4101"; 
					if (besonderePunktnummer != null) Signatur.Schriftinhalt = besonderePunktnummer.Text;
					break;
				case "PKN": Signatur.Signatur = "4101"; Signatur.Schriftinhalt = PKN; break;
				default: Signatur.Signatur = "4071"; break;
			}
			return Signatur;
		}
        
		#region zeigtAufs
		public AX_Grenzpunkt zeigtAuf {
			get {
				AX_Grenzpunkt zeigtAuf = null;
				foreach (AX_Grenzpunkt aX_Grenzpunkt in _zeigtAuf.Objekte) {
					zeigtAuf = aX_Grenzpunkt;
				}
				return zeigtAuf;
			}
			set {
				_zeigtAuf.Clear();
				_zeigtAuf.Add(value.identifier.id, value);
			}
		}
        #endregion
        
		public override string Objektart { get { return GetObjektart(); } }
		public override string Objekt_Kurzbezeichnung { get { return GetObjektKurzbezeichnung(); } }
		public override string KurzBezeichnung3Stellig { get { return GetKurzBezeichnung3Stellig(); } }

#if DEBUG
	[TestFixture]	
    public sealed class AX_GrenzpunktTests {
    	
		private AX_Grenzpunkt AX_GrenzpunktNode;
    	private AX_Grenzpunkt _AX_Grenzpunkt;
		private string Eingabe;
    	private StringBuilder xml_out;
		private string Zeile1_Input;
    	private string Zeile1_Output;

		public void InitNode() {
    		Zeile1_Input = "<AX_Grenzpunkt xmlns:gml=\"http://www.opengis.net/gml/3.2\" gml:id=\"DEBBAL680003HZIH\">\r\n";
    		Zeile1_Output = "<AX_Grenzpunkt gml:id=\"DEBBAL680003HZIH\">\r\n";
        	Eingabe = GetEingabe();
        	XmlDocument xmlDocument = new XmlDocument();
			xmlDocument.Load(new StringReader(Zeile1_Input + Eingabe));
			FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.VOLLFUNKTIONAL;
			AX_GrenzpunktNode = new AX_Grenzpunkt(xmlDocument.FirstChild);
			_AX_Grenzpunkt = null;
			xml_out = new StringBuilder();
        }
        public void InitReader() {
    		Zeile1_Input = "<AX_Grenzpunkt xmlns:gml=\"http://www.opengis.net/gml/3.2\" gml:id=\"DEBBAL680003HZIH\">\r\n";
    		Zeile1_Output = "<AX_Grenzpunkt gml:id=\"DEBBAL680003HZIH\">\r\n";
        	Eingabe = GetEingabe();
			FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.VOLLFUNKTIONAL;
			AX_GrenzpunktNode = null;
			_AX_Grenzpunkt = new AX_Grenzpunkt(FM_AA_XmlBase.CreateReader(Zeile1_Input + Eingabe));
			xml_out = new StringBuilder();
        }
        private string GetEingabe() {
	        string Text = "	<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL680003HZIH</gml:identifier>\r\n" +
"	<lebenszeitintervall>\r\n" +
"		<AA_Lebenszeitintervall>\r\n" +
"			<beginnt>2013-01-31T04:33:53Z</beginnt>\r\n" +
"		</AA_Lebenszeitintervall>\r\n" +
"	</lebenszeitintervall>\r\n" +
"	<modellart>\r\n" +
"		<AA_Modellart>\r\n" +
"			<advStandardModell>DLKM</advStandardModell>\r\n" +
"		</AA_Modellart>\r\n" +
"	</modellart>\r\n" +
"	<modellart>\r\n" +
"		<AA_Modellart>\r\n" +
"			<sonstigesModell>NWABK</sonstigesModell>\r\n" +
"		</AA_Modellart>\r\n" +
"	</modellart>\r\n" +
"	<anlass>000000</anlass>\r\n" +
"	<zeigtAufExternes>\r\n" +
"		<AA_Fachdatenverbindung>\r\n" +
"			<art>urn:rp:fdv:9190</art>\r\n" +
"			<fachdatenobjekt>\r\n" +
"				<AA_Fachdatenobjekt>\r\n" +
"					<name>redundanzfreie Migration</name>\r\n" +
"				</AA_Fachdatenobjekt>\r\n" +
"			</fachdatenobjekt>\r\n" +
"		</AA_Fachdatenverbindung>\r\n" +
"	</zeigtAufExternes>\r\n" +
"	<punktkennung>333555864230058</punktkennung>\r\n" +
"	<zustaendigeStelle>\r\n" +
"		<AX_Dienststelle_Schluessel>\r\n" +
"			<land>12</land>\r\n" +
"			<stelle>0068</stelle>\r\n" +
"		</AX_Dienststelle_Schluessel>\r\n" +
"	</zustaendigeStelle>\r\n" +
"	<abmarkung_Marke>1100</abmarkung_Marke>\r\n" +
"	<bemerkungZurAbmarkung>1000</bemerkungZurAbmarkung>\r\n" +
"	<relativeHoehe>0.5</relativeHoehe>\r\n" +
"	<zwischenmarke>true</zwischenmarke>\r\n" +
"	<besonderePunktnummer>B333555864230058</besonderePunktnummer>\r\n" +
"	<ausgesetzteAbmarkung>\r\n" +
"		<AX_Dienststelle_Schluessel>\r\n" +
"			<land>12</land>\r\n" +
"			<stelle>00AA</stelle>\r\n" +
"		</AX_Dienststelle_Schluessel>\r\n" +
"	</ausgesetzteAbmarkung>\r\n" +
"	<festgestellterGrenzpunkt>true</festgestellterGrenzpunkt>\r\n" +
"	<sonstigeEigenschaft>ENT:5-00692-01     </sonstigeEigenschaft>\r\n" +
"	<sonstigeEigenschaft>BEM:20011015          </sonstigeEigenschaft>\r\n" +
"	<gruendeDerAusgesetztenAbmarkung>7000</gruendeDerAusgesetztenAbmarkung>\r\n" +
"	<horizontfreiheit>2000</horizontfreiheit>\r\n" +
"	<zeitpunktDerEntstehung>2001-01-01, 12:00:00</zeitpunktDerEntstehung>\r\n" +
"</AX_Grenzpunkt>\r\n";
        return Text;
        }
        private string GetAusgabeNASERHNRW() {
	        string Text = "	<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL680003HZIH</gml:identifier>\r\n" +
"	<modellart>\r\n" +
"		<AA_Modellart>\r\n" +
"			<advStandardModell>DLKM</advStandardModell>\r\n" +
"		</AA_Modellart>\r\n" +
"	</modellart>\r\n" +
"	<punktkennung>333555864230058</punktkennung>\r\n" +
"	<abmarkung_Marke>1100</abmarkung_Marke>\r\n" +
"	<ausgesetzteAbmarkung>\r\n" +
"		<AX_Dienststelle_Schluessel>\r\n" +
"			<land>12</land>\r\n" +
"			<stelle>00AA</stelle>\r\n" +
"		</AX_Dienststelle_Schluessel>\r\n" +
"	</ausgesetzteAbmarkung>\r\n" +
"</AX_Grenzpunkt>\r\n";
        return Text;
        }
        private string GetAusgabeNASERHNRW_AAM() {
	        string Text = "	<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL680003HZIH</gml:identifier>\r\n" +
"	<modellart>\r\n" +
"		<AA_Modellart>\r\n" +
"			<advStandardModell>DLKM</advStandardModell>\r\n" +
"		</AA_Modellart>\r\n" +
"	</modellart>\r\n" +
"	<punktkennung>333555864230058</punktkennung>\r\n" +
"	<abmarkung_Marke>9600</abmarkung_Marke>\r\n" +
"	<ausgesetzteAbmarkung>\r\n" +
"		<AX_Dienststelle_Schluessel>\r\n" +
"			<land>05</land>\r\n" +
"			<stelle>0307</stelle>\r\n" +
"		</AX_Dienststelle_Schluessel>\r\n" +
"	</ausgesetzteAbmarkung>\r\n" +
"</AX_Grenzpunkt>\r\n";
        return Text;
        }

        [Test]
        public void Node_WriteXml () {
        	InitNode();
			AX_GrenzpunktNode.Write_XML(xml_out, "");
            Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
        }
        [Test]
        public void Node_WriteXml_NASERHNRW() {
        	InitNode();
      		FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.NASERHNRW;
			AX_GrenzpunktNode.Write_XML(xml_out, "");
			FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.VOLLFUNKTIONAL;
            Assert.AreEqual(Zeile1_Output + GetAusgabeNASERHNRW(), xml_out.ToString());
        }
        [Test]
        public void Node_WriteXml_NASERHNRW_AAM() {
        	InitNode();
        	FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.NASERHNRW;
			AX_GrenzpunktNode.Abmarkung = "9600";
			AX_GrenzpunktNode.SetDienstelleAbmarkung("05", "0307");
			AX_GrenzpunktNode.Write_XML(xml_out, "");
			FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.VOLLFUNKTIONAL;
            Assert.AreEqual(Zeile1_Output + GetAusgabeNASERHNRW_AAM(), xml_out.ToString());
        }

        [Test]
        public void Reader_WriteXml () {
        	InitReader();
			_AX_Grenzpunkt.Write_XML(xml_out, "");
            Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
        }
        [Test]
        public void Reader_WriteXml_NASERHNRW() {
        	InitReader();
        	FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.NASERHNRW;
			_AX_Grenzpunkt.Write_XML(xml_out, "");
			FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.VOLLFUNKTIONAL;
            Assert.AreEqual(Zeile1_Output + GetAusgabeNASERHNRW(), xml_out.ToString());
        }
        [Test]
        public void Reader_WriteXml_NASERHNRW_AAM() {
        	InitReader();
        	FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.NASERHNRW;
			_AX_Grenzpunkt.Abmarkung = "9600";
			_AX_Grenzpunkt.SetDienstelleAbmarkung("05", "0307");
			_AX_Grenzpunkt.Write_XML(xml_out, "");
			FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.VOLLFUNKTIONAL;
            Assert.AreEqual(Zeile1_Output + GetAusgabeNASERHNRW_AAM(), xml_out.ToString());
        }
    }
#endif
    }
}
