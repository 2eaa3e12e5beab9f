/*
 * Models one land-use feature read from NAS XML. The XML constructor passes the element to
 * ReadXmlNodes. AnalyseXML then matches each child element by local name, turns the four known
 * ones into attribute objects and hands every other child to the base class. The resulting fields
 * drive the derived layer name, the land-use texts and keys, the signature lookups and Write_XML,
 * which writes the fields back out. The two key-value classes at the end each build one static
 * code list, and every instance points its InterneListe at that list so key lookups resolve
 * against it.
 */
namespace PelroTro.FenteNor
{
	using System.Xml;
	using System.Text;
	

	/// <summary>
	/// <para>Repräsentation of the object type "Bergbaubetrieb".</para>
	/// </summary>
	//
	public sealed class AX_Bergbaubetrieb : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln {
		// Eigenschaften
		public FM_NAS_StringAttribut name;		// pro Feature optional, maximal 1
		public FM_NAS_StringAttribut bezeichnung;		// pro Feature optional, maximal 1
		/// <summary>
		/// Stays null when the element has no abbaugut child; the NRW key, the NRW description and
		/// the layer name then fall back to their plain defaults.
		/// </summary>
		public AX_Abbaugut_Bergbaubetrieb abbaugut;		// pro Feature optional, maximal 1
		public AX_Zustand_Bergbaubetrieb zustand;		// pro Feature optional, maximal 1

		// Konstruktoren, Destruktor
		public AX_Bergbaubetrieb() : this(true) {
		}

		/// <summary>
		/// Leer goes straight to the base constructor; the parameterless constructor passes true,
		/// and the XML constructor passes false before reading.
		/// </summary>
		public AX_Bergbaubetrieb(bool Leer) : base(Leer) {
		}

		public AX_Bergbaubetrieb(XmlNode xmlN) : base(false) // Konstruktor 2a
		{
			// Fields start null and are set only when their child element turns up, which is why
			// every member below checks each field for null before using it.
			ReadXmlNodes("AX_Bergbaubetrieb", xmlN);
		}

		public override void AnalyseXML(XmlNode xmlNN) {
			// Dispatch is on the local name, so the namespace prefix of the child does not matter;
			// a repeated child overwrites the field but is added to _AlleAttribute a second time.
			switch (xmlNN.LocalName) {
				case "name":
					//Objekteigenschaft
					name = new FM_NAS_StringAttribut(xmlNN, "NAM");
					_AlleAttribute.Add(name);
					break;
				case "bezeichnung":
					//Objekteigenschaft
					bezeichnung = new FM_NAS_StringAttribut(xmlNN, "BEZ");
					_AlleAttribute.Add(bezeichnung);
					break;
				case "abbaugut":
					//Objekteigenschaft
					abbaugut = new AX_Abbaugut_Bergbaubetrieb(xmlNN, "AGT");
					_AlleAttribute.Add(abbaugut);
					break;
				case "zustand":
					//Objekteigenschaft
					zustand = new AX_Zustand_Bergbaubetrieb(xmlNN, "ZUS");
					_AlleAttribute.Add(zustand);
					break;
				default:
					// Every child not named above, including unknown ones, is left to the base
					// class.
					base.AnalyseXML(xmlNN);
					break;
			}
		}

		string _Objektart() {
			// Fixed object type code, returned through Objektart and also used as the prefix of
			// the unhandled-key report in NutzungsartNRWSchlüssel.
			return "41004";
		}

		string _Objekt_Kurzbezeichnung() {
			return "";
		}

		public override string LayerRing
		{
			get {
				// Appends key and layer text of abbaugut and then of zustand; with both present
				// the result is base + "_" + key + "_" + text, twice, and with neither it is the
				// base layer unchanged.
				string s = base.LayerRing;	// Basisklasse aufrufen!
				if (!(abbaugut == null)) {
					s += "_" + abbaugut.Schlüssel + "_" + abbaugut.BeschreibungFürLayername;
				}
				if (!(zustand == null)) {
					s += "_" + zustand.Schlüssel + "_" + zustand.BeschreibungFürLayername;
				}
				return s;
			}
		}

		public override string NutzungsartAllgemein
		{
			get {
				return "Bergbaubetrieb";
			}
		}

		public override string NutzungsartZusatz
		{
			get {
				// Joins the name text, the bezeichnung text and the zustand description with
				// single spaces, skipping absent parts; abbaugut is not used, and the result is
				// null rather than empty when all three are missing.
				string str = null;
				if (!(name == null)) {
					str = name.Text;
				}
				if (!(bezeichnung == null)) {
					if (str == null) {
						str = bezeichnung.Text;
					} else
						str += " " + bezeichnung.Text;
				}
				if (!(zustand == null)) {
					if (str == null) {
						str = zustand.Beschreibung;
					} else
						str += " " + zustand.Beschreibung;
				}
				return str;
			}
		}

		public override string NutzungsartNRWBeschreibung
		{
			get {
				// Starts from the general term so a feature without abbaugut still gets a
				// description; the backing field is rewritten on every read.
				_NutzungsartNRWBeschreibung = NutzungsartAllgemein;
				if (!(abbaugut == null)) {
					_NutzungsartNRWBeschreibung = abbaugut.Beschreibung;
				}
				return _NutzungsartNRWBeschreibung;
			}
		}

		public override string NutzungsartNRWSchlüssel
		{
			get {
				// Default key when there is no abbaugut. Each key in the chain maps to its own NRW
				// key, e.g. abbaugut 1001 gives 14011 and 3010 gives 14041.
				_NutzungsartNRWSchlüssel = "14000";
				if (!(abbaugut == null)) {
					string t = abbaugut.Schlüssel;
					// A key missing from the chain is reported as Objektart + " AGT: " + key, and
					// the default 14000 is returned.
					if (t == "1000")
						_NutzungsartNRWSchlüssel = "14010";
					else if (t == "1001")
						_NutzungsartNRWSchlüssel = "14011";
					else if (t == "1007")
						_NutzungsartNRWSchlüssel = "14012";
					else if (t == "2000")
						_NutzungsartNRWSchlüssel = "14020";
					else if (t == "2002")
						_NutzungsartNRWSchlüssel = "14021";
					else if (t == "2003")
						_NutzungsartNRWSchlüssel = "14022";
					else if (t == "2005")
						_NutzungsartNRWSchlüssel = "14023";
					else if (t == "2006")
						_NutzungsartNRWSchlüssel = "14024";
					else if (t == "2013")
						_NutzungsartNRWSchlüssel = "14025";
					else if (t == "2021")
						_NutzungsartNRWSchlüssel = "14026";
					else if (t == "3000")
						_NutzungsartNRWSchlüssel = "14030";
					else if (t == "3001")
						_NutzungsartNRWSchlüssel = "14031";
					else if (t == "3002")
						_NutzungsartNRWSchlüssel = "14032";
					else if (t == "3003")
						_NutzungsartNRWSchlüssel = "14033";
					else if (t == "3004")
						_NutzungsartNRWSchlüssel = "14034";
					else if (t == "3005")
						_NutzungsartNRWSchlüssel = "14035";
					else if (t == "3006")
						_NutzungsartNRWSchlüssel = "14036";
					else if (t == "3007")
						_NutzungsartNRWSchlüssel = "14037";
					else if (t == "3008")
						_NutzungsartNRWSchlüssel = "14038";
					else if (t == "3009")
						_NutzungsartNRWSchlüssel = "14039";
					else if (t == "3010")
						_NutzungsartNRWSchlüssel = "14041";
					else if (t == "3011")
						_NutzungsartNRWSchlüssel = "14042";
					else if (t == "4000")
						_NutzungsartNRWSchlüssel = "14050";
					else if (t == "4020")
						_NutzungsartNRWSchlüssel = "14051";
					else if (t == "4021")
						_NutzungsartNRWSchlüssel = "14052";
					else if (t == "4022")
						_NutzungsartNRWSchlüssel = "14053";
					else if (t == "4030")
						_NutzungsartNRWSchlüssel = "14054";
					else if (t == "5000")
						_NutzungsartNRWSchlüssel = "14060";
					else if (t == "5001")
						_NutzungsartNRWSchlüssel = "14061";
					else if (t == "5002")
						_NutzungsartNRWSchlüssel = "14062";
					else if (t == "5003")
						_NutzungsartNRWSchlüssel = "14063";
					else if (t == "5004")
						_NutzungsartNRWSchlüssel = "14064";
					else if (t == "5005")
						_NutzungsartNRWSchlüssel = "14065";
					else if (t == "5006")
						_NutzungsartNRWSchlüssel = "14066";
					else if (t == "5007")
						_NutzungsartNRWSchlüssel = "14067";
					else if (t == "5011")
						_NutzungsartNRWSchlüssel = "14068";
					else
						NAS_Utility.ReportUnbehandelteNAS_Tags(Objektart + " AGT: " + t);
				}
				return _NutzungsartNRWSchlüssel;
			}
		}

		public override string NutzungsartSNSchlüssel
		{
			get {
				// Constant, independent of any attribute.
				_NutzungsartSNSchlüssel = "BB";
				return _NutzungsartSNSchlüssel;
			}
		}

		// Instanzmethoden
		//
		//

		// Methoden AAA_XobjektBasis

		public override void Write_XML(System.Text.StringBuilder xml_out) {
			// Writes the opening tag, then the base content, then name, bezeichnung, abbaugut and
			// zustand in that fixed order, each only if present, then the closing tag.
			xml_out.AppendLine(@"<adv:AX_Bergbaubetrieb gml:id=""" + id + @""">");
			base.Write_XML(xml_out);
			if (!(name == null)) {
				name.Write_XML(xml_out);
			}
			if (!(bezeichnung == null)) {
				bezeichnung.Write_XML(xml_out);
			}
			if (!(abbaugut == null)) {
				abbaugut.Write_XML(xml_out);
			}
			if (!(zustand == null)) {
				zustand.Write_XML(xml_out);
			}
			xml_out.AppendLine(@"</adv:AX_Bergbaubetrieb>");
		}

		// Methoden FM_ALKIS_Flurstueck

		public override FM_ALKIS_SignaturNummern PosSignatur
		{
			get {
				// A new object is built on each read, so a caller that changes it does not affect
				// other reads.
				FM_ALKIS_SignaturNummern nr = new FM_ALKIS_SignaturNummern();
				nr.FlächenSignaturName = "1403";
				nr.LinienSignaturName = "2515";
				return nr;
			}
		}

		public override PPO_Signatur GetPpoSignatur(string Art) {
			PPO_Signatur erg = new PPO_Signatur();
			// Only Art ZUS gets a signature here; any other Art returns an empty PPO_Signatur
			// without asking the base class.
			if (Art == "ZUS") {
				// A missing zustand becomes four spaces, which matches no key, so it falls to 3405
				// like every zustand other than 2100.
				string s = zustand == null ? "    " : zustand.Schlüssel;
				if (s == "2100")
					erg.Signatur = "3406";
				else
					erg.Signatur = "3405";
			}
			return erg;
		}

		public override PTO_Signatur GetPtoSignatur(string Art) {
			PTO_Signatur erg = new PTO_Signatur();
			// The AGT text starts as Halde. If no AGT attribute was read, it stays Halde. Key 4140
			// appends the description in parentheses directly. Key 9999 leaves Halde unchanged.
			// Any other key appends the description after a backslash and an n, because the
			// verbatim string keeps those two characters as written.
			if (Art == "AGT") {
				erg.Signatur = "4140";
				erg.Schriftinhalt = "Halde";
				FM_NAS_SchlüsselWerte agt = (FM_NAS_SchlüsselWerte) GetAttributByKurzbezeichnung("AGT");
				if (agt != null) {
					if (agt.Schlüssel == "4140")
						erg.Schriftinhalt += "(" + agt.Beschreibung + ")";
					else if (agt.Schlüssel == "9999")
						erg.Schriftinhalt = erg.Schriftinhalt ?? "";
					else
						erg.Schriftinhalt += @"\n(" + agt.Beschreibung + ")";
				}
			}
			else if (Art == "NAM")
			{
				erg.Signatur = "4141";
				// Without a name the text stays unset and only the signature number is returned.
				if(name != null) erg.Schriftinhalt = name.Text;
			}
			else
				erg.Signatur = base.GetPtoSignatur(Art).Signatur;

			// For any other Art only the base class signature number is copied; its text is not
			// carried over.
			return erg;
		}
		/// <summary>
		/// Both overrides return the private helper values, so the fixed codes live in one place
		/// each.
		/// </summary>
		public override string Objektart {
			get {
				return _Objektart();
			}
		}
		public override string Objekt_Kurzbezeichnung {
			get {
				return _Objekt_Kurzbezeichnung();
			}
		}
	}

    /// <summary>Regelung über den Bezug des AT "Abbaggut_Bergbaubetrieb" zum Attributwert '1001' (Ton) gem. http://datenbrowser.adv-online.de/SNA/269/ATU1001/3001?Name=Abbaugut%20(Nachrichtung%20Nutzung)</summary>
    /// <remarks>from XSLT-Transformation</remarks>
    public sealed class AX_Abbaugut_Bergbaubetrieb : FM_NAS_SchlüsselWerte {
        /// <summary>
        /// One list per class, filled once by the static constructor and shared by all instances.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Abbaugut_Bergbaubetrieb() {
            // The capacity of 35 matches the 35 Add calls below; each entry is key, short text and
            // long description.
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(35);
            Liste.Add("1000", @"Erden, Lockergestein", @"'Erden, Lockergestein' bedeutet, dass feinkörnige Gesteine abgebaut werden.");
            Liste.Add("1001", @"Ton", @"'Ton' ist ein Abbaugut, das aus gelblichem bis grauem Lockergestein besteht und durch Verwitterung älterer Gesteine entsteht.");
            Liste.Add("1007", @"Kalk, Kalktuff, Kreide", @"'Kalk, Kalktuff, Kreide' ist ein Abbaugut, das aus erdigem weißen Kalkstein besteht.");
            Liste.Add("2002", @"Schiefer, Dachschiefer", @"'Schiefer, Dachschiefer' ist ein toniges Abbaugut, das in dünne ebene Platten spaltbar ist.");
            Liste.Add("2003", @"Metamorpher Schiefer", @"'Metamorpher Schiefer' ist ein Abbaugut, dessen ursprüngliche Zusammensetzung und Struktur durch Wärme und Druck innerhalb der Erdkruste verändert worden ist.");
            Liste.Add("2005", @"Kalkstein", @"'Kalkstein' ist ein Abbaugut, das als weit verbreitetes Sedimentgestein überwiegend aus Calciumcarbonat besteht.");
            Liste.Add("2006", @"Dolomitstein", @"'Dolomitstein' ist ein Abbaugut, das überwiegend aus calcium- und magnesiumhaltigen Mineralien besteht.");
            Liste.Add("2013", @"Basalt, Diabas", @"'Basalt, Diabas' ist ein Abbaugut, das aus basischem Ergussgestein besteht.");
            Liste.Add("2021", @"Talkschiefer, Speckstein", @"'Talkschiefer, Speckstein' ist ein farbloses bis graugrünes, sich fettig anfühlendes Abbaugut, das aus dem weichen Mineral Talk besteht.");
            Liste.Add("3000", @"Erze", @"'Erze' bedeutet, dass die in der Natur vorkommenden, metallhaltigen Mineralien und Mineralgemische abgebaut oder gespeichert werden.");
            Liste.Add("3001", @"Eisen", @"'Eisen' wird als Eisenerz abgebaut und durch Verhüttung gewonnen.");
            Liste.Add("3002", @"Buntmetallerze", @"'Buntmetallerze' ist das Abbaugut, das alle Nichteisenmetallerze als Sammelbegriff umfasst.");
            Liste.Add("3003", @"Kupfer", @"'Kupfer' wird als Kupfererz abgebaut und durch Verhüttung gewonnen.");
            Liste.Add("3004", @"Blei", @"'Blei' wird als Bleierz abgebaut und durch spezielle Verfahren gewonnen.");
            Liste.Add("3005", @"Zink", @"'Zink' wird als Zinkerz abgebaut und durch spezielle Verfahren gewonnen.");
            Liste.Add("3006", @"Zinn", @"'Zinn' wird als Zinnerz abgebaut und durch spezielle Verfahren gewonnen.");
            Liste.Add("3007", @"Wismut, Kobalt, Nickel", @"'Wismut, Kobalt, Nickel' werden als Erze abgebaut und durch spezielle Verfahren gewonnen.");
            Liste.Add("3008", @"Uran", @"'Uran' wird als Uranerz abgebaut und durch spezielle Verfahren gewonnen.");
            Liste.Add("3009", @"Mangan", @"'Mangan' wird als Manganerz abgebaut und durch spezielle Verfahren gewonnen.");
            Liste.Add("3010", @"Antimon", @"'Antimon' wird als Antimonerz abgebaut und durch spezielle Verfahren gewonnen.");
            Liste.Add("3011", @"Edelmetallerze", @"'Edelmetallerze' ist das Abbaugut, aus dem Edelmetalle (z. B. Gold, Silber) gewonnen werden.");
            Liste.Add("4000", @"Treib- und Brennstoffe", @"'Treib- und Brennstoffe' bedeutet, dass die in der Natur vorkommenden brennbaren organischen und anorganischen Substanzen abgebaut oder gewonnen werden.");
            Liste.Add("4020", @"Kohle", @"'Kohle' ist ein Abbaugut, das durch Inkohlung (Umwandlungsprozess pflanzlicher Substanzen) entstanden ist.");
            Liste.Add("4021", @"Braunkohle", @"'Braunkohle' ist ein Abbaugut, das durch einen bestimmten Grad von Inkohlung (Umwandlungsprozess pflanzlicher Substanzen) entstanden ist.");
            Liste.Add("4022", @"Steinkohle", @"'Steinkohle' ist ein Abbaugut, das durch vollständige Inkohlung (Umwandlungsprozess pflanzlicher Substanzen) entstanden ist.");
            Liste.Add("4030", @"Ölschiefer", @"'Ölschiefer' ist ein Abbaugut, das aus dunklem, bitumenhaltigem, tonigem Gestein besteht.");
            Liste.Add("5000", @"Industrieminerale, Salze", @"'Industrieminerale, Salze' bedeutet, dass die in der Natur vorkommenden Mineralien abgebaut werden.");
            Liste.Add("5001", @"Gipsstein", @"'Gipsstein' ist ein natürliches Abbaugut.");
            Liste.Add("5002", @"Anhydritstein", @"'Anhydritstein' ist ein Abbaugut, das aus wasserfreiem Gips besteht.");
            Liste.Add("5003", @"Steinsalz", @"'Steinsalz' ist ein Abbaugut, das aus Salzstöcken gewonnen wird und aus Natriumchlorid besteht.");
            Liste.Add("5004", @"Kalisalz", @"'Kalisalz' ist ein Abbaugut, das aus Salzstöcken gewonnen wird und aus Chloriden und Sulfaten besteht.");
            Liste.Add("5005", @"Kalkspat", @"'Kalkspat' ist ein weißes oder hell gefärbtes Abbaugut (Calciumcarbonat).");
            Liste.Add("5006", @"Flussspat", @"'Flussspat' ist ein Abbaugut, das aus Calciumfluorid besteht.");
            Liste.Add("5007", @"Schwerspat", @"'Schwerspat' ist ein formenreiches, rhombisches weißes bis farbiges Abbaugut.");
            Liste.Add("5011", @"Graphit", @"'Graphit' ist ein bleigraues, weiches, metallglänzendes Abbaugut, das aus fast reinem Kohlenstoff besteht.");
        }

        public AX_Abbaugut_Bergbaubetrieb(XmlNode xmlNN, string KurzBezeichnung) : base(xmlNN, KurzBezeichnung) {
            // Runs after the base constructor, as C# orders it, so the shared list is attached
            // only once base construction has finished.
            InterneListe = Liste;
        }
    }

    /// <summary>Regelung über den Bezug des AT "Zustand_Bergbaubetrieb" zum Attributwert '' () gem. http://datenbrowser.adv-online.de/SNA/269/ATU/3001?Name=Zustand%20()</summary>
    /// <remarks>from XSLT-Transformation</remarks>
    public sealed class AX_Zustand_Bergbaubetrieb : FM_NAS_SchlüsselWerte {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Zustand_Bergbaubetrieb() {
            // Two entries; 8000 is registered with an empty long description.
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(2);
            Liste.Add("2100", @"Außer Betrieb, stillgelegt, verlassen", @"'Außer Betrieb, stillgelegt; verlassen' bedeutet, dass sich der Bergbaubetrieb nicht mehr in regelmäßiger, der Bestimmung entsprechenden Nutzung befindet.");
            Liste.Add("8000", @"Erweiterung, Neuansiedlung", @"");
        }

        /// <summary>
        /// Same pattern: the instance uses the shared zustand list for its key lookups.
        /// </summary>
        public AX_Zustand_Bergbaubetrieb(XmlNode xmlNN, string KurzBezeichnung) : base(xmlNN, KurzBezeichnung) {
            InterneListe = Liste;
        }
    }
}
