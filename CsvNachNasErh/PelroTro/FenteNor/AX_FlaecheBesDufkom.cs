/*
 * Models another land-use feature read from NAS XML in the same way. AnalyseXML fills fields from
 * child elements by local name and passes other children to the base class. The derived
 * properties, signatures and Write_XML read those fields. name is kept as a plain string from the
 * element text and is escaped when written. The three coded children are held only in their fields
 * and are not added to _AlleAttribute. Three key-value classes at the end build static code lists
 * through a shared factory and attach them to each instance.
 */
namespace PelroTro.FenteNor
{
	using System.Xml;
	using System.Text;
	

	/// <summary>
	/// <para>Repräsentation of the object type "Fläche besonderer funktionaler Prägung".</para>
	/// </summary>
	//
	public sealed class AX_FlaecheBesondererFunktionalerPraegung : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln {
		// Eigenschaften
		public AX_Funktion_FlaecheBesondererFunktionalerPraegung funktion;		// pro Feature verpflichtend, maximal 1
		public AX_ArtDerBebauung_FlaecheBesondererFunktionalerPraegung artDerBebauung;		// pro Feature optional, maximal 1
		/// <summary>
		/// Plain text rather than an attribute object; null when the child is absent, so
		/// NutzungsartZusatz, Write_XML and the NAM signature all skip it.
		/// </summary>
		public string name;		// pro Feature optional, maximal 1
		public AX_Zustand_FlaecheBesondererFunktionalerPraegung zustand;		// pro Feature optional, maximal 1


		// Konstruktoren, Destruktor
		public AX_FlaecheBesondererFunktionalerPraegung() : this(true) {
		}

		/// <summary>
		/// Leer is passed unchanged to the base constructor; the parameterless constructor uses
		/// true.
		/// </summary>
		public AX_FlaecheBesondererFunktionalerPraegung(bool Leer) : base(Leer) {
		}

		public AX_FlaecheBesondererFunktionalerPraegung(XmlNode xmlN) : base(false) // Konstruktor 2a
		{
			// Fields are set only when their child appears, so each may be null afterwards.
			ReadXmlNodes("AX_FlaecheBesondererFunktionalerPraegung", xmlN);
		}

		public override void AnalyseXML(XmlNode xmlNN) {
			// Matching is by local name; a repeated child simply overwrites the earlier field.
			switch (xmlNN.LocalName) {
				case "funktion":
					//Objekteigenschaft
					funktion = new AX_Funktion_FlaecheBesondererFunktionalerPraegung(xmlNN, "FKT");
					break;
				case "artDerBebauung":
					//Objekteigenschaft
					artDerBebauung = new AX_ArtDerBebauung_FlaecheBesondererFunktionalerPraegung(xmlNN, "BEB");
					break;
				case "name":
					//Objekteigenschaft
					name = xmlNN.InnerText;
					break;
				case "zustand":
					//Objekteigenschaft
					zustand = new AX_Zustand_FlaecheBesondererFunktionalerPraegung(xmlNN, "ZUS");
					break;
				default:
					base.AnalyseXML(xmlNN);
					break;
			}
		}

		string _Objektart() {
			// Fixed object type code, also the prefix of the unhandled-key report.
			return "41007";
		}

		string _Objekt_Kurzbezeichnung() {
			return "";
		}

		public override string LayerRing
		{
			get {
				// Appends key and layer text for funktion, artDerBebauung and zustand in that
				// order, e.g. funktion 1200 with art 2000 gives base + "_1200_" + text + "_2000_"
				// + text.
				string s = base.LayerRing;	// Basisklasse aufrufen!
				if (!(funktion == null)) {
					s += "_" + funktion.Schlüssel + "_" + funktion.BeschreibungFürLayername;
				}
				if (!(artDerBebauung == null)) {
					s += "_" + artDerBebauung.Schlüssel + "_" + artDerBebauung.BeschreibungFürLayername;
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
				return "Fläche besonderer funktionaler Prägung";
			}
		}

		public override string NutzungsartZusatz
		{
			get {
				// Joins name, the artDerBebauung description and the zustand description with
				// spaces; funktion is not part of it, and the result is null when all three are
				// absent.
				string str = null;
				if (!(name == null)) {
					str = name;
				}
				if (!(artDerBebauung == null)) {
					if (str == null) {
						str = artDerBebauung.Beschreibung;
					} else
						str += " " + artDerBebauung.Beschreibung;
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
				// Falls back to the general term when funktion is missing; otherwise it uses the
				// funktion description.
				_NutzungsartNRWBeschreibung = NutzungsartAllgemein;
				if (!(funktion == null)) {
					_NutzungsartNRWBeschreibung = funktion.Beschreibung;
				}
				return _NutzungsartNRWBeschreibung;
			}
		}

		public override string NutzungsartNRWSchlüssel
		{
			get {
				// Default when funktion is missing. For every key in the chain the NRW key is "17"
				// plus the last three digits of the funktion key, e.g. 1110 gives 17110 and 1320
				// gives 17320.
				_NutzungsartNRWSchlüssel = "17000";
				if (!(funktion == null)) {
					string fn = funktion.Schlüssel;
					// An unlisted key is reported as Objektart + " FKT:" + key + "!", and the
					// default 17000 stays.
					if (fn == "1100")
						_NutzungsartNRWSchlüssel = "17100";
					else if (fn == "1110")
						_NutzungsartNRWSchlüssel = "17110";
					else if (fn == "1120")
						_NutzungsartNRWSchlüssel = "17120";
					else if (fn == "1130")
						_NutzungsartNRWSchlüssel = "17130";
					else if (fn == "1140")
						_NutzungsartNRWSchlüssel = "17140";
					else if (fn == "1150")
						_NutzungsartNRWSchlüssel = "17150";
					else if (fn == "1160")
						_NutzungsartNRWSchlüssel = "17160";
					else if (fn == "1170")
						_NutzungsartNRWSchlüssel = "17170";
					else if (fn == "1200")
						_NutzungsartNRWSchlüssel = "17200";
					else if (fn == "1300")
						_NutzungsartNRWSchlüssel = "17300";
					else if (fn == "1310")
						_NutzungsartNRWSchlüssel = "17310";
					else if (fn == "1320")
						_NutzungsartNRWSchlüssel = "17320";
					else
						NAS_Utility.ReportUnbehandelteNAS_Tags(Objektart + " FKT:" + fn.ToString() + "!");
				}
				return _NutzungsartNRWSchlüssel;
			}
		}

		public override string NutzungsartSNSchlüssel
		{
			get {
				// Constant, independent of any attribute.
				_NutzungsartSNSchlüssel = "BP";
				return _NutzungsartSNSchlüssel;
			}
		}

		// Instanzmethoden
		//
		//

		// Methoden AAA_XobjektBasis

		public override void Write_XML(System.Text.StringBuilder xml_out) {
			// Writes the base content first, then funktion, artDerBebauung, name and zustand, each
			// only if present.
			xml_out.AppendLine(@"<adv:AX_FlaecheBesondererFunktionalerPraegung gml:id=""" + id + @""">");
			base.Write_XML(xml_out);
			if (!(funktion == null)) {
				funktion.Write_XML(xml_out);
			}
			if (!(artDerBebauung == null)) {
				artDerBebauung.Write_XML(xml_out);
			}
			if (!(name == null)) {
				// Escape replaces <, >, &, quotes and apostrophes with entities, so the name stays
				// character data inside the element.
				xml_out.AppendLine("\t" + @"<adv:name>" + System.Security.SecurityElement.Escape(name) + @"</adv:name>");
			}
			if (!(zustand == null)) {
				zustand.Write_XML(xml_out);
			}
			xml_out.AppendLine(@"</adv:AX_FlaecheBesondererFunktionalerPraegung>");
		}

		// Methoden FM_ALKIS_Flurstueck

		public override FM_ALKIS_SignaturNummern PosSignatur
		{
			get {
				// Built anew on each read, so callers get their own copy of the two signature
				// names.
				FM_ALKIS_SignaturNummern nr = new FM_ALKIS_SignaturNummern();
				nr.FlächenSignaturName = "1401";
				nr.LinienSignaturName = "2515";
				return nr;
			}
		}

		public override PTO_Signatur GetPtoSignatur(string Art) {
			PTO_Signatur erg = new PTO_Signatur();
			// For NAM the text is the name, or unset when there is none; every other Art copies
			// only the base signature number.
			if (Art == "NAM") {
				if (name != null) erg.Schriftinhalt = name;
				erg.Signatur = "4141";
			} else
				erg.Signatur = base.GetPtoSignatur(Art).Signatur;
			return erg;
		}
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

    /// <summary>Regelung über den Bezug des AT "Funktion_FlaecheBesondererFunktionalerPraegung" zum Attributwert '1200' (Parken) gem. http://datenbrowser.adv-online.de/SNA/269/ATU1112/3001?Name=Funktion</summary>
    /// <remarks>from XSLT-Transformation</remarks>
    public sealed class AX_Funktion_FlaecheBesondererFunktionalerPraegung : FM_NAS_SchlüsselWerte {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Funktion_FlaecheBesondererFunktionalerPraegung() {
            // Created by the factory without a capacity; entries with two arguments carry no long
            // description.
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1100", @"Öffentliche Zwecke");
            Liste.Add("1110", @"Verwaltung", @"'Verwaltung' bezeichnet eine Fläche auf der vorwiegend Gebäude der öffentlichen Verwaltung, z. B. Rathaus, Gericht, Kreisverwaltung stehen.");
            Liste.Add("1120", @"Bildung und Forschung", @"'Bildung und Forschung' bezeichnet eine Fläche, auf der vorwiegend Gebäude stehen, in denen geistige, kulturelle und soziale Fähigkeiten vermittelt werden und/oder wissenschaftliche Forschung betrieben wird (z.B. Schulen, Universitäten, Forschungsinstitute).");
            Liste.Add("1130", @"Kultur", @"'Kultur' bezeichnet eine Fläche auf der vorwiegend Anlagen und Gebäude für kulturelle Zwecke, z.B. Konzert- und Museumsgebäude, Bibliotheken, Theater, Schlösser und Burgen sowie Rundfunk- und Fernsehgebäude stehen.");
            Liste.Add("1140", @"Religiöse Einrichtung");
            Liste.Add("1150", @"Gesundheit, Kur", @"'Gesundheit, Kur' bezeichnet eine Fläche auf der vorwiegend Gebäude des Gesundheitswesens stehen, z.B. Krankenhäuser, Heil- und Pflegeanstalten.");
            Liste.Add("1160", @"Soziales", @"'Soziales' bezeichnet eine Fläche auf der vorwiegend Gebäude des Sozialwesens stehen, z. B. Kindergärten, Jugend- und Senioreneinrichtungen, Freizeit-, Fremden- und Obdachlosenheime.");
            Liste.Add("1170", @"Sicherheit und Ordnung", @"'Sicherheit und Ordnung' bezeichnet eine Fläche auf der vorwiegend Anlagen und Gebäude der Polizei, der Bundeswehr, der Feuerwehr und der Justizvollzugsbehörden stehen.");
            Liste.Add("1200", @"Parken");
            Liste.Add("1300", @"Historische Anlage");
            Liste.Add("1310", @"Burg-, Festungsanlage");
            Liste.Add("1320", @"Schlossanlage");
        }

        public AX_Funktion_FlaecheBesondererFunktionalerPraegung(XmlNode xmlNN, string KurzBezeichnung) : base(xmlNN, KurzBezeichnung) {
            InterneListe = Liste;
        }
    }

    /// <summary>Regelung über den Bezug des AT "ArtDerBebauung_FlaecheBesondererFunktionalerPraegung" zum Attributwert '2000' (Geschlossen) gem. http://datenbrowser.adv-online.de/SNA/269/ATU2034/3001?Name=Art%20der%20Bebauung</summary>
    /// <remarks>from XSLT-Transformation</remarks>
    public sealed class AX_ArtDerBebauung_FlaecheBesondererFunktionalerPraegung : FM_NAS_SchlüsselWerte {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_ArtDerBebauung_FlaecheBesondererFunktionalerPraegung() {
            // Two entries, each with key, short text and long description.
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", @"Offen", @"'Offen' beschreibt die Bebauung von 'Fläche besonderer funktionaler Prägung', die vorwiegend durch einzelstehende Gebäude charakterisiert wird.");
            Liste.Add("2000", @"Geschlossen", @"'Geschlossen' beschreibt die Bebauung von 'Fläche besonderer funktionaler Prägung', die vorwiegend durch zusammenhängende Gebäude charakterisiert wird. Die Gebäudeabdeckung ist in der Regel > 50 Prozent der Fläche.");
        }

        public AX_ArtDerBebauung_FlaecheBesondererFunktionalerPraegung(XmlNode xmlNN, string KurzBezeichnung) : base(xmlNN, KurzBezeichnung) {
            InterneListe = Liste;
        }
    }

    /// <summary>Regelung über den Bezug des AT "Zustand_FlaecheBesondererFunktionalerPraegung" zum Attributwert '' () gem. http://datenbrowser.adv-online.de/SNA/269/ATU994/3001?Name=Zustand%20()</summary>
    /// <remarks>from XSLT-Transformation</remarks>
    public sealed class AX_Zustand_FlaecheBesondererFunktionalerPraegung : FM_NAS_SchlüsselWerte {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Zustand_FlaecheBesondererFunktionalerPraegung() {
            // Same factory; 8000 is added without a long description.
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("2100", @"Außer Betrieb, stillgelegt, verlassen", @"	'Außer Betrieb, stillgelegt; verlassen' bedeutet, dass sich die Fläche funktionaler Prägung nicht mehr in regelmäßiger, der Bestimmung entsprechenden Nutzung befindet.");
            Liste.Add("8000", @"Erweiterung, Neuansiedlung");
        }

        public AX_Zustand_FlaecheBesondererFunktionalerPraegung(XmlNode xmlNN, string KurzBezeichnung) : base(xmlNN, KurzBezeichnung) {
            // Attaches the shared zustand list after base construction, the same way as the other
            // key-value classes.
            InterneListe = Liste;
        }
    }
}
