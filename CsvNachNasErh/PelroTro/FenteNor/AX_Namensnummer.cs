#region Using

using PelroTro.FenteNor;
using System;
using System.Linq;
using System.Text;
using System.Xml;

#endregion

namespace PelroTro.FenteNor
{
	/// <summary>
	/// Beschreibung und Beispielwerte laut AAA-Datenmodell (ALKIS OK 3.1.3 - Stand 07.04.2016):
	/// Beschreibung: Die Namensnummer gibt die Position der Person innerhalb der Eigentümerangaben im Grundbuch, fortführenden Nachweis der Geobasisinformation usw. an.
	/// laufendeNummerNachDIN1421: Gemäß DIN 1421, Ausgabe 1.39 wird „für die einzelnen Blätter, insbesondere die Auszüge aus dem Grundbuch, die fortlaufenden Nummern für die in den Spalten 1 bis 5 (des Bestandsverzeichnisses) eingetragenen Grundstücke sowie die fortlaufenden Nummern für die verschiedenen Eigentümer unter den gleichen Vorspann übernommen“.
	/// nummer: Die Namensnummer gibt die laufenden Nummern der Eigentümer in den Anteilsangaben des Grundbuchs, fortführenden Nachweis der Geobasisinformation, usw. an 
	/// anteil: Die Mitberechtigung ist die Teilhabe von mehreren Berechtigten an einem Recht. - Gruppen: INSPIRE-konformer Anteil
	/// artDerRechtsgemeinschaft: Eigentümer können Erbengemeinschaft, Gütergemeinschaft usw. sein. - Wertart (Katalogwert): Art der Gemeinschaft. Gütergemeinschaft, Erbengemeinschaft, BGB-Gesellschaft, Sonstiges.
	/// beschriebDerRechtsgemeinschaft: Beschreibung der Rechtsgemeinschaft bei Art „Sonstiges“.
	/// eigentuemerart: Wertart (Katalogwert): Angabe, welche Stelle das Eigentum i.S.d. Grundbuchs hält.
	/// istBestandteilVon: Bestandteil von 
	/// benennt: Die Namensnummer benennt – im Zusammenhang mit der Nummerierung der Grundbuchspalte 4 – die einzelnen Eigentümer.
	/// bestehtAusRechtsverhaeltnissenZu: Die Namensnummer  ist mit den Berechtigungen verbunden.
	/// hatVorgaenger:  Die Namensnummer kann mit ihren Vorgängern verbunden sein.
	/// </summary>
	public sealed class AX_Namensnummer : AA_Objekt
	{
		#region Variablen

		/// <summary>
		/// laufenden Nummer nach DIN-1421 (Attribut) - Beschreibung und Zweck siehe AX_Namensnummer
		/// </summary>
		public FM_NAS_StringAttribut laufendeNummerNachDIN1421;

		/// <summary>
		/// nummer (Attribut) - Beschreibung und Zweck siehe AX_Namensnummer
		/// </summary>
		private FM_NAS_StringAttribut _nummer;

		/// <summary>
		/// anteil (Attribut) - Beschreibung und Zweck siehe AX_Namensnummer
		/// </summary>
		public AX_Anteil anteil;

		/// <summary>
		/// artDerRechtsgemeinschaft (Attribut) - Beschreibung und Zweck siehe AX_Namensnummer
		/// </summary>
		public AX_ArtDerRechtsgemeinschaft_Namensnummer artDerRechtsgemeinschaft;

		/// <summary>
		/// beschriebDerRechtsgemeinschaft (Attribut) - Beschreibung und Zweck siehe AX_Namensnummer
		/// </summary>
		public FM_NAS_StringAttribut beschriebDerRechtsgemeinschaft;

		/// <summary>
		/// eigentuemerart (Attribut) - Beschreibung und Zweck siehe AX_Namensnummer
		/// </summary>
		public AX_Eigentuemerart_Namensnummer eigentuemerart;

		/// <summary>
		/// AX_Buchungsblatt (Relation) - Beschreibung und Zweck siehe AX_Namensnummer
		/// </summary>
		public IFM_NAS_Relation istBestandteilVon;

		/// <summary>
		/// AX_Person (Relation) - Beschreibung und Zweck siehe AX_Namensnummer
		/// </summary>
		public IFM_NAS_Relation benennt;

		/// <summary>
		/// AX_Personengruppe (Relation) - Beschreibung und Zweck siehe AX_Namensnummer
		/// </summary>
		public IFM_NAS_Relation bestehtAusRechtsverhaeltnissenZu;

		/// <summary>
		/// AX_Namensnummer (Relation) - Beschreibung und Zweck siehe AX_Namensnummer
		/// </summary>
		public IFM_NAS_Relation hatVorgaenger;

		#endregion Variablen

		#region Konstruktor

		/// <summary>
		/// Creates an empty object. Initialize runs through the bool constructor.
		/// </summary>
		public AX_Namensnummer()
			: this(true)
		{
		}

		public AX_Namensnummer(bool Leer)
			: base(Leer)
		{
			// Must run before any reading. AnalyseXML writes into the key-list and relation
			// instances created here, and fails if they are null.
			Initialize();
		}

		/// <summary>
		/// Konstruktion des NAS-Objekts auf Basis des übergebenen XML-Knotens
		/// </summary>
		public AX_Namensnummer(XmlReader xmlR)
			: this(false)
		{
			// Runs after this(false) has called Initialize, so every field that AnalyseXML fills
			// already exists.
			this.ReadXmlNodes("AX_Namensnummer", xmlR);
		}

		/// <summary>
		/// Key lists start with the placeholder key "    " and get their real key only from the
		/// XML. Relations are set up under their element names so that Write_XML can emit them
		/// under the same names.
		/// </summary>
		private void Initialize()
		{
			artDerRechtsgemeinschaft = new AX_ArtDerRechtsgemeinschaft_Namensnummer();
			eigentuemerart = new AX_Eigentuemerart_Namensnummer();
			istBestandteilVon = GetFM_NAS_Relation("istBestandteilVon");
			benennt = GetFM_NAS_Relation("benennt");
			bestehtAusRechtsverhaeltnissenZu = GetFM_NAS_Relation("bestehtAusRechtsverhaeltnissenZu");
			hatVorgaenger = GetFM_NAS_Relation("hatVorgaenger");
		}

		/// <summary>
		/// Called once per child element. String attributes are replaced by a new instance. Key
		/// lists keep their instance and only get a new Schlüssel. A repeated element is added to
		/// _AlleAttribute again each time it occurs.
		/// </summary>
		public override void AnalyseXML(System.Xml.XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "laufendeNummerNachDIN1421":
					// The short code passed as the second argument is stored with the attribute.
					// It is used as given and not interpreted here.
					laufendeNummerNachDIN1421 = new FM_NAS_StringAttribut(xmlR, "LNR");
					_AlleAttribute.Add(laufendeNummerNachDIN1421);
					break;

				case "nummer":
					_nummer = new FM_NAS_StringAttribut(xmlR, "NMR");
					_AlleAttribute.Add(_nummer);
					break;

				case "anteil":
					anteil = new AX_Anteil(xmlR, "ANT");
					_AlleAttribute.Add(anteil);
					break;

				case "artDerRechtsgemeinschaft":
					// The key is stored as it stands. Its text comes from the shared list of
					// AX_ArtDerRechtsgemeinschaft_Namensnummer.
					artDerRechtsgemeinschaft.Schlüssel = xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(artDerRechtsgemeinschaft);
					break;

				case "beschriebDerRechtsgemeinschaft":
					beschriebDerRechtsgemeinschaft = new FM_NAS_StringAttribut(xmlR, "BRG");
					_AlleAttribute.Add(beschriebDerRechtsgemeinschaft);
					break;

				case "eigentuemerart":
					eigentuemerart.Schlüssel = xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(eigentuemerart);
					break;

				// Relations are not added to _AlleAttribute. Write_XML writes them separately,
				// after all attributes.
				case "istBestandteilVon":
					istBestandteilVon.Read_NAS_Relations(xmlR);
					break;

				case "benennt":
					benennt.Read_NAS_Relations(xmlR);
					break;

				case "bestehtAusRechtsverhaeltnissenZu":
					bestehtAusRechtsverhaeltnissenZu.Read_NAS_Relations(xmlR);
					break;

				case "hatVorgaenger":
					hatVorgaenger.Read_NAS_Relations(xmlR);
					break;

				// Anything not named above, such as identifier, lebenszeitintervall, modellart,
				// anlass and zeigtAufExternes, is left to the base class.
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}

		#endregion Konstruktor

		#region Properties

		/// <summary>
		/// Objektart (Klasse) - Beschreibung und Zweck siehe AX_Namensnummer
		/// </summary>
		private string Objektart_Namensnummer()
		{
			return "21006";
		}

		/// <summary>
		/// Objekt Kurzbezeichnung (Zusatz Klasse) - Beschreibung und Zweck siehe AX_Namensnummer
		/// </summary>
		private string Objekt_Kurzbezeichnung_Namensnummer()
		{
			return "";
		}

		/// <summary>
		/// laufendeNummerNachDIN1421 (Attribut #1)
		/// </summary>
		public string LfdNummer
		{
			// Gives the normalised form of the stored text, e.g. "0006.02.00.00.00" becomes "6.2".
			// Gives null when the element was absent.
			get
			{
				if (laufendeNummerNachDIN1421 != null)
				{
					String _LfdDIN1421 = ((FM_NAS_AttributBase)laufendeNummerNachDIN1421).Text;
					return GetLfdNummer(_LfdDIN1421);
				}
				return null;
			}
		}

		/// <summary>
		/// Nummer (Attribut #2)
		/// </summary>
		public string Nummer
		{
			// Same normalisation as LfdNummer. Letters are kept, so "1a" stays "1a".
			get
			{
				if (_nummer != null)
				{
					String _Nummer = ((FM_NAS_AttributBase)_nummer).Text;
					return GetLfdNummer(_Nummer);
				}
				return null;
			}
		}

		/// <summary>
		/// GetLfdNummer kürzt den übergebenen Parameter so, dass nur noch Zahlen ohne führende Nullen, getrennt durch Punkte, zurückgegeben werden.
		/// </summary>
		/// <param name="DIN1421">FM_NAS_StringAttribut/String wird so gekürzt, dass nur noch Zahlen übrig bleiben</param>
		/// <returns></returns>
		public string GetLfdNummer(string DIN1421)
		{
			return _GetLfdNummer(DIN1421);
		}

		/// <summary>
		/// GetLfdNummer kürzt den übergebenen Parameter so, dass nur noch Zahlen ohne führende Nullen, getrennt durch Punkte, zurückgegeben werden.
		/// </summary>
		public static string _GetLfdNummer(string DIN1421)
		{
			// Null is treated like an empty string. "" splits into one empty segment, which is
			// kept, so the result is "" and not "0".
			if (DIN1421 == null)
			{
				DIN1421 = "";
			}
			// Each dot-separated part loses its leading zeros. Parts that reduce to "0" are
			// dropped anywhere in the string. Example: "0006.02.00.00.00" gives "6", "2", "0",
			// "0", "0", then ".6.2", then "6.2". "1.0.2" gives "1.2".
			string[] s = DIN1421.Split(new Char[] { '.' });
			string _Result = "";
			string Value;
			foreach (string _s in s)
			{
				Value = ElimNull(_s);
				if (Value != "0")
				{
					_Result = _Result + "." + Value;
				}
			}
			// Strips the leading dot added by the first kept part. If every part was "0", e.g.
			// "0000.00.00.00.00", the result is "0".
			if (_Result.Length > 0)
			{
				return _Result.Substring(1);
			}
			else
			{
				return "0";
			}
		}

		/// <summary>
		/// ElimNull macht aus 01 -> 1 etc.
		/// </summary>
		/// <param name="Value">Wert</param>
		/// <returns></returns>
		public static string ElimNull(string Value)
		{
			// Wert bis auf eine Stelle kürzen
			int i;
			// Strips at most Length-1 leading zeros, so at least one character always remains:
			// "000" gives "0", "01" gives "1", "" stays "". Value must not be null.
			int j = Value.Length;
			for (i = 0; i <= (j - 2); i++)
			{
				if (Value.Substring(0, 1) == "0")
				{
					Value = Value.Substring(1);
				}
				else
				{
					break;
				}
			}
			// Fertig
			return Value;
		}

		#endregion Properties

		#region Methoden

		/// <summary>
		/// Parts are joined with "; " in field order, starting with the id. String attributes show
		/// their raw text, not the LfdNummer form. Key lists show their list text, e.g. 2000 gives
		/// "Gütergemeinschaft".
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder _Result = new System.Text.StringBuilder();
			_Result.Append(id);
			if (laufendeNummerNachDIN1421 != null)
			{
				_Result.Append("; " + ((FM_NAS_AttributBase)laufendeNummerNachDIN1421).Beschreibung);
			}
			if (_nummer != null)
			{
				_Result.Append("; " + ((FM_NAS_AttributBase)_nummer).Beschreibung);
			}
			if (anteil != null)
			{
				_Result.Append("; " + anteil.ToString());
			}
			if (artDerRechtsgemeinschaft.IsSchlüssel)
			{
				_Result.Append("; " + artDerRechtsgemeinschaft.Beschreibung);
			}
			if (beschriebDerRechtsgemeinschaft != null)
			{
				_Result.Append("; " + ((FM_NAS_AttributBase)beschriebDerRechtsgemeinschaft).Beschreibung);
			}
			if (eigentuemerart.IsSchlüssel)
			{
				_Result.Append("; " + eigentuemerart.Beschreibung);
			}
			return _Result.ToString();
		}

		public override void LöseReferenzenAuf(IFM_Bestand_featureMemberDictionary fm)
		{
            // The base call comes first so that istBestandteilVon.Objekte is filled before it is
            // walked.
            base.LöseReferenzenAuf(fm);
            // Each entry is cast to AX_Buchungsblatt, so any other type throws. Unresolved (null)
            // entries are skipped. Each call appends this object to the sheet's NamensNummern
            // again.
            foreach ( AX_Buchungsblatt b in  istBestandteilVon.Objekte)
            {
                if (b != null)
                {
                    b.NamensNummern.Add(this);
                }
            }
		}

		/// <summary>
		/// Gives the first object behind benennt, or null when there is none. Further entries are
		/// ignored.
		/// </summary>
		public AX_Person Person
		{
			get
			{
				AX_Person _Result = null;
				foreach (AX_Person p in benennt.Objekte)
				{
					_Result = p;
					break;
				}
				return _Result;
			}
		}

		/// <summary>
		/// Element order matches the input order checked by Reader_WriteXml. Reordering these calls
		/// breaks the round trip.
		/// </summary>
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine("<AX_Namensnummer gml:id=\"" + id + "\">");
			base.Write_XML(xml_out, tabs + "\t");

			if (laufendeNummerNachDIN1421 != null)
			{
				laufendeNummerNachDIN1421.Write_XML(xml_out, tabs + "\t");
			}
			if (_nummer != null)
			{
				_nummer.Write_XML(xml_out, tabs + "\t");
			}
			if (anteil != null)
			{
				anteil.Write_XML(xml_out, tabs + "\t");
			}
			// Key lists are written only when IsSchlüssel holds. Without that check, an object
			// without this element would still get one.
			if (artDerRechtsgemeinschaft.IsSchlüssel)
			{
				artDerRechtsgemeinschaft.Write_XML(xml_out, tabs + "\t");
			}
			if (beschriebDerRechtsgemeinschaft != null)
			{
				beschriebDerRechtsgemeinschaft.Write_XML(xml_out, tabs + "\t");
			}
			if (eigentuemerart.IsSchlüssel)
			{
				eigentuemerart.Write_XML(xml_out, tabs + "\t");
			}

			// Relations are always called. An empty relation writes nothing, as the test input
			// without hatVorgaenger shows.
			istBestandteilVon.Write_XML(xml_out, tabs + "\t");
			benennt.Write_XML(xml_out, tabs + "\t");
			bestehtAusRechtsverhaeltnissenZu.Write_XML(xml_out, tabs + "\t");
			hatVorgaenger.Write_XML(xml_out, tabs + "\t");
			xml_out.AppendLine("</AX_Namensnummer>");
		}

		#region XanaDu spezifisch & Objektobjekt

		public override string Objektart
		{
			get
			{ return Objektart_Namensnummer(); }
		}

		public override string Objekt_Kurzbezeichnung
		{
			get
			{ return Objekt_Kurzbezeichnung_Namensnummer(); }
		}

		#endregion XanaDu spezifisch & Objektobjekt

		#endregion Methoden

		#region Tests

		[NUnit.Framework.TestFixture]
		public sealed class AX_NamensnummerTests : NUnit.Framework.AssertionHelper
		{
			#region Variablen / Konstruktoren / InitReader

			private AX_Namensnummer _AX_Namensnummer;

			private string Eingabe;
			private System.Text.StringBuilder xml_out;
			private string Zeile1_Input;
			private string Zeile1_Output;

			/// <summary>
			/// The input header carries namespace declarations that Write_XML does not repeat. Only
			/// the first line therefore differs between input and expected output. Every following
			/// line, including tabs and "\r\n", must come back unchanged.
			/// </summary>
			public void InitReader()
			{
				Zeile1_Input = "<AX_Namensnummer xmlns:gml=\"http://www.opengis.net/gml/3.2\" xmlns:xlink=\"http://www.opengis.net/xlink\" gml:id=\"DEBBAL680003HZG6\">" + "\r\n";
				Zeile1_Output = "<AX_Namensnummer gml:id=\"DEBBAL680003HZG6\">" + "\r\n";
				Eingabe = GetEingabe();
				_AX_Namensnummer = new AX_Namensnummer(PelroTro.FenteNor.FM_AA_XmlBase.CreateReader(Zeile1_Input + Eingabe));
				xml_out = new System.Text.StringBuilder();
			}

			private string GetEingabe()
			{
				string _Result = "	<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL680003HZG6</gml:identifier>" + "\r\n";
				_Result += "	<lebenszeitintervall>" + "\r\n";
				_Result += "		<AA_Lebenszeitintervall>" + "\r\n";
				_Result += "			<beginnt>2013-01-31T04:33:53Z</beginnt>" + "\r\n";
				_Result += "		</AA_Lebenszeitintervall>" + "\r\n";
				_Result += "	</lebenszeitintervall>" + "\r\n";
				_Result += "	<modellart>" + "\r\n";
				_Result += "		<AA_Modellart>" + "\r\n";
				_Result += "			<advStandardModell>DLKM</advStandardModell>" + "\r\n";
				_Result += "		</AA_Modellart>" + "\r\n";
				_Result += "	</modellart>" + "\r\n";
				_Result += "	<anlass />" + "\r\n";
				_Result += "	<zeigtAufExternes>" + "\r\n";
				_Result += "		<AA_Fachdatenverbindung>" + "\r\n";
				_Result += "			<art>urn:adv:fachdatenverbindung:AA_Antrag</art>" + "\r\n";
				_Result += "			<fachdatenobjekt>" + "\r\n";
				_Result += "				<AA_Fachdatenobjekt>" + "\r\n";
				_Result += "					<uri>urn:adv:oid:DENWL50100000C8S</uri>" + "\r\n";
				_Result += "				</AA_Fachdatenobjekt>" + "\r\n";
				_Result += "			</fachdatenobjekt>" + "\r\n";
				_Result += "		</AA_Fachdatenverbindung>" + "\r\n";
				_Result += "	</zeigtAufExternes>" + "\r\n";
				_Result += "	<zeigtAufExternes>" + "\r\n";
				_Result += "		<AA_Fachdatenverbindung>" + "\r\n";
				_Result += "			<art>urn:adv:fachdatenverbindung:AA_Antrag</art>" + "\r\n";
				_Result += "			<fachdatenobjekt>" + "\r\n";
				_Result += "				<AA_Fachdatenobjekt>" + "\r\n";
				_Result += "					<uri>urn:adv:oid:DENWL50100000IA8</uri>" + "\r\n";
				_Result += "				</AA_Fachdatenobjekt>" + "\r\n";
				_Result += "			</fachdatenobjekt>" + "\r\n";
				_Result += "		</AA_Fachdatenverbindung>" + "\r\n";
				_Result += "	</zeigtAufExternes>" + "\r\n";
				// The raw value behind the test LfdNummer_6_2 and the second part of the
				// ToString_1 output.
				_Result += "	<laufendeNummerNachDIN1421>0006.02.00.00.00</laufendeNummerNachDIN1421>" + "\r\n";
				_Result += "	<nummer>1a</nummer>" + "\r\n";
				_Result += "	<anteil>" + "\r\n";
				_Result += "		<AX_Anteil>" + "\r\n";
				_Result += "			<zaehler>1.2345</zaehler>" + "\r\n";
				_Result += "			<nenner>2.345678</nenner>" + "\r\n";
				_Result += "		</AX_Anteil>" + "\r\n";
				_Result += "	</anteil>" + "\r\n";
				_Result += "	<artDerRechtsgemeinschaft>2000</artDerRechtsgemeinschaft>" + "\r\n";
				_Result += "	<beschriebDerRechtsgemeinschaft>beschriebDerRechtsgemeinschaft</beschriebDerRechtsgemeinschaft>" + "\r\n";
				_Result += "	<eigentuemerart>1000</eigentuemerart>" + "\r\n";
				_Result += "	<istBestandteilVon xlink:href=\"urn:adv:oid:DEBBAL600001p1My\" />" + "\r\n";
				_Result += "	<benennt xlink:href=\"urn:adv:oid:DEBBAL600001p1Ud\" />" + "\r\n";
				_Result += "	<bestehtAusRechtsverhaeltnissenZu xlink:href=\"urn:adv:oid:DEBBAL600001p1Ud\" />" + "\r\n";
				_Result += "</AX_Namensnummer>" + "\r\n";
				return _Result;
			}

			#endregion Variablen / Konstruktoren / InitReader

			#region Tests Reader

			[NUnit.Framework.Test]
			public void Reader_WriteXml()
			{
				InitReader();
				_AX_Namensnummer.Write_XML(xml_out, "");
				// The comparison is exact, so any change in element order, indentation or line
				// endings fails this test.
				NUnit.Framework.Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
			}

			#region LfdNummer (DIN1421)

			[NUnit.Framework.Test]
			public void LfdNummer_NULL()
			{
				InitReader();
				NUnit.Framework.Assert.AreEqual("", _AX_Namensnummer.GetLfdNummer(null));
			}

			[NUnit.Framework.Test]
			public void LfdNummer_0()
			{
				InitReader();
				NUnit.Framework.Assert.AreEqual("", _AX_Namensnummer.GetLfdNummer(""));
			}

			[NUnit.Framework.Test]
			public void LfdNummer_1()
			{
				InitReader();
				NUnit.Framework.Assert.AreEqual("1", _AX_Namensnummer.GetLfdNummer("1"));
			}

			[NUnit.Framework.Test]
			public void LfdNummer_1_()
			{
				InitReader();
				NUnit.Framework.Assert.AreEqual("1", _AX_Namensnummer.GetLfdNummer("1.0.0"));
			}

			[NUnit.Framework.Test]
			public void LfdNummer_1_2()
			{
				InitReader();
				NUnit.Framework.Assert.AreEqual("1.2", _AX_Namensnummer.GetLfdNummer("1.2.0"));
			}

			[NUnit.Framework.Test]
			public void LfdNummer_1_2_3()
			{
				InitReader();
				NUnit.Framework.Assert.AreEqual("1.2.3", _AX_Namensnummer.GetLfdNummer("1.2.3"));
			}

			[NUnit.Framework.Test]
			public void LfdNummer_1_2_3_()
			{
				InitReader();
				NUnit.Framework.Assert.AreEqual("1.2.3", _AX_Namensnummer.GetLfdNummer("001.002.00003"));
			}

			[NUnit.Framework.Test]
			public void LfdNummer_6_2()
			{
				InitReader();
				NUnit.Framework.Assert.AreEqual("6.2", _AX_Namensnummer.LfdNummer);
			}

			[NUnit.Framework.Test]
			public void LfdNummer_A()
			{
				InitReader();
				NUnit.Framework.Assert.AreEqual("0", _AX_Namensnummer.GetLfdNummer("0000.00.00.00.00"));
			}

			[NUnit.Framework.Test]
			public void LfdNummer_B()
			{
				InitReader();
				NUnit.Framework.Assert.AreEqual("2", _AX_Namensnummer.GetLfdNummer("0002.00.00.00.00"));
			}

			[NUnit.Framework.Test]
			public void GetLfdNummer_2()
			{
				InitReader();
				NUnit.Framework.Assert.AreEqual("2", AX_Namensnummer._GetLfdNummer("0002.00.00.00.00"));
			}

			[NUnit.Framework.Test]
			public void GetLfdNummer_1()
			{
				InitReader();
				NUnit.Framework.Assert.AreEqual("1", AX_Namensnummer._GetLfdNummer("1"));
			}

			#endregion LfdNummer (DIN1421)

			[NUnit.Framework.Test]
			public void ToString_1()
			{
				InitReader();
				// The numbers appear as read ("0006.02.00.00.00", "1a"). The keys 2000 and 1000
				// appear as their list texts.
				Expect(_AX_Namensnummer.ToString(), NUnit.Framework.Is.EqualTo("DEBBAL680003HZG6; 0006.02.00.00.00; 1a; 1.2345/2.345678; Gütergemeinschaft; beschriebDerRechtsgemeinschaft; Natürliche Personen"));
			}

			#endregion Tests Reader
		}

		#endregion Tests
	}
}
