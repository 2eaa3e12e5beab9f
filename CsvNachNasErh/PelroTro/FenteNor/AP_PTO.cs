/*
 * Presentation text object (AP_PTO) built on AP_TPO. It is created empty, or read from an
 * XmlReader positioned on an AP_PTO element. It writes itself as an AP_PTO element that wraps the
 * base class output, and reports the fixed Objektart "02341". During reference resolution it
 * registers itself with every object it presents, so those objects list it in their AP_PTOs
 * dictionary. A nested NUnit fixture round-trips a sample element through reading and writing.
 */
using System;
using System.Xml;

using PelroTro.FenteNor;

using System.Text;


using NUnit.Framework;


namespace PelroTro.FenteNor
{
	/// <summary>
	/// Beschreibung für AP_PTO.
	/// </summary>
	public class AP_PTO : AP_TPO, IAP_PTO
	{
		/// <summary>
		/// Creates an empty object by delegating with Leer = true.
		/// </summary>
		public AP_PTO()
			: this(true)
		{
		}

		/// <summary>
		/// Leer is passed to the base unchanged; true makes AA_Objekt generate an id, identifier,
		/// default modellart and anlass.
		/// </summary>
		public AP_PTO(bool Leer)
			: base(Leer)
		{
		}

		/// <summary>
		/// Liest ein AP_PTO aus dem XmlReader
		/// </summary>
		/// <param name="xmlR"></param>
		public AP_PTO( XmlReader xmlR)
			: base(false)
		{
			// base(false) skips the generated id, so the id comes from gml:id. AA_Objekt's
			// ReadXmlNodes throws if the first element is not named "AP_PTO".
			this.ReadXmlNodes("AP_PTO", xmlR);
		}

		private string GetObjektart()
		{
			// Objektartengruppe takes the first two characters of this code, so here it yields
			// "02".
			return "02341";
		}

		private string GetObjekt_Kurzbezeichnung()
		{
			return "";
		}

		/// <summary>
		/// The base call first resolves every relation in _AlleRelationen. Only after that does the
		/// loop read dientZurDarstellungVon.Objekte.
		/// </summary>
		public override void LöseReferenzenAuf(IFM_Bestand_featureMemberDictionary fm)
		{
			base.LöseReferenzenAuf(fm);
			foreach (IAA_Objekt item in this.dientZurDarstellungVon.Objekte)
			{
				if (item != null)
				{
					// RegisterAP_PTO creates the dictionary on first use and stores this PTO under
					// its id. Resolving twice therefore overwrites the entry instead of
					// duplicating it.
					item.RegisterAP_PTO(this);
				}
			}
		}

		/// <summary>
		/// Erlaubt den Zugriff innerhalb von Fachliches Datenmodells auf jedes
		/// einzele Objekt mit Hilfe des Visitor-Patterns
		/// </summary>
		/// <param name="Visitor"></param>
		public override void Accept(IFeatureMemberVisitorInterface Visitor)
		{
			// Here this has static type AP_PTO, so overload resolution can pick a Visit overload
			// for AP_PTO instead of the one for AA_Objekt.
			Visitor.Visit(this);
		}

		public virtual void SetzeRechtsHoch(double Rechts, double Hoch)
		{
			// Coordinates are handed to Position as a point: Rechts first, then Hoch.
			Position.AddPoint(Rechts, Hoch);
		}

		public virtual string RechtsStringMitPunkt
		{
			get
			{
				return Position.Point.RechtsStringMitPunkt;
			}
		}

		public virtual string HochStringMitPunkt
		{
			get
			{
				return Position.Point.HochStringMitPunkt;
			}
		}

		private bool Test()
		{
			return true;
		}


		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			// With tabs "" the sample writes <AP_PTO gml:id="DENW07AL0000u4I2">, then the children
			// indented by one tab, then the closing tag at the original indent.
			xml_out.AppendLine(tabs + "<AP_PTO gml:id=\"" + this.id + "\">");
			base.Write_XML(xml_out, tabs + "\t");
			xml_out.AppendLine(tabs + "</AP_PTO>");
		}


		/// <summary>
		/// Die 5-Stelliege ADV-Objektart
		/// </summary>
		/// <returns></returns>
		public override string Objektart
		{
			get
			{
				return this.GetObjektart();
			}
		}

		/// <summary>
		/// KurzBezeichnung
		/// </summary>
		/// <returns></returns>
		public override string Objekt_Kurzbezeichnung
		{
			get
			{
				return this.GetObjekt_Kurzbezeichnung();
			}
		}

		/// <summary>
		/// Nested inside AP_PTO so the tests can call the private Test method.
		/// </summary>
		[TestFixture]
		public class AP_PTOTest : AssertionHelper
		{
			protected AP_PTO AP_PTONode;
			protected AP_PTO AP_PTO;

			protected string Eingabe;

			protected StringBuilder xml_out;

			protected string Zeile1_Input;
			protected string Zeile1_Output;

			public void Init()
			{
				this.AP_PTO = new AP_PTO();
			}

			public void InitReader()
			{
				NortaZa.XanaDu=false;

				// The input declares the namespace prefixes the reader needs. The expected output
				// has only gml:id, because Write_XML emits no xmlns attributes.
				this.Zeile1_Input = "<AP_PTO xmlns:adv=\"http://www.xlinkadv\" xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.opengis.net/gml/3.2\" gml:id=\"DENW07AL0000u4I2\">\r\n";
				this.Zeile1_Output = "<AP_PTO gml:id=\"DENW07AL0000u4I2\">\r\n";

				this.Eingabe = GetEingabe();

				this.AP_PTONode = null;
				this.AP_PTO = new AP_PTO(CreateReader(this.Zeile1_Input + this.Eingabe
				                                     ));

				this.xml_out = new StringBuilder();
			}

			private static string GetEingabe()
			{
				// This string is both the body read in and the exact body expected back, including
				// tabs and \r\n endings.
				string s = "\t<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DENW07AL0000u4I2</gml:identifier>\r\n";
				s += "\t<lebenszeitintervall>\r\n";
				s += "\t\t<AA_Lebenszeitintervall>\r\n";
				s += "\t\t\t<beginnt>2010-05-12T08:37:48Z</beginnt>\r\n";
				s += "\t\t</AA_Lebenszeitintervall>\r\n";
				s += "\t</lebenszeitintervall>\r\n";
				s += "\t<modellart>\r\n";
				s += "\t\t<AA_Modellart>\r\n";
				s += "\t\t\t<advStandardModell>DLKM</advStandardModell>\r\n";
				s += "\t\t</AA_Modellart>\r\n";
				s += "\t</modellart>\r\n";
				s += "\t<modellart>\r\n";
				s += "\t\t<AA_Modellart>\r\n";
				s += "\t\t\t<sonstigesModell>NWABK</sonstigesModell>\r\n";
				s += "\t\t</AA_Modellart>\r\n";
				s += "\t</modellart>\r\n";
				s += "\t<anlass>300500</anlass>\r\n";
				s += "\t<zeigtAufExternes>\r\n";
				s += "\t\t<AA_Fachdatenverbindung>\r\n";
				s += "\t\t\t<art>urn:adv:fachdatenverbindung:AA_Antrag</art>\r\n";
				s += "\t\t\t<fachdatenobjekt>\r\n";
				s += "\t\t\t\t<AA_Fachdatenobjekt>\r\n";
				s += "\t\t\t\t\t<uri>urn:adv:oid:DENWL50100000JCL</uri>\r\n";
				s += "\t\t\t\t</AA_Fachdatenobjekt>\r\n";
				s += "\t\t\t</fachdatenobjekt>\r\n";
				s += "\t\t</AA_Fachdatenverbindung>\r\n";
				s += "\t</zeigtAufExternes>\r\n";
				s += "\t<position>\r\n";
				s += "\t\t<gml:Point gml:id=\"DENW40AL100048m2_G0\" srsName=\"urn:adv:crs:ETRS89_UTM32\">\r\n";
				s += "\t\t\t<gml:pos>309170.276 5653456.098</gml:pos>\r\n";
				s += "\t\t</gml:Point>\r\n";
				s += "\t</position>\r\n";
				s += "\t<schriftinhalt> schriftinhalt </schriftinhalt>\r\n";
				s += "\t<fontSperrung>0.0</fontSperrung>\r\n";
				s += "\t<skalierung>1.0</skalierung>\r\n";
				s += "\t<horizontaleAusrichtung>zentrisch</horizontaleAusrichtung>\r\n";
				s += "\t<vertikaleAusrichtung>Basis</vertikaleAusrichtung>\r\n";
				s += "\t<signaturnummer>3210</signaturnummer>\r\n";
				s += "\t<darstellungsprioritaet>750</darstellungsprioritaet>\r\n";
				s += "\t<art>PNR</art>\r\n";
				s += "\t<drehwinkel uom=\"urn:adv:uom:rad\">6.1531234</drehwinkel>\r\n";
				s += "\t<hat xlink:href=\"urn:adv:oid:DENW02AL30001SzJ\" />\r\n";
				s += "\t<dientZurDarstellungVon xlink:href=\"urn:adv:oid:DENW02AL30001Szj\" />\r\n";
				s += "</AP_PTO>\r\n";

				return s;
			}

			[Test]
			public void Reader_WriteXml()
			{
				this.InitReader();
				this.AP_PTO.Write_XML(this.xml_out, "");
				Console.WriteLine(this.xml_out.ToString());
				// Exact string equality, so any change in indentation, element order or line
				// ending fails the test. AppendLine uses Environment.NewLine.
				Expect(this.xml_out.ToString(), Is.EqualTo(this.Zeile1_Output + this.Eingabe));
			}

			[Test]
			public void Init_True()
			{
				this.Init();
				// Only checks that a parameterless construction completes and that Test returns
				// true.
				Assert.AreEqual(true, this.AP_PTO.Test());
			}
		}//Test
	}
}
