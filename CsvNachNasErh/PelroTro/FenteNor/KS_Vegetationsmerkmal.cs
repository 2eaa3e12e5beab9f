/*
 * Models a vegetation feature parsed from NAS XML and written back out. The XmlReader constructor
 * runs Initialize and then hands the reader to ReadXmlNodes. AnalyseXML takes the five own child
 * elements, stores each on its property and appends it to _AlleAttribute; every other element goes
 * to the base class. LayerRing, PosSignatur and GetPpoSignatur derive layer and signature names
 * from the bewuchs and zustand keys. Write_XML serialises the object again, and the nested NUnit
 * fixture checks that reading and then writing reproduces the input.
 */
using System.Xml;
using System.Text;
using NUnit.Framework;


namespace PelroTro.FenteNor
{
	#region KS_Vegetationsmerkmal

	public sealed class KS_Vegetationsmerkmal : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
	{

		/// <summary>
		/// bewuchs and zustand are created in Initialize, so they are non-null after any
		/// constructor; the other three attributes stay null until their element is read.
		/// </summary>
		public KS_Bewuchs_Vegetationsmerkmal bewuchs { get; set; } // KS_Bewuchs_Vegetationsmerkmal 0..1 //
		public KS_Zustand_Vegetationsmerkmal zustand { get; set; } // KS_Zustand_Vegetationsmerkmal 0..1 //
		public FM_NAS_RealAttribut breiteDesObjekts { get; set; } // FM_NAS_RealAttribut 0..1 //
		public FM_NAS_StringAttribut name { get; set; } // FM_NAS_StringAttribut 0..1 //
		public FM_NAS_StringAttribut bezeichnung { get; set; } // FM_NAS_StringAttribut 0..1 //

		public KS_Vegetationsmerkmal()
			: this(true)
		{
		}

		/// <summary>
		/// Both other constructors chain here, so Initialize runs on every construction path.
		/// </summary>
		public KS_Vegetationsmerkmal(bool Leer)
			: base(Leer)
		{
			this.Initialize();
		}

		/// <summary>
		/// Chaining through this(false) runs Initialize before ReadXmlNodes, so the bewuchs and
		/// zustand objects already exist when AnalyseXML sets their keys.
		/// </summary>
		public KS_Vegetationsmerkmal(XmlReader xmlR)
			: this(false)
		{
			this.ReadXmlNodes("KS_Vegetationsmerkmal", xmlR);
		}

		private void Initialize()
		{
			this.bewuchs = new KS_Bewuchs_Vegetationsmerkmal();
			this.zustand = new KS_Zustand_Vegetationsmerkmal();
		}

		/// <summary>
		/// The two key attributes only get their Schlüssel set on the existing object, while the
		/// other three are built from the reader with a three-letter code. Each handled element is
		/// appended to _AlleAttribute, so an element that appears twice is added twice.
		/// </summary>
		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "bewuchs":
					{
						// ReadElementContentAsString consumes the whole element, including its end
						// tag, and leaves the reader on the following node.
						this.bewuchs.Schlüssel = xmlR.ReadElementContentAsString();
						this._AlleAttribute.Add(bewuchs);
          					break;
          				}
				case "zustand":
					{
						this.zustand.Schlüssel = xmlR.ReadElementContentAsString();
						this._AlleAttribute.Add(zustand);
          					break;
          				}
				case "breiteDesObjekts":
					{
						this.breiteDesObjekts = new FM_NAS_RealAttribut(xmlR, "BRO");
						this._AlleAttribute.Add(breiteDesObjekts);
          					break;
          				}
				case "name":
					{
						this.name = new FM_NAS_StringAttribut(xmlR, "NAM");
						this._AlleAttribute.Add(name);
          					break;
          				}
				case "bezeichnung":
					{
						this.bezeichnung = new FM_NAS_StringAttribut(xmlR, "BEZ");
						this._AlleAttribute.Add(bezeichnung);
          					break;
          				}
				default:
	                 			// Elements such as identifier, lebenszeitintervall, modellart,
	                 			// anlass and position fall through to the base class.
	                 			base.AnalyseXML(xmlR);
					break;
			}
		}

		#region JedeKlasse_Management_Register
		/// <summary>
		/// The same value appears in the unhandled-PPO report built in GetPpoSignatur.
		/// </summary>
		public override string Objektart { get { return "59301"; } }

		public override string Objekt_Kurzbezeichnung { get { return ""; } }
		#endregion

		#region JedeKlasse_Praesentation
		/// <summary>
		/// A key of four spaces is the blank value set by the key classes' default constructors,
		/// and it adds nothing to the name. For example, base "X", bewuchs "2200" and a blank
		/// zustand give "X_2200_" followed by the bewuchs BeschreibungFürLayername.
		/// </summary>
		public override string LayerRing
		{
			get
			{
				string IstRing = base.LayerRing;
				if (this.bewuchs.Schlüssel != "    ")
				{
					IstRing = IstRing + "_" + this.bewuchs.Schlüssel + "_" + this.bewuchs.BeschreibungFürLayername;
				}
				if (this.zustand.Schlüssel != "    ")
				{
					IstRing = IstRing + "_" + this.zustand.Schlüssel + "_" + this.zustand.BeschreibungFürLayername;
				}
				return IstRing;
			}
		}

		/// <summary>
		/// Area and line signatures are fixed. The point signature defaults to KS_1015 and is
		/// replaced only for bewuchs 1013, 2100 and 2200. Key 2200 gives KS_1025, while 1100
		/// (Rasen) keeps KS_1015.
		/// </summary>
		public override FM_ALKIS_SignaturNummern PosSignatur
		{
			get
			{
				FM_ALKIS_SignaturNummern IstPos = new FM_ALKIS_SignaturNummern();
				IstPos.FlächenSignaturName = "KS_3001";
				IstPos.LinienSignaturName = "KS_2001";
				IstPos.PunktSignaturName = "KS_1015";

				if (this.bewuchs.Schlüssel == "1013")
				{
					IstPos.PunktSignaturName = "KS_1023";
				}
				else if (this.bewuchs.Schlüssel == "2100")
				{
					IstPos.PunktSignaturName = "KS_1024";
				}
				else if (this.bewuchs.Schlüssel == "2200")
				{
					IstPos.PunktSignaturName = "KS_1025";
				}

				return IstPos;
			}
		}

		/// <summary>
		/// Only Art "BWS" is handled, which is the short code passed to the base by the bewuchs key
		/// class. A bewuchs key outside 1013, 2100 and 2200 leaves Signatur unset. Any other Art is
		/// reported, and an empty PPO_Signatur is returned.
		/// </summary>
		public override PPO_Signatur GetPpoSignatur(string Art)
		{
			PPO_Signatur IstPos = new PPO_Signatur();

			switch (Art)
			{
				case "BWS":
					if (this.bewuchs.Schlüssel == "1013")
					{
						IstPos.Signatur = "KS_1023";
					}
					else
					{
						if (this.bewuchs.Schlüssel == "2100")
						{
							IstPos.Signatur = "KS_1024";
						}
						else
						{
							if (this.bewuchs.Schlüssel == "2200")
							{
								IstPos.Signatur = "KS_1025";
							}
						}
					}
					break;
				default:
					NAS_Utility.ReportUnbehandelteNAS_Tags("Präs:PPO " + this.Objektart + " Art: " + Art.ToString());
					break;
			}
			return IstPos;
		}
		#endregion

		#region JedeKlasse_XML_Export
		/// <summary>
		/// The output order is the opening tag with the id, the base content, then bewuchs,
		/// zustand, breiteDesObjekts, name and bezeichnung. The round-trip test depends on this
		/// order. Blank keys and null attributes are skipped.
		/// </summary>
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine("<asdkom:KS_Vegetationsmerkmal gml:id=\"" + base.id + "\">");
			base.Write_XML(xml_out, tabs + "\t");
			// The cast selects the Write_XML overload that takes a namespace prefix, so the key
			// elements are written as asdkom:bewuchs and asdkom:zustand.
			if (bewuchs.Schlüssel != "    ") ((FM_AA_XmlBase)bewuchs).Write_XML(xml_out, tabs + "\t", "asdkom:");
			if (zustand.Schlüssel != "    ") ((FM_AA_XmlBase)zustand).Write_XML(xml_out, tabs + "\t", "asdkom:");
			if (breiteDesObjekts != null) breiteDesObjekts.Write_XML(xml_out, tabs + "\t");
			if (name != null) name.Write_XML(xml_out, tabs + "\t");
			if (bezeichnung != null) bezeichnung.Write_XML(xml_out, tabs + "\t");
			xml_out.AppendLine("</asdkom:KS_Vegetationsmerkmal>");
		}
		#endregion

		/// <summary>
		/// The input header carries namespace declarations, but the expected output header has only
		/// gml:id, because Write_XML writes the opening tag itself.
		/// </summary>
		[TestFixture]
		public sealed class KS_VegetationsmerkmalTests
		{
			private string Eingabe;
			private KS_Vegetationsmerkmal _KS_Vegetationsmerkmal;
			private StringBuilder xml_out;
			private string Zeile1_Input;
			private string Zeile1_Output;

			/// <summary>
			/// There is no setup attribute on this method, so each test has to call it first. It
			/// sets the NortaZa.XanaDu flag before the reader is created.
			/// </summary>
			public void InitReader()
			{
				NortaZa.XanaDu = false;

				this.Zeile1_Input = "<asdkom:KS_Vegetationsmerkmal xmlns:gml=\"http://www.opengis.net/gml/3.2\" xmlns:xlink=\"http://www.opengis.net/xlink\" xmlns:asdkom=\"http://www.opengis.net/dkom\" gml:id=\"DEBBAL680003HZG6\">" + "\r\n";
				this.Zeile1_Output = "<asdkom:KS_Vegetationsmerkmal gml:id=\"DEBBAL680003HZG6\">" + "\r\n";

				this.Eingabe = this.GetEingabe();
				// The reader parses the input header followed by the body, which ends with the
				// closing tag.
				this._KS_Vegetationsmerkmal = new KS_Vegetationsmerkmal(FM_AA_XmlBase.CreateReader((Zeile1_Input + Eingabe)));
				this.xml_out = new StringBuilder();
			}

			/// <summary>
			/// Body lines start with a single tab, which matches the one tab that Write_XML adds to
			/// the empty indent used in the test.
			/// </summary>
			private string GetEingabe()
			{
				string IstInput = @"	<gml:identifier codeSpace=""http://www.adv-online.de/"">urn:adv:oid:DEBBAL680003HZG6</gml:identifier>" + "\r\n";
				IstInput += @"	<lebenszeitintervall>" + "\r\n";
				IstInput += @"		<AA_Lebenszeitintervall>" + "\r\n";
				IstInput += @"			<beginnt>2013-11-15T19:04:28Z</beginnt>" + "\r\n";
				IstInput += @"		</AA_Lebenszeitintervall>" + "\r\n";
				IstInput += @"	</lebenszeitintervall>" + "\r\n";
				IstInput += @"	<modellart>" + "\r\n";
				IstInput += @"		<AA_Modellart>" + "\r\n";
				IstInput += @"			<sonstigesModell>NWDKOM</sonstigesModell>" + "\r\n";
				IstInput += @"		</AA_Modellart>" + "\r\n";
				IstInput += @"	</modellart>" + "\r\n";
				IstInput += @"	<anlass>000000</anlass>" + "\r\n";
				IstInput += @"	<position>" + "\r\n";
				IstInput += @"		<gml:Point gml:id=""DENW24AL60003fuV_G0"" srsName=""urn:adv:crs:ETRS89_UTM32"">" + "\r\n";
				IstInput += @"			<gml:pos>320867.195 5675982.021</gml:pos>" + "\r\n";
				IstInput += @"		</gml:Point>" + "\r\n";
				IstInput += @"	</position>" + "\r\n";
				IstInput += @"	<asdkom:bewuchs>2200</asdkom:bewuchs>" + "\r\n";
				IstInput += @"	<asdkom:zustand>4100</asdkom:zustand>" + "\r\n";
				IstInput += @"	<breiteDesObjekts>1.2</breiteDesObjekts>" + "\r\n";
				IstInput += @"	<name>NameVegetation</name>" + "\r\n";
				IstInput += @"	<bezeichnung>Vegetation</bezeichnung>" + "\r\n";
				IstInput += @"</asdkom:KS_Vegetationsmerkmal>" + "\r\n";
				return IstInput;
			}

			[Test]
			public void Reader_WriteXml()
			{
				InitReader();
				
				this._KS_Vegetationsmerkmal.Write_XML(xml_out, "");
				// The expected text is the output header followed by the unchanged input body, so
				// any change in element order, indentation or line breaks in Write_XML makes this
				// test fail.
				Assert.AreEqual(this.Zeile1_Output + Eingabe, xml_out.ToString());
			}
		}
	}
	#endregion
}
