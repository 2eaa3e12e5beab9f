/*
 * Reads an AA_Empfaenger recipient entry from XML and writes it back as an adv:-prefixed block,
 * wrapped in an element named by xmlBezeichnung. The node constructor wraps its node in an
 * XmlNodeReader and hands it to the reader constructor, which passes the reader to the base class
 * and then to ReadXmlNodes. AnalyseXML sorts child elements by local name and sends unknown names
 * to the base class. Write_XML always emits direkt, but emits email, http and manuell only when
 * they are non-null. The nested NUnit fixture checks that both XML paths and direct construction
 * produce the expected text.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
	/// <summary>
	/// Ausgabe an einen Empfänger.
	/// </summary>
	public sealed class AA_Empfaenger : FM_NAS_AttributBase
	{
		public bool direkt { get; set; }
		public FM_NAS_StringAttribut email { get; set; }
		public FM_NAS_StringAttribut http { get; set; }
		public FM_NAS_StringAttribut manuell { get; set; }


		/// <summary>
		/// Stadard c'tor
		/// </summary>
		public AA_Empfaenger()
		{
			// Only this constructor, and the constructors that chain to it, set these defaults;
			// the XmlReader constructor does not chain here.
			direkt = true;
			xmlBezeichnung = "empfaenger";
		}


		/// <summary>
		/// c'tor
		/// </summary>
		/// <param name="KurzBezeichnung">Kürzel der Objektart</param>
		public AA_Empfaenger(string KurzBezeichnung)
			: this()
		{
			this.KurzBezeichnung = KurzBezeichnung;
		}


		/// <summary>
		/// Attribut-c'tor aus XML-Node.
		/// </summary>
		/// <param name="xmlN"></param>
		/// <param name="KurzBezeichnung">Kürzel der Objektart</param>
		public AA_Empfaenger(XmlNode xmlN, string KurzBezeichnung)
			: this(new System.Xml.XmlNodeReader(xmlN), KurzBezeichnung)
		{}



		/// <summary>
		/// Attribut-c'tor aus XmlReader.
		/// </summary>
		/// <param name="xmlR"></param>
		/// <param name="KurzBezeichnung">Kürzel der Objektart</param>
		public AA_Empfaenger(XmlReader xmlR, string KurzBezeichnung)
			: base(xmlR, KurzBezeichnung)
		{
			// This constructor goes to base rather than this(), so direkt starts false and
			// xmlBezeichnung is not set here; a missing direkt element therefore reads as false.
			ReadXmlNodes("AA_Empfaenger", xmlR);
		}

		public override void AnalyseXML(XmlReader xmlR)
		{
			// Matching on LocalName ignores prefixes, so both the prefixed adv:direkt and the
			// unprefixed email element in the test input are recognised.
			switch (xmlR.LocalName)
			{
				case "direkt":
					// ReadElementContentAsBoolean parses xsd:boolean text (true, false, 1, 0),
					// throws XmlException on anything else, and moves the reader past the element.
					direkt = xmlR.ReadElementContentAsBoolean();
					break;

				case "email":
					// Each case assigns rather than adds, so a repeated element replaces the
					// earlier instance.
					email = new FM_NAS_StringAttribut(xmlR, "EMA");
					break;

				case "http":
					http = new FM_NAS_StringAttribut(xmlR, "HTT");
					break;

				case "manuell":
					manuell = new FM_NAS_StringAttribut(xmlR, "MAN");
					break;

				default:
					// Every other element name, recognised by the base or not, is handed to the
					// base class.
					base.AnalyseXML(xmlR);
					break;
			}
		}
		
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			// Example with tabs "" and xmlBezeichnung "empfaenger": the output is
			// <adv:empfaenger>, then a tab and <adv:AA_Empfaenger>, then two tabs and
			// <adv:direkt>true</adv:direkt>, then both closing tags, each line ended by
			// AppendLine's Environment.NewLine.
			xml_out.AppendLine(tabs + "<adv:" + xmlBezeichnung + ">");

			xml_out.AppendLine(tabs + "\t<adv:AA_Empfaenger>");

			xml_out.AppendLine(tabs + "\t\t<adv:direkt>" + (direkt ? "true" : "false") + "</adv:direkt>");
			// Optional children are indented two tabs deeper than the outer element and always
			// come in the order email, http, manuell, whatever their order in the input.
			if (email != null)
				email.Write_XML(xml_out, tabs + "\t\t");

			if (http != null)
				http.Write_XML(xml_out, tabs + "\t\t");

			if (manuell != null)
				manuell.Write_XML(xml_out, tabs + "\t\t");

			xml_out.AppendLine(tabs + "\t</adv:AA_Empfaenger>");
			xml_out.AppendLine(tabs + "</adv:" + xmlBezeichnung + ">");
		}

		/// <summary>
		/// The expected strings hard-code \r\n, so they match AppendLine output only where
		/// Environment.NewLine is \r\n.
		/// </summary>
		[NUnit.Framework.TestFixture]
		public sealed class AA_Empfaenger_Tests : NUnit.Framework.AssertionHelper
		{
			private AA_Empfaenger AA_Empfaenger1;
			private AA_Empfaenger AA_EmpfaengerNode;
			private string Eingabe;
			private StringBuilder xml_out;
			private string Zeile1_Input;
			private string Zeile1_Output;

			public void Init1Reader()
			{
				// The input root declares the adv namespace so that the prefixed elements parse;
				// the expected first line omits it because Write_XML writes no xmlns.
				Zeile1_Input = "<adv:empfaenger xmlns:adv=\"http://www.isotc211.org/2005/gmd\">\r\n";
				Zeile1_Output = "<adv:empfaenger>\r\n";
				Eingabe = GetEingabe1();
				AA_EmpfaengerNode = null;
				AA_Empfaenger1 = new AA_Empfaenger(FM_AA_XmlBase.CreateReader(Zeile1_Input + Eingabe), "empfaenger");
				xml_out = new StringBuilder();
			}

			public void Init1Node()
			{
				Zeile1_Input = "<adv:empfaenger xmlns:adv=\"http://www.isotc211.org/2005/gmd\">\r\n";
				Zeile1_Output = "<adv:empfaenger>\r\n";
				Eingabe = GetEingabe1();
				System.Xml.XmlDocument xmlD = new System.Xml.XmlDocument();
				xmlD.Load(new System.IO.StringReader(Zeile1_Input + Eingabe));
				// The input has no XML declaration, so FirstChild is the root empfaenger element
				// itself.
				AA_EmpfaengerNode = new AA_Empfaenger(xmlD.FirstChild, "empfaenger");
				AA_Empfaenger1 = null;
				xml_out = new StringBuilder();
			}


			public void Init2Reader()
			{
				Zeile1_Input = "<adv:empfaenger xmlns:adv=\"http://www.isotc211.org/2005/gmd\">\r\n";
				Zeile1_Output = "<adv:empfaenger>\r\n";
				Eingabe = GetEingabe2();
				AA_EmpfaengerNode = null;
				AA_Empfaenger1 = new AA_Empfaenger(FM_AA_XmlBase.CreateReader(Zeile1_Input + Eingabe), "empfaenger");
				xml_out = new StringBuilder();
			}

			public void Init2Node()
			{
				Zeile1_Input = "<adv:empfaenger xmlns:adv=\"http://www.isotc211.org/2005/gmd\">\r\n";
				Zeile1_Output = "<adv:empfaenger>\r\n";
				Eingabe = GetEingabe2();
				System.Xml.XmlDocument xmlD = new System.Xml.XmlDocument();
				xmlD.Load(new System.IO.StringReader(Zeile1_Input + Eingabe));
				AA_EmpfaengerNode = new AA_Empfaenger(xmlD.FirstChild, "empfaenger");
				AA_Empfaenger1 = null;
				xml_out = new StringBuilder();
			}


			/// <summary>
			/// Sets direkt to false and fills all three optional children, so the round trip must
			/// carry the non-default flag and every child.
			/// </summary>
			private string GetEingabe1()
			{
				string text1 = "\t<adv:AA_Empfaenger>\r\n";
				text1 += "\t\t<adv:direkt>false</adv:direkt>\r\n";
				text1 += "\t\t<email>mailto:empfang@mail.example</email>\r\n";
				text1 += "\t\t<http>http://dienst.example:81/AaaDhkWebService</http>\r\n";
				text1 += "\t\t<manuell>Versand-Nord</manuell>\r\n";
				text1 += "\t</adv:AA_Empfaenger>\r\n";
				text1 += "</adv:empfaenger>\r\n";
				return text1;
			}


			/// <summary>
			/// Contains only direkt, with no optional children, so the written output must contain
			/// none of them.
			/// </summary>
			private string GetEingabe2()
			{
				string text1 = "\t<adv:AA_Empfaenger>\r\n";
				text1 += "\t\t<adv:direkt>true</adv:direkt>\r\n";
				text1 += "\t</adv:AA_Empfaenger>\r\n";
				text1 += "</adv:empfaenger>\r\n";
				return text1;
			}


			[NUnit.Framework.Test]
			public void Init()
			{
				// Sets xmlBezeichnung explicitly, although the constructor already does, and
				// indents by one tab to check that every line gets the extra prefix.
				System.Text.StringBuilder xmlSB = new System.Text.StringBuilder();
				AA_Empfaenger1 = new AA_Empfaenger();
				AA_Empfaenger1.xmlBezeichnung = "empfaenger";
				AA_Empfaenger1.Write_XML(xmlSB, "\t");
				string text1 = "\t<adv:empfaenger>\r\n";
				text1 += "\t\t<adv:AA_Empfaenger>\r\n";
				text1 += "\t\t\t<adv:direkt>true</adv:direkt>\r\n";
				text1 += "\t\t</adv:AA_Empfaenger>\r\n";
				text1 += "\t</adv:empfaenger>\r\n";
				Expect(xmlSB.ToString(), NUnit.Framework.Is.EqualTo(text1));
			}


			[NUnit.Framework.Test]
			public void Reader_WriteXml1()
			{
				Init1Reader();
				AA_Empfaenger1.Write_XML(xml_out, "");
				// A round trip passes when the output equals the input minus the namespace
				// declaration on the first line.
				Expect(xml_out.ToString(), NUnit.Framework.Is.EqualTo(Zeile1_Output + Eingabe));
			}

			[NUnit.Framework.Test]
			public void Node_WriteXml1()
			{
				Init1Node();
				AA_EmpfaengerNode.Write_XML(xml_out, "");
				Expect(xml_out.ToString(), NUnit.Framework.Is.EqualTo(Zeile1_Output + Eingabe));
			}


			[NUnit.Framework.Test]
			public void Reader_WriteXml2()
			{
				Init2Reader();
				AA_Empfaenger1.Write_XML(xml_out, "");
				Expect(xml_out.ToString(), NUnit.Framework.Is.EqualTo(Zeile1_Output + Eingabe));
			}

			[NUnit.Framework.Test]
			public void Node_WriteXml2()
			{
				Init2Node();
				AA_EmpfaengerNode.Write_XML(xml_out, "");
				Expect(xml_out.ToString(), NUnit.Framework.Is.EqualTo(Zeile1_Output + Eingabe));
			}


			[NUnit.Framework.Test]
			public void DirectConstructed()
			{
				// Same expectation as Init, but this test relies only on the constructor's
				// xmlBezeichnung default.
				AA_Empfaenger1 = new AA_Empfaenger();
				xml_out = new StringBuilder();
				AA_Empfaenger1.Write_XML(xml_out, "\t");
				string erg = "\t<adv:empfaenger>\r\n";
				erg += "\t\t<adv:AA_Empfaenger>\r\n";
				erg += "\t\t\t<adv:direkt>true</adv:direkt>\r\n";
				erg += "\t\t</adv:AA_Empfaenger>\r\n";
				erg += "\t</adv:empfaenger>\r\n";
				Expect(xml_out.ToString(), NUnit.Framework.Is.EqualTo(erg));
			}

		}

	}
}
