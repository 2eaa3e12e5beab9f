/*
 * Models a placement object that carries a line, built either empty or from an XML reader. Every
 * constructor calls Initialize to fetch the "hat" relation, and the XML constructor then reads the
 * child nodes of the "AP_LPO" element. Linie derives the line from the inherited Position, taking
 * it from a plain curve or from the first member of a multi-curve. Write_XML wraps the base class
 * output in an AP_LPO element that carries the gml:id. A nested NUnit fixture parses sample XML
 * and checks that writing it back gives the same text.
 */
#region using

using System.Collections.Generic;
using System.Text;

#endregion using

namespace PelroTro.FenteNor
{
	/// <summary>
	/// Property "Linie" gibt die Linie im NAS-Element für Planangaben zurück (Wenn keines vorhanden, dann null). AP_LPO AP_PPO
	/// </summary>
	public sealed class AP_LPO : AP_GPO
	{
		#region Variablen

		/// <summary>
		/// Linie
		/// </summary>
		private FM_NAS_Linie _Linie;

		#endregion Variablen

		#region Konstruktor

		/// <summary>
		/// Voreditierter Konstruktor  - Erzeugt einen leeren Datensatz.
		/// </summary>
		public AP_LPO()
			: this(true)
		{
			Initialize();
		}

		/// <summary>
		/// Konstruktor 	- Bei Leer können leere Datensätze erzeugt werden
		/// </summary>
		public AP_LPO(bool Leer)
			: base(Leer)
		{
			// The base constructor runs first with the Leer flag, so Initialize sees the inherited
			// state already set up.
			Initialize();
		}

		/// <summary>
		/// Konstruktion des NAS-Objekts auf Basis des übergebenen XML-Knotens
		/// </summary>
		public AP_LPO(System.Xml.XmlReader xmlR)
			: base(false)
		{
			Initialize();
			// Initialize runs before the nodes are read, so the "hat" relation object exists while
			// the element is parsed.
			this.ReadXmlNodes("AP_LPO", xmlR);
		}

		#endregion Konstruktor

		#region Initialize

		private void Initialize()
		{
			// hat is an inherited member, looked up by its relation name rather than created here.
			hat = GetFM_NAS_Relation("hat");
		}

		#endregion Initialize

		#region Properties

		public override string Objektart
		{
			// A fixed code string that is the same for every instance and does not depend on the
			// parsed data.
			get { return "02320"; }
		}

		public override string Objekt_Kurzbezeichnung
		{
			get { return ""; }
		}

		public gml_MultiCurve MultiCurve
		{
			get
			{
				return Position.MultiCurve;
			}
		}

		public FM_NAS_Linie Linie
		{
			get
			{
				if (Position.MultiCurve != null)
				{
					// Only the first curve member is used; an empty member list would make the
					// indexer throw ArgumentOutOfRangeException.
					List<gml_curveMember> c = Position.MultiCurve.curveMembers;
					gml_curveMember m = c[0];
					gml_Curve cu = m.Curve;
					_Linie = cu.LineOne;
				}
				// The check is not exclusive, so when both MultiCurve and Curve are set, the
				// Curve's line overwrites the one from the multi-curve.
				if (Position.Curve != null)
				{
					_Linie = Position.Curve.LineOne;  // wir lassen Linie über eine Eigenschaft von Curve geben
				}
				// When neither geometry is set, the value left in _Linie by an earlier call is
				// returned, which is null on a new object.
				return _Linie;
			}
		}

		#endregion Properties

		#region Methoden

		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine(tabs + "<AP_LPO gml:id=\"" + id + "\">");
			// The inherited content is indented one tab deeper than the enclosing AP_LPO tags.
			base.Write_XML(xml_out, tabs + "\t");
			xml_out.AppendLine(tabs + "</AP_LPO>");
		}

		#endregion Methoden

		#region Tests

		[NUnit.Framework.TestFixture]
		public sealed class AP_LPOTests : NUnit.Framework.AssertionHelper
		{
			#region Variablen / Konstruktoren / InitReader

			private AP_LPO AP_LPO1;

			private string Eingabe;
			private System.Text.StringBuilder xml_out;
			private string Zeile1_Input;
			private string Zeile1_Output;

			public void InitReader()
			{
				NortaZa.XanaDu = false;
				// AP_LPO1
				Zeile1_Input = "<AP_LPO xmlns:adv=\"http://www.xlinkadv\" xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.opengis.net/gml/3.2\" gml:id=\"DENW07AL0000u4I2\">" + "\r\n";
				// The expected opening tag keeps only gml:id, because Write_XML writes the id
				// without the namespace declarations from the input.
				Zeile1_Output = "<AP_LPO gml:id=\"DENW07AL0000u4I2\">" + "\r\n";
				Eingabe = GetEingabe();
				AP_LPO1 = new AP_LPO(PelroTro.FenteNor.FM_AA_XmlBase.CreateReader(Zeile1_Input + Eingabe));
				xml_out = new System.Text.StringBuilder();
			}

			private static string GetEingabe()
			{
				string _Result = "	<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DENW07AL0000u4I2</gml:identifier>" + "\r\n";
				_Result += "	<lebenszeitintervall>" + "\r\n";
				_Result += "		<AA_Lebenszeitintervall>" + "\r\n";
				_Result += "			<beginnt>2010-05-12T08:37:48Z</beginnt>" + "\r\n";
				_Result += "		</AA_Lebenszeitintervall>" + "\r\n";
				_Result += "	</lebenszeitintervall>" + "\r\n";
				_Result += "	<modellart>" + "\r\n";
				_Result += "		<AA_Modellart>" + "\r\n";
				_Result += "			<advStandardModell>DLKM</advStandardModell>" + "\r\n";
				_Result += "		</AA_Modellart>" + "\r\n";
				_Result += "	</modellart>" + "\r\n";
				_Result += "	<modellart>" + "\r\n";
				_Result += "		<AA_Modellart>" + "\r\n";
				_Result += "			<sonstigesModell>NWABK</sonstigesModell>" + "\r\n";
				_Result += "		</AA_Modellart>" + "\r\n";
				_Result += "	</modellart>" + "\r\n";
				_Result += "	<anlass>300500</anlass>" + "\r\n";
				_Result += "	<zeigtAufExternes>" + "\r\n";
				_Result += "		<AA_Fachdatenverbindung>" + "\r\n";
				_Result += "			<art>urn:adv:fachdatenverbindung:AA_Antrag</art>" + "\r\n";
				_Result += "			<fachdatenobjekt>" + "\r\n";
				_Result += "				<AA_Fachdatenobjekt>" + "\r\n";
				_Result += "					<uri>urn:adv:oid:DENWL50100000JCL</uri>" + "\r\n";
				_Result += "				</AA_Fachdatenobjekt>" + "\r\n";
				_Result += "			</fachdatenobjekt>" + "\r\n";
				_Result += "		</AA_Fachdatenverbindung>" + "\r\n";
				_Result += "	</zeigtAufExternes>" + "\r\n";
				_Result += "	<position>" + "\r\n";
				_Result += "		<gml:MultiCurve gml:id=\"DENW02AL30001Szi_G0\" srsName=\"urn:adv:crs:ETRS89_UTM32\">" + "\r\n";
				_Result += "			<gml:curveMember>" + "\r\n";
				_Result += "				<gml:Curve gml:id=\"DENW02AL30001Szi_G1\">" + "\r\n";
				_Result += "					<gml:segments>" + "\r\n";
				_Result += "						<gml:LineStringSegment>" + "\r\n";
				_Result += "							<gml:posList>399779.827 5706558.030 399783.636 5706561.065</gml:posList>" + "\r\n";
				_Result += "						</gml:LineStringSegment>" + "\r\n";
				_Result += "					</gml:segments>" + "\r\n";
				_Result += "				</gml:Curve>" + "\r\n";
				_Result += "			</gml:curveMember>" + "\r\n";
				_Result += "		</gml:MultiCurve>" + "\r\n";
				_Result += "	</position>" + "\r\n";
				_Result += "	<art>Pfeil</art>" + "\r\n";
				_Result += "	<dientZurDarstellungVon xlink:href=\"urn:adv:oid:DENW02AL30001Szj\" />" + "\r\n";
				_Result += "</AP_LPO>" + "\r\n";
				return _Result;
			}

			#endregion Variablen / Konstruktoren / InitReader

			#region Tests Reader

			[NUnit.Framework.Test]
			public void Reader_WriteXml()
			{
				InitReader();
				AP_LPO1.Write_XML(xml_out, "");
				// Round trip: the body after the opening tag must come back character for
				// character, including tabs and line breaks.
				Expect(xml_out.ToString(), NUnit.Framework.Is.EqualTo(Zeile1_Output + Eingabe));
			}

			#endregion Tests Reader
		}

		#endregion Tests
	}
}
