/*
 * Classes that turn attribute elements of an XML data format into objects and write them back as
 * tab-indented XML text. Each constructor passes an XmlReader or XmlNode to its base and calls
 * ReadXmlNodes with the element name it expects. The AnalyseXML overrides then fill fields or
 * properties from child elements matched by local name, and pass every other name to the base
 * class. Write_XML emits an outer element named by xmlBezeichnung, an inner element named after
 * the type, and each non-null child, adding one tab per level. Nested NUnit fixtures parse a
 * literal string and expect Write_XML to reproduce it character for character, so element order,
 * tabs and Environment.NewLine line ends must stay as they are.
 */
using System;
using System.Xml;

namespace PelroTro.FenteNor
{
	using NUnit.Framework;
	using System.IO;
	using System.Text;

	/// <summary>
	/// Description of AX_Flurstuecksnummer.
	/// </summary>
	public sealed class AX_Flurstuecksnummer : FM_NAS_AttributBase
	{
		/// <summary>
		/// Nothing is read here, so zaehler and nenner stay null until assigned.
		/// </summary>
		public AX_Flurstuecksnummer()
		{
		}

		/// <summary>
		/// The given node is the wrapper element, for example &lt;flurstuecksnummer&gt;. Only its
		/// first child node is parsed, so that child must be the &lt;AX_Flurstuecksnummer&gt;
		/// element.
		/// </summary>
		public AX_Flurstuecksnummer(XmlNode xmlNNN, string KurzBezeichnung) : base(xmlNNN, KurzBezeichnung)
		{
			// The expected element name is passed together with the node to parse.
			ReadXmlNodes("AX_Flurstuecksnummer", xmlNNN.ChildNodes[0]);
		}

		/// <summary>
		/// The base constructor gets the reader first. ReadXmlNodes then continues on the same
		/// reader, so parsing picks up wherever the base left the reader.
		/// </summary>
		public AX_Flurstuecksnummer(XmlReader xmlR, string KurzBezeichnung) : base(xmlR, KurzBezeichnung)
		{
			ReadXmlNodes("AX_Flurstuecksnummer", xmlR);
		}

		public FM_NAS_StringAttribut zaehler {get; set;}

		private FM_NAS_StringAttribut _nenner;

		public FM_NAS_StringAttribut nenner
		{
			get
			{
				return _nenner;
			}

			set
			{
				// Überprüft, ob sich die Werte unterscheiden.
				if (this._nenner != value)
				{
					_nenner = value;
				}
			}
		}

		/// <summary>
		/// Each child element is matched by local name. "zaehler" and "nenner" become string
		/// attributes with the short codes ZAE and NEN. A repeated element replaces the earlier
		/// value, and any other name goes to the base class.
		/// </summary>
		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "zaehler":
				{
							zaehler = new FM_NAS_StringAttribut(xmlR, "ZAE"); break;
                }
				case "nenner":
				{
							nenner = new FM_NAS_StringAttribut(xmlR, "NEN"); break;
                }
                default: base.AnalyseXML(xmlR); break;
            }
        }

		/// <summary>
		/// The XmlNode overload repeats the reader overload. Keep both in step so that both parse
		/// paths fill the same members.
		/// </summary>
		public override void AnalyseXML(XmlNode xmlNN)
		{
			switch (xmlNN.LocalName)
			{
				case "zaehler":
				{
							zaehler = new FM_NAS_StringAttribut(xmlNN, "ZAE"); break;
                }
				case "nenner":
				{
							nenner = new FM_NAS_StringAttribut(xmlNN, "NEN"); break;
                }
                default: base.AnalyseXML(xmlNN); break;
            }
        }

		/// <summary>
		/// Joins the two parts with a slash: zaehler 57 and nenner 8 give "57/8", and a missing
		/// nenner gives just "57". zaehler must not be null, because its Text is read without a
		/// check.
		/// </summary>
		public override string ToString()
		{
			string u = zaehler.Text;
			if (nenner != null)
			{
				u = u + "/" + nenner.Text;
			}
			return u;
		}

		/// <summary>
		/// Round-trip fixture. Init runs before each test, parses the wrapper plus inner XML
		/// through a reader, and prepares an empty output buffer.
		/// </summary>
		[TestFixture]
		public class AX_FlurstuecksnummerTests : AssertionHelper
		{
			protected string Eingabe;
			protected StringBuilder xml_out;
			protected string Zeile1_Input;
			protected string Zeile1_Output;
			protected AX_Flurstuecksnummer AX_FlurstuecksnummerTest;

			[SetUp]
			public void Init()
			{
				Zeile1_Input = "<flurstuecksnummer>" + System.Environment.NewLine;
				Zeile1_Output = "<flurstuecksnummer>" + System.Environment.NewLine;
				Eingabe = GetEingabe();

				XmlDocument xmlModel = new XmlDocument();
				xmlModel.Load(new StringReader(Zeile1_Input + Eingabe));
				// The test expects the output to open with <flurstuecksnummer>, so the outer tag
				// written later must match the wrapper element read here.
				AX_FlurstuecksnummerTest = new AX_Flurstuecksnummer(FM_AA_XmlBase.CreateReader(Zeile1_Input + Eingabe), "flurstuecksnummer");

				xml_out = new StringBuilder();
			}

			/// <summary>
			/// The indentation inside these literals is made of tab characters, exactly as
			/// Write_XML emits them. Spaces here would make the comparison fail.
			/// </summary>
			static string GetEingabe()
			{
				string x = "	<AX_Flurstuecksnummer>" + System.Environment.NewLine;
				x += "		<zaehler>57</zaehler>" + System.Environment.NewLine;
				x += "		<nenner>8</nenner>" + System.Environment.NewLine;
				x += "	</AX_Flurstuecksnummer>" + System.Environment.NewLine;
				x += "</flurstuecksnummer>" + System.Environment.NewLine;
				return x;
			}

			[Test]
			public void AX_FlurstuecksnummerTests_WriteXml()
			{
				AX_FlurstuecksnummerTest.Write_XML(xml_out, "");
				// Zeile1_Output plus Eingabe is the full input text, so this test checks that
				// writing reproduces what was parsed.
				Expect(xml_out.ToString(), Is.EqualTo(Zeile1_Output + Eingabe));
			}
		}

		/// <summary>
		/// With tabs "" the output is "&lt;flurstuecksnummer&gt;", then a tab and
		/// "&lt;AX_Flurstuecksnummer&gt;", then each present child at two tabs, then the closing
		/// tags in reverse order. Null parts are skipped, so a number without nenner writes only
		/// zaehler.
		/// </summary>
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">");
			xml_out.AppendLine(tabs + "	<AX_Flurstuecksnummer>");
			if (zaehler != null)
			{
				zaehler.Write_XML(xml_out, tabs + "		");
			}
			if (nenner != null)
			{
				nenner.Write_XML(xml_out, tabs + "		");
			}
			xml_out.AppendLine(tabs + "	</AX_Flurstuecksnummer>");
			xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
		}

	}
}
namespace PelroTro.FenteNor
{
	using NUnit.Framework;
	using System.Text;

	/// <summary>
	/// Description of AA_Fachdatenverbindung.
	/// </summary>
	public sealed class AA_Fachdatenverbindung : FM_NAS_AttributBase
	{
		/// <summary>
		/// Only a reader constructor exists, so this type can only be built from an XmlReader.
		/// </summary>
		public AA_Fachdatenverbindung(XmlReader xmlR, string KurzBezeichnung) : base(xmlR, KurzBezeichnung)
		{
			ReadXmlNodes("AA_Fachdatenverbindung", xmlR);
		}

		public string art {get; set;}

		public AA_Fachdatenobjekt fachdatenobjekt {get; set;}

		/// <summary>
		/// "art" is taken as plain text; ReadElementContentAsString also moves the reader past the
		/// end tag. For "fachdatenobjekt" the reader first steps past the wrapper's start tag, so
		/// the nested AA_Fachdatenobjekt starts inside the wrapper rather than on it.
		/// </summary>
		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "art":
				{
							art = xmlR.ReadElementContentAsString(); break;
                }
				case "fachdatenobjekt":
				{
					xmlR.Read();
					fachdatenobjekt = new AA_Fachdatenobjekt(xmlR); break;
                }
                default: base.AnalyseXML(xmlR); break;
            }
        }

		/// <summary>
		/// art is appended as is. The nested object sits inside a &lt;fachdatenobjekt&gt; wrapper
		/// at two tabs and writes itself at three tabs, which mirrors the input layout in the test.
		/// </summary>
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">");
			xml_out.AppendLine(tabs + "	<AA_Fachdatenverbindung>");
			if (art != null)
			{
				xml_out.AppendLine(tabs + "		<art>" + art + "</art>");
			}
			if (fachdatenobjekt != null)
			{
				xml_out.AppendLine(tabs + "		<fachdatenobjekt>");
				fachdatenobjekt.Write_XML(xml_out, tabs + "			");
				xml_out.AppendLine(tabs + "		</fachdatenobjekt>");
			}
			xml_out.AppendLine(tabs + "	</AA_Fachdatenverbindung>");
			xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
		}

		[TestFixture]
		public class AA_FachdatenverbindungTests : AssertionHelper
		{
			protected string Eingabe;
			protected StringBuilder xml_out;
			protected string Zeile1_Input;
			protected string Zeile1_Output;
			protected AA_Fachdatenverbindung AA_FachdatenverbindungTest;

			[SetUp]
			public void Init()
			{
				Zeile1_Input = "<zeigtAufExternes>" + System.Environment.NewLine;
				Zeile1_Output = "<zeigtAufExternes>" + System.Environment.NewLine;
				Eingabe = GetEingabe();

				// The test expects the output to open with <zeigtAufExternes>, the wrapper element
				// read here.
				AA_FachdatenverbindungTest = new AA_Fachdatenverbindung(FM_AA_XmlBase.CreateReader(Zeile1_Input + Eingabe), "zeigtAufExternes");

				xml_out = new StringBuilder();
			}

			static string GetEingabe()
			{
				string x = "	<AA_Fachdatenverbindung>" + System.Environment.NewLine;
				x += "		<art>urn:adv:fachdatenverbindung:AA_Antrag</art>" + System.Environment.NewLine;
				x += "		<fachdatenobjekt>" + System.Environment.NewLine;
				x += "			<AA_Fachdatenobjekt>" + System.Environment.NewLine;
				x += "				<uri>urn:adv:oid:DENW07AL0000WTj1</uri>" + System.Environment.NewLine;
				x += "				<name>Nachmigration</name>" + System.Environment.NewLine;
				x += "			</AA_Fachdatenobjekt>" + System.Environment.NewLine;
				x += "		</fachdatenobjekt>" + System.Environment.NewLine;
				x += "	</AA_Fachdatenverbindung>" + System.Environment.NewLine;
				x += "</zeigtAufExternes>" + System.Environment.NewLine;
				return x;
			}

			[Test]
			public void AA_FachdatenverbindungTests_WriteXml()
			{
				AA_FachdatenverbindungTest.Write_XML(xml_out, "");
				Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
			}
		}
	}
}
namespace PelroTro.FenteNor
{
	using System.Text;

	/// <summary>
	/// Description of AX_Nutzung_Gebaeude.
	/// </summary>
	public sealed class AX_Nutzung_Gebaeude : FM_NAS_AttributBase
	{
		/// <summary>
		/// Public fields rather than properties; both stay null when their elements are absent, and
		/// Write_XML then skips them.
		/// </summary>
		public FM_NAS_StringAttribut anteil;
		public AX_Nutzung nutzung;

		public AX_Nutzung_Gebaeude()
		{
		}

		/// <summary>
		/// As in the other node constructors, the node is the wrapper, and only its first child
		/// node is parsed.
		/// </summary>
		public AX_Nutzung_Gebaeude(System.Xml.XmlNode xmlNNN, string KurzBezeichnung) : base(xmlNNN, KurzBezeichnung)
		{
			ReadXmlNodes("AX_Nutzung_Gebaeude", xmlNNN.ChildNodes[0]);
		}

		/// <summary>
		/// "anteil" becomes a string attribute coded ANT. "nutzung" becomes an AX_Nutzung code
		/// value coded NTZ, which looks its text up in AX_Nutzung's fixed list.
		/// </summary>
		public override void AnalyseXML(System.Xml.XmlNode xmlNN)
		{
			switch (xmlNN.LocalName)
			{
				case "anteil":
				{
							anteil = new FM_NAS_StringAttribut(xmlNN, "ANT"); break;
                }
				case "nutzung":
				{
							nutzung = new AX_Nutzung(xmlNN, "NTZ"); break;
                }
                default: base.AnalyseXML(xmlNN); break;
            }
        }

		public AX_Nutzung_Gebaeude(System.Xml.XmlReader xmlR, string KurzBezeichnung) : base(xmlR, KurzBezeichnung)
		{
			ReadXmlNodes("AX_Nutzung_Gebaeude", xmlR);
		}

		public override void AnalyseXML(System.Xml.XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "anteil":
				{
							anteil = new FM_NAS_StringAttribut(xmlR, "ANT"); break;
                }
				case "nutzung":
				{
							nutzung = new AX_Nutzung(xmlR, "NTZ"); break;
                }
                default: base.AnalyseXML(xmlR); break;
            }
        }

		/// <summary>
		/// This one-argument override writes an "adv:"-prefixed element with no wrapper and no
		/// indentation, unlike the tabbed Write_XML of the other types. The children write
		/// themselves through their own one-argument Write_XML.
		/// </summary>
		public override void Write_XML(StringBuilder xml_out)
		{
			xml_out.AppendLine("<adv:AX_Nutzung_Gebaeude>");
			if (anteil != null)
			{
				anteil.Write_XML(xml_out);
			}
			if (nutzung != null)
			{
				nutzung.Write_XML(xml_out);
			}
			xml_out.AppendLine("</adv:AX_Nutzung_Gebaeude>");
		}
	}
}
namespace PelroTro.FenteNor
{
	/// <summary>
	/// Description of AX_Nutzung.
	/// </summary>
	public sealed class AX_Nutzung : FM_NAS_SchlüsselWerte
	{
        /// <summary>
        /// One list shared by every AX_Nutzung instance. It is filled once and never changed
        /// afterwards in the code shown.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		/// <summary>
		/// The static constructor runs once, before the first use of the type. It maps each code
		/// string to its label, for example "1100" to "Privat".
		/// </summary>
		static AX_Nutzung()
		{
            // The list object comes from a factory on FM_NAS_AttributBase, so this class does not
            // depend on the concrete list type.
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();

			Liste.Add("1000", "Zivil");
			Liste.Add("1100", "Privat");
			Liste.Add("1200", "Öffentlich");
			Liste.Add("1300", "Religiös");
			Liste.Add("2000", "Militärisch");
		}

		/// <summary>
		/// InterneListe is set only after the base constructor has finished. Code that runs inside
		/// the base constructor therefore does not see this list through InterneListe.
		/// </summary>
		public AX_Nutzung(System.Xml.XmlNode xmlNN, string KurzBezeichnung) : base(xmlNN, KurzBezeichnung)
		{
            InterneListe = Liste;
		}

		/// <summary>
		/// The reader path assigns the same shared list after base construction, just like the node
		/// path.
		/// </summary>
		public AX_Nutzung(System.Xml.XmlReader xmlR, string KurzBezeichnung) : base(xmlR, KurzBezeichnung)
		{
            InterneListe = Liste;
		}
	}
}
namespace PelroTro.FenteNor
{
	using NUnit.Framework;
	using System.Text;

	/// <summary>
	/// Description of AX_KennzifferGrabloch.
	/// </summary>
	public sealed class AX_KennzifferGrabloch : FM_NAS_AttributBase
	{
		public AX_KennzifferGrabloch()
		{
		}

		/// <summary>
		/// The node is wrapped in an XmlNodeReader and handed to the reader constructor. This type
		/// therefore has a single parse path and needs only the reader overload of AnalyseXML.
		/// </summary>
		public AX_KennzifferGrabloch(System.Xml.XmlNode xmlN, string KurzBezeichnung) : this(new System.Xml.XmlNodeReader(xmlN), KurzBezeichnung)
		{
		}

		public AX_KennzifferGrabloch(System.Xml.XmlReader xmlR, string KurzBezeichnung) : base(xmlR, KurzBezeichnung)
		{
			ReadXmlNodes("AX_KennzifferGrabloch", xmlR);
		}

		public string land {get; set;}

		public string nummerierungsbezirk {get; set;}

		public string gemarkungsnummer {get; set;}

		public string nummerDesGrablochs {get; set;}

		/// <summary>
		/// All four values are kept as raw strings. ReadElementContentAsString does not trim, so
		/// padding such as "R556531B   " in the test survives the round trip.
		/// </summary>
		public override void AnalyseXML(System.Xml.XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "land":
				{
							land = xmlR.ReadElementContentAsString(); break;
                }
				case "nummerierungsbezirk":
				{
							nummerierungsbezirk = xmlR.ReadElementContentAsString(); break;
                }
				case "gemarkungsnummer":
				{
							gemarkungsnummer = xmlR.ReadElementContentAsString(); break;
                }
				case "nummerDesGrablochs":
				{
							nummerDesGrablochs = xmlR.ReadElementContentAsString(); break;
                }
                default: base.AnalyseXML(xmlR); break;
            }
        }

		/// <summary>
		/// The children are always written in the order land, nummerierungsbezirk,
		/// gemarkungsnummer, nummerDesGrablochs, whatever their order in the input. Absent values
		/// are left out.
		/// </summary>
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">");
			xml_out.AppendLine(tabs + "	<AX_KennzifferGrabloch>");
			if (land != null)
			{
				xml_out.AppendLine(tabs + "		<land>" + land + "</land>");
			}
			if (nummerierungsbezirk != null)
			{
				xml_out.AppendLine(tabs + "		<nummerierungsbezirk>" + nummerierungsbezirk + "</nummerierungsbezirk>");
			}
			if (gemarkungsnummer != null)
			{
				xml_out.AppendLine(tabs + "		<gemarkungsnummer>" + gemarkungsnummer + "</gemarkungsnummer>");
			}
			if (nummerDesGrablochs != null)
			{
				xml_out.AppendLine(tabs + "		<nummerDesGrablochs>" + nummerDesGrablochs + "</nummerDesGrablochs>");
			}
			xml_out.AppendLine(tabs + "	</AX_KennzifferGrabloch>");
			xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
		}

		/// <summary>
		/// Unlike the other fixtures this one does not derive from AssertionHelper and checks with
		/// Assert.AreEqual.
		/// </summary>
		[TestFixture]
		public class AX_KennzifferGrablochTests
		{
			protected string Eingabe;
			protected StringBuilder xml_out;
			protected string Zeile1_Input;
			protected string Zeile1_Output;
			protected AX_KennzifferGrabloch AX_KennzifferGrablochTest;

			[SetUp]
			public void Init()
			{
				Zeile1_Input = "<kennziffer>" + System.Environment.NewLine;
				Zeile1_Output = "<kennziffer>" + System.Environment.NewLine;
				Eingabe = GetEingabe();

				// The short name passed is "KZG", yet the expected output opens with <kennziffer>.
				// The outer tag therefore follows the element that was read, not this argument.
				AX_KennzifferGrablochTest = new AX_KennzifferGrabloch(FM_AA_XmlBase.CreateReader(Zeile1_Input + Eingabe), "KZG");

				xml_out = new StringBuilder();
			}

			static string GetEingabe()
			{
				string x = "	<AX_KennzifferGrabloch>" + System.Environment.NewLine;
				x += "		<land>07</land>" + System.Environment.NewLine;
				x += "		<nummerierungsbezirk>R556531B   </nummerierungsbezirk>" + System.Environment.NewLine;
				x += "		<gemarkungsnummer>2566</gemarkungsnummer>" + System.Environment.NewLine;
				x += "		<nummerDesGrablochs>2</nummerDesGrablochs>" + System.Environment.NewLine;
				x += "	</AX_KennzifferGrabloch>" + System.Environment.NewLine;
				x += "</kennziffer>" + System.Environment.NewLine;
				return x;
			}

			[Test]
			public void AX_KennzifferGrablochTest_WriteXml()
			{
				AX_KennzifferGrablochTest.Write_XML(xml_out, "");
				Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
			}
		}
	}
}
namespace PelroTro.FenteNor
{
	using NUnit.Framework;
	using System.Text;

	/// <summary>
	/// Description of AA_Fachdatenobjekt.
	/// </summary>
	public sealed class AA_Fachdatenobjekt : FM_AA_XmlBase
	{
		/// <summary>
		/// The parameterless base is used, so there is no short name. The reader must already sit
		/// at or inside the &lt;AA_Fachdatenobjekt&gt; element, which is where
		/// AA_Fachdatenverbindung leaves it.
		/// </summary>
		public AA_Fachdatenobjekt(System.Xml.XmlReader xmlR)
		{
			ReadXmlNodes("AA_Fachdatenobjekt", xmlR);
		}

		public string uri {get; set;}

		public string name {get; set;}

		/// <summary>
		/// "uri" and "name" are read as text; every other child element goes to the base class.
		/// </summary>
		public override void AnalyseXML(System.Xml.XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "uri":
				{
							uri = xmlR.ReadElementContentAsString(); break;
                }
				case "name":
				{
							name = xmlR.ReadElementContentAsString(); break;
                }
                default: base.AnalyseXML(xmlR); break;
            }
        }

		/// <summary>
		/// Not an override. Unlike the sibling types, uri and name are escaped with
		/// SecurityElement.Escape, so for example "a&amp;b" is written as "a&amp;amp;b".
		/// </summary>
		public void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine(tabs + "<AA_Fachdatenobjekt>");
			if (uri != null)
			{
				xml_out.AppendLine(tabs + "	<uri>" + System.Security.SecurityElement.Escape(uri) + "</uri>");
			}
			if (name != null)
			{
				xml_out.AppendLine(tabs + "	<name>" + System.Security.SecurityElement.Escape(name) + "</name>");
			}
			xml_out.AppendLine(tabs + "</AA_Fachdatenobjekt>");
		}

		[TestFixture]
		public class AA_FachdatenobjektTests
		{
			protected string Eingabe;
			protected StringBuilder xml_out;
			protected string Zeile1_Input;
			protected string Zeile1_Output;
			protected AA_Fachdatenobjekt AA_FachdatenobjektTest;

			[SetUp]
			public void Init()
			{
				// The input starts at <AA_Fachdatenobjekt> itself, because this class has no outer
				// wrapper element.
				Zeile1_Input = "<AA_Fachdatenobjekt>" + System.Environment.NewLine;
				Zeile1_Output = "<AA_Fachdatenobjekt>" + System.Environment.NewLine;
				Eingabe = GetEingabe();

				AA_FachdatenobjektTest = new AA_Fachdatenobjekt(FM_AA_XmlBase.CreateReader(Zeile1_Input + Eingabe));

				xml_out = new StringBuilder();
			}

			static string GetEingabe()
			{
				string x = "	<uri>urn:adv:oid:DENW07AL0000WTj1</uri>" + System.Environment.NewLine;
				x += "	<name>Nachmigration</name>" + System.Environment.NewLine;
				x += "</AA_Fachdatenobjekt>" + System.Environment.NewLine;
				return x;
			}

			[Test]
			public void AA_FachdatenobjektTests_WriteXml()
			{
				AA_FachdatenobjektTest.Write_XML(xml_out, "");
				Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
			}
		}
	}
}
namespace PelroTro.FenteNor
{
	using System;
	using NUnit.Framework;
	using System.Xml;
	using System.IO;
	using System.Text;
	
	/// <summary>
	/// Description of AA_Lebenszeitintervall.
	/// </summary>
	public sealed class AA_Lebenszeitintervall : FM_NAS_AttributBase, IAA_Lebenszeitintervall
	{
        /// <summary>
        /// Inner tag name used by Write_XML; the static constructor sets it once.
        /// </summary>
        static string ObjektArt;

		static AA_Lebenszeitintervall()
		{
            ObjektArt = "AA_Lebenszeitintervall";
		}

		/// <summary>
		/// Defaults to the outer tag "lebenszeitintervall" and the short name "LIV", which the Void
		/// tests check.
		/// </summary>
		public AA_Lebenszeitintervall() : this("lebenszeitintervall", "LIV")
		{
		}

		/// <summary>
		/// Builds an instance without parsing. beginnt gets the fixed default string and endet
		/// stays null, so Write_XML emits only beginnt. The outer tag comes from xmlBezeichnung, as
		/// in the "Lebens" test.
		/// </summary>
		public AA_Lebenszeitintervall(string xmlBezeichnung, string KurzBezeichnung)
		{
            beginnt = "9999-01-01T00:00:00Z";
			this.xmlBezeichnung = xmlBezeichnung;
			this.KurzBezeichnung = KurzBezeichnung;
		}

		/// <summary>
		/// On this path beginnt has no default. It stays null unless the XML contains a beginnt
		/// element.
		/// </summary>
		public AA_Lebenszeitintervall(XmlReader xmlR, string KurzBezeichnung) : base(xmlR, KurzBezeichnung)
        {
			ReadXmlNodes("AA_Lebenszeitintervall", xmlR);
        }

		private string _beginnt;

		public string beginnt
		{
			get
			{
				return _beginnt;
			}

			set
			{
				_beginnt = value;
			}
		}

        public string endet { get; set; }

        /// <summary>
        /// Unknown children, such as &lt;mickey&gt; in the "falsch" test, go to the base class. The
        /// expected output of that test does not contain them, so Write_XML does not write them
        /// back.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "beginnt":
                    {
                        beginnt = xmlR.ReadElementContentAsString(); break;
                    }
                case "endet":
                    {
                        endet = xmlR.ReadElementContentAsString(); break;
                    }
                default: base.AnalyseXML(xmlR); break;
            }
        }

		/// <summary>
		/// No [SetUp] method here: each test calls the matching Init method itself, and that choice
		/// decides which instance field is filled.
		/// </summary>
		[TestFixture]
		public sealed class AA_LebenszeitintervallTests : AssertionHelper
		{
            private AA_Lebenszeitintervall AA_LebenszeitintervallNode;
            private AA_Lebenszeitintervall AA_Lebenszeitintervall;
			private string Eingabe;
			private StringBuilder xml_out;
			private string Zeile1_Input;
			private string Zeile1_Output;

			public void InitReader()
			{
				// The input root declares a gmd namespace, but the expected output opens with a
				// plain <lebenszeitintervall>. The namespace declaration is therefore not written
				// back.
				Zeile1_Input = "<lebenszeitintervall xmlns:gmd=\"http://www.isotc211.org/2005/gmd\">" + System.Environment.NewLine;
				Zeile1_Output = "<lebenszeitintervall>" + System.Environment.NewLine;
				Eingabe = GetEingabe();

                AA_LebenszeitintervallNode = null;
                AA_Lebenszeitintervall = new AA_Lebenszeitintervall(FM_AA_XmlBase.CreateReader(Zeile1_Input + Eingabe), "lebenszeitintervall");
				xml_out = new StringBuilder();
			}

            public void InitReader_falsch()
            {
                Zeile1_Input = "<lebenszeitintervall xmlns:gmd=\"http://www.isotc211.org/2005/gmd\">" + System.Environment.NewLine;
                Zeile1_Output = "<lebenszeitintervall>" + System.Environment.NewLine;
                Eingabe = GetEingabe_falsch();

                AA_LebenszeitintervallNode = null;
                AA_Lebenszeitintervall = new AA_Lebenszeitintervall(FM_AA_XmlBase.CreateReader(Zeile1_Input + Eingabe), "lebenszeitintervall");
                xml_out = new StringBuilder();
            }

			public void InitNode()
			{
				Zeile1_Input = "<lebenszeitintervall xmlns:gmd=\"http://www.isotc211.org/2005/gmd\">" + System.Environment.NewLine;
				Zeile1_Output = "<lebenszeitintervall>" + System.Environment.NewLine;
				Eingabe = GetEingabe();

                XmlDocument xmlModel = new XmlDocument();
                xmlModel.Load(new StringReader(Zeile1_Input + Eingabe));

                // The document is loaded first and its first child, the root element here because
                // there is no XML declaration, is re-read through CreateReader from its OuterXml.
                // The "Node" instance is therefore still built by the reader constructor.
                AA_LebenszeitintervallNode = new AA_Lebenszeitintervall(FM_AA_XmlBase.CreateReader(xmlModel.FirstChild.OuterXml), "lebenszeitintervall");
                AA_Lebenszeitintervall = null;
				xml_out = new StringBuilder();
			}

			private static string GetEingabe()
			{
				string x = "	<AA_Lebenszeitintervall>" + System.Environment.NewLine;
				x += "		<beginnt>2012-01-11T07:03:49Z</beginnt>" + System.Environment.NewLine;
                x += "		<endet>2014-01-11T07:03:49Z</endet>" + System.Environment.NewLine;
				x += "	</AA_Lebenszeitintervall>" + System.Environment.NewLine;
				x += "</lebenszeitintervall>" + System.Environment.NewLine;
				return x;
			}

			private static string GetEingabe_falsch()
			{
				string x = "	<AA_Lebenszeitintervall>" + System.Environment.NewLine;
				x += "		<beginnt>2012-01-11T07:03:49Z</beginnt>" + System.Environment.NewLine;
				x += "		<endet>2014-01-11T07:03:49Z</endet>" + System.Environment.NewLine;
                x += "		<mickey>2014-01-11T07:03:49Z</mickey>" + System.Environment.NewLine;
				x += "	</AA_Lebenszeitintervall>" + System.Environment.NewLine;
				x += "</lebenszeitintervall>" + System.Environment.NewLine;
				return x;
			}

			[Test]
			public void Node_WriteXml()
			{
                InitNode();
                AA_LebenszeitintervallNode.Write_XML(xml_out, "");
				Expect(xml_out.ToString(), Is.EqualTo(Zeile1_Output + Eingabe));
			}

            [Test]
			public void Reader_WriteXml()
			{
                InitReader();
                AA_Lebenszeitintervall.Write_XML(xml_out, "");
				Expect(xml_out.ToString(), Is.EqualTo(Zeile1_Output + Eingabe));
			}

            [Test]
            public void Reader_WriteXml_falsch()
            {
                InitReader_falsch();
                AA_Lebenszeitintervall.Write_XML(xml_out, "");
                // The expected text comes from GetEingabe, which has no <mickey> line. This checks
                // that the unknown element is dropped.
                Expect(xml_out.ToString(), Is.EqualTo(Zeile1_Output + GetEingabe()));
            }

			[Test]
			public void Beginnt()
			{
				InitReader();
				Expect(AA_Lebenszeitintervall.beginnt, Is.EqualTo("2012-01-11T07:03:49Z"));
			}

			[Test]
			public void Id()
			{
				InitReader();
				// getIdForm strips dashes and colons: "2012-01-11T07:03:49Z" becomes
				// "20120111T070349Z".
				Expect(AA_Lebenszeitintervall.getIdForm(), Is.EqualTo("20120111T070349Z"));
			}

		    public void Init_void()
		    {
                Zeile1_Input = "<lebenszeitintervall xmlns:gmd=\"http://www.isotc211.org/2005/gmd\">" + System.Environment.NewLine;
                Zeile1_Output = "<lebenszeitintervall>" + System.Environment.NewLine;
		        Eingabe = GetEingabe_Void();
		        AA_LebenszeitintervallNode = null;
                AA_Lebenszeitintervall = new AA_Lebenszeitintervall();
                xml_out = new StringBuilder();
		    }

            private static string GetEingabe_Void()
            {
                string x = "	<AA_Lebenszeitintervall>" + System.Environment.NewLine;
                x += "		<beginnt>9999-01-01T00:00:00Z</beginnt>" + System.Environment.NewLine;
                x += "	</AA_Lebenszeitintervall>" + System.Environment.NewLine;
                x += "</lebenszeitintervall>" + System.Environment.NewLine;
                return x;
            }

            [Test]
		    public void Void_WriteXml()
            {
                Init_void();
                AA_Lebenszeitintervall.Write_XML(xml_out, "");
                Expect(xml_out.ToString(), Is.EqualTo(Zeile1_Output + Eingabe));
            }
            
            [Test]
            public void Void_Kurzbezeichnung()
            {
                Init_void();
                // The parameterless constructor chains to the default short name "LIV".
                Expect(AA_Lebenszeitintervall.KurzBezeichnung, Is.EqualTo("LIV"));
            }

            public void Init_xmlBezeichnung()
            {
                Eingabe = GetEingabe_xmlBezeichnung();
                AA_LebenszeitintervallNode = null;
                // An explicit outer name of "Lebens" makes Write_XML open and close with <Lebens>.
                // The short name passed is "leb".
                AA_Lebenszeitintervall = new AA_Lebenszeitintervall("Lebens", "leb");
                xml_out = new StringBuilder();
            }
            private static string GetEingabe_xmlBezeichnung()
            {
                string x = "	<AA_Lebenszeitintervall>" + System.Environment.NewLine;
                x += "		<beginnt>9999-01-01T00:00:00Z</beginnt>" + System.Environment.NewLine;
                x += "	</AA_Lebenszeitintervall>" + System.Environment.NewLine;
                x += "</Lebens>" + System.Environment.NewLine;
                return x;
            }

            [Test]
            public void xmlBezeichnung_WriteXml()
            {
                Init_xmlBezeichnung();
                AA_Lebenszeitintervall.Write_XML(xml_out, "");
                Expect(xml_out.ToString(), Is.EqualTo("<Lebens>" + System.Environment.NewLine + Eingabe));
            }

            [Test]
            public void xmlBezeichnung_Kurzbezeichnung()
            {
                Init_xmlBezeichnung();
                Expect(AA_Lebenszeitintervall.KurzBezeichnung, Is.EqualTo("leb"));
            }
        }

        /// <summary>
        /// The layout is the outer tag, then the ObjektArt tag at one tab, then beginnt and endet
        /// at two tabs when they are not null, then the closing tags.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">");
            xml_out.AppendLine(tabs + "	<" + ObjektArt + ">");
            if (beginnt != null)
            {
                xml_out.AppendLine(tabs + "		<beginnt>" + beginnt + "</beginnt>");
            }
            if (endet != null)
            {
                xml_out.AppendLine(tabs + "		<endet>" + endet + "</endet>");
            }
            xml_out.AppendLine(tabs + "	</" + ObjektArt + ">");
            xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
        }

		/// <summary>
		/// beginnt must not be null here, because Replace is called on it directly. An instance
		/// parsed without a beginnt element would fail at this call.
		/// </summary>
		public string getIdForm()
		{
			string x = beginnt.Replace("-", "");
			x = x.Replace(":", "");
			return x;
		}
	}
}
namespace PelroTro.FenteNor
{
	using NUnit.Framework;
	using System.Text;

	/// <summary>
	/// Description of AX_Pfeilerhoehe_Lagefestpunkt.
	/// </summary>
	public sealed class AX_Pfeilerhoehe_Lagefestpunkt : FM_NAS_AttributBase
	{
		public AX_Pfeilerhoehe_Lagefestpunkt()
		{
		}

		/// <summary>
		/// Only a node constructor exists, and only its first child node is parsed. This type
		/// therefore has only the XmlNode overload of AnalyseXML.
		/// </summary>
		public AX_Pfeilerhoehe_Lagefestpunkt(global::System.Xml.XmlNode xmlNNN, string KurzBezeichnung) : base(xmlNNN, KurzBezeichnung)
		{
			ReadXmlNodes("AX_Pfeilerhoehe_Lagefestpunkt", xmlNNN.ChildNodes[0]);
		}

		/// <summary>
		/// Numeric and date attribute types, each created with its own short code in AnalyseXML.
		/// </summary>
		public FM_NAS_RealAttribut abstand;
		public FM_NAS_DateAttribut messung;

		/// <summary>
		/// "abstand" is coded ABS and "messung" is coded MES. Any other element name goes to the
		/// base class.
		/// </summary>
		public override void AnalyseXML(global::System.Xml.XmlNode xmlNN)
		{
			switch (xmlNN.LocalName)
			{
				case "abstand":
				{
							abstand = new FM_NAS_RealAttribut(xmlNN, "ABS"); break;
                }
				case "messung":
				{
							messung = new FM_NAS_DateAttribut(xmlNN, "MES"); break;
                }
                default: base.AnalyseXML(xmlNN); break;
            }
        }

	}
}
