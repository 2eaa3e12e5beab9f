/*
 * Defines the position type that links a parsed GML geometry to an owning geometry object, and an
 * NUnit fixture that checks it reproduces its XML exactly. adv_Position adds the Besitzer
 * reference to gml_positionBASE and hands all construction, by geometry kind or by parsing an
 * XmlReader, to the base class. Each test first calls its InitReader method, which wraps a
 * hand-built GML fragment in a namespaced root element, parses it and fills the shared fields. The
 * test then writes the object back with Write_XML and expects the same text, except that the root
 * element loses its namespace declarations.
 */
using System;
using System.Text;
using System.Xml;


using NUnit.Framework;
#pragma warning disable CS0108 // Member überdeckt vererbtes Member; fehlendes new Schlüsselwort

namespace PelroTro.FenteNor
{
	#region INTERFACES
	/// <summary>
	/// Adds an owner reference to the general position contract, so a position can point back to
	/// the geometry object it belongs to.
	/// </summary>
	public interface Iadv_Position : Igml_positionBASE
	{
		IAX_FM_BasisGeometrieobjekt Besitzer { get; set; }
	}
	#endregion

	/// <summary>
	/// Nach DIN 92586-1:2011-09 Kap 4.3.2
	/// </summary>
	public sealed class adv_Position : gml_positionBASE, Iadv_Position
	{
        #region Implementierung Iadv_Position
        /// <summary>
        /// Because of new, if gml_positionBASE has a member of this name, code that holds the
        /// object as gml_positionBASE reaches that member and not this separately stored
        /// auto-property.
        /// </summary>
        new public IAX_FM_BasisGeometrieobjekt Besitzer { get; set; }
		#endregion

		/// <summary>
		/// Without an argument the position is of kind Point.
		/// </summary>
		public adv_Position() : base(gml_PositionType.Point) { }
		public adv_Position(gml_PositionType gml_PositionType) : base(gml_PositionType) { }

		/// <summary>
		/// The base class builds the geometry from the reader; the tests pass a reader over a
		/// complete position element, root included.
		/// </summary>
		public adv_Position(System.Xml.XmlReader xmlR) : base(xmlR) { }

		/// <summary>
		/// Inherits AssertionHelper so the tests can use the Expect(actual, constraint) syntax.
		/// </summary>
		[TestFixture()]
		public class _adv_PositionTests : AssertionHelper
		{
			protected adv_Position _adv_PositionNode;
			protected adv_Position _adv_Position;
			/// <summary>
			/// The fragment below the root element, used both as parser input and as the expected
			/// output after the root line.
			/// </summary>
			protected string Eingabe;
			protected StringBuilder xml_out;
			/// <summary>
			/// Root start tag with the namespace declarations the parser needs to resolve the gml:
			/// prefixes.
			/// </summary>
			protected string Zeile1_Input;
			/// <summary>
			/// Expected root start tag on output, carrying no namespace declarations.
			/// </summary>
			protected string Zeile1_Output;

			public void Init()
			{
				_adv_Position = new adv_Position();
			}

			public void InitReaderPoint()
			{
				// Sets this static value to false before parsing, so each test starts from the
				// same setting whatever an earlier test left there.
				NortaZa.XanaDu = false;
				Zeile1_Input = "<position xmlns:adv=\"http://www.xlinkadv\" xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.opengis.net/gml/3.2\">\r\n";
				Zeile1_Output = "<position>\r\n";

				Eingabe = GetEingabePoint();
				_adv_PositionNode = null;
				// Concatenates root and body into one document and parses it at once; the reader
				// constructor is the code under test here.
				_adv_Position = new adv_Position(FM_AA_XmlBase.CreateReader(Zeile1_Input + Eingabe));
				// A fresh buffer per test, so Write_XML output is never appended to text from an
				// earlier run.
				xml_out = new StringBuilder();
			}
			private static string GetEingabePoint()
			{
				string Eingabe_Temp;
				// The srsName sits on the Point element in this case.
				Eingabe_Temp = "\t<gml:Point gml:id=\"DENW40AL100048m2_G0\" srsName=\"urn:adv:crs:ETRS89_UTM33\">\r\n";
				Eingabe_Temp = Eingabe_Temp + "\t\t<gml:pos>309170.276 5653456.098</gml:pos>\r\n";
				Eingabe_Temp = Eingabe_Temp + "\t</gml:Point>\r\n";
				Eingabe_Temp = Eingabe_Temp + "</position>\r\n";
				return Eingabe_Temp;
			}

			public void InitReaderPointcrsInPos()
			{
				NortaZa.XanaDu = false;
				Zeile1_Input = "<position xmlns:adv=\"http://www.xlinkadv\" xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.opengis.net/gml/3.2\">\r\n";
				Zeile1_Output = "<position>\r\n";

				Eingabe = GetEingabePointcrsInPos();
				_adv_PositionNode = null;
				_adv_Position = new adv_Position(FM_AA_XmlBase.CreateReader(Zeile1_Input + Eingabe));
				xml_out = new StringBuilder();
			}
			private static string GetEingabePointcrsInPos()
			{
				string Eingabe_Temp;
				Eingabe_Temp = "\t<gml:Point gml:id=\"DENW40AL100048m2_G0\">\r\n";
				// Unlike GetEingabePoint, srsName sits on gml:pos and not on the Point element;
				// the test expects the writer to keep the attribute where it was read.
				Eingabe_Temp = Eingabe_Temp + "\t\t<gml:pos srsName=\"urn:adv:crs:ETRS89_UTM34\">309170.276 5653456.098</gml:pos>\r\n";
				Eingabe_Temp = Eingabe_Temp + "\t</gml:Point>\r\n";
				Eingabe_Temp = Eingabe_Temp + "</position>\r\n";
				return Eingabe_Temp;
			}

			public void InitReaderMultiCurve()
			{
				NortaZa.XanaDu = false;
				Zeile1_Input = "<position xmlns:adv=\"http://www.xlinkadv\" xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.opengis.net/gml/3.2\">\r\n";
				Zeile1_Output = "<position>\r\n";

				Eingabe = GetEingabeMultiCurve();
				_adv_PositionNode = null;
				_adv_Position = new adv_Position(FM_AA_XmlBase.CreateReader(Zeile1_Input + Eingabe));
				xml_out = new StringBuilder();

			}

			private static string GetEingabeMultiCurve()
			{
				string Eingabe_Temp;
                // One curve member holding one line segment of two coordinate pairs, with srsName
                // on the MultiCurve element.
                Eingabe_Temp = "\t<gml:MultiCurve gml:id=\"DENW40AL3D00006P_G0\" srsName=\"urn:adv:crs:ETRS89_UTM32\">\r\n";
                Eingabe_Temp = Eingabe_Temp + "\t\t<gml:curveMember>\r\n";
                Eingabe_Temp = Eingabe_Temp + "\t\t\t<gml:Curve gml:id=\"DENW40AL3D00006P_G1\">\r\n";
                Eingabe_Temp = Eingabe_Temp + "\t\t\t\t<gml:segments>\r\n";
                Eingabe_Temp = Eingabe_Temp + "\t\t\t\t\t<gml:LineStringSegment>\r\n";
                Eingabe_Temp = Eingabe_Temp + "\t\t\t\t\t\t<gml:posList>309163.066 5653475.135 309161.185 5653480.440</gml:posList>\r\n";
                Eingabe_Temp = Eingabe_Temp + "\t\t\t\t\t</gml:LineStringSegment>\r\n";
                Eingabe_Temp = Eingabe_Temp + "\t\t\t\t</gml:segments>\r\n";
                Eingabe_Temp = Eingabe_Temp + "\t\t\t</gml:Curve>\r\n";
                Eingabe_Temp = Eingabe_Temp + "\t\t</gml:curveMember>\r\n";
                Eingabe_Temp = Eingabe_Temp + "\t</gml:MultiCurve>\r\n"; 
                Eingabe_Temp = Eingabe_Temp + "</position>\r\n";
				return Eingabe_Temp;
			}

			public void InitReaderSurface()
			{
				NortaZa.XanaDu = false;
				Zeile1_Input = "<position xmlns:adv=\"http://www.xlinkadv\" xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.opengis.net/gml/3.2\">\r\n";
				Zeile1_Output = "<position>\r\n";

				Eingabe = GetEingabeSurface();
				_adv_PositionNode = null;
				_adv_Position = new adv_Position(FM_AA_XmlBase.CreateReader(Zeile1_Input + Eingabe));
				xml_out = new StringBuilder();
			}

			private static string GetEingabeSurface()
			{
				string Eingabe_Temp;
				Eingabe_Temp = "\t<gml:Surface gml:id=\"_2168_2\">\r\n"; //( Doppelpunkt wurde durch unterstrich Ersetzt)
				Eingabe_Temp = Eingabe_Temp + "\t\t<gml:patches>\r\n";
				Eingabe_Temp = Eingabe_Temp + "\t\t\t<gml:PolygonPatch>\r\n";
				Eingabe_Temp = Eingabe_Temp + "\t\t\t\t<gml:exterior>\r\n";
				Eingabe_Temp = Eingabe_Temp + "\t\t\t\t\t<gml:Ring>\r\n";
				Eingabe_Temp = Eingabe_Temp + "\t\t\t\t\t\t<gml:curveMember>\r\n";
				Eingabe_Temp = Eingabe_Temp + "\t\t\t\t\t\t\t<gml:Curve gml:id=\"_2168_3\">\r\n"; //( Doppelpunkt wurde durch unterstrich Ersetzt)
				Eingabe_Temp = Eingabe_Temp + "\t\t\t\t\t\t\t\t<gml:segments>\r\n";
				Eingabe_Temp = Eingabe_Temp + "\t\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
				// Each of the three segments starts at the point where the one before it ends, for
				// example 436383.240 5540903.830 here and on the next posList.
				Eingabe_Temp = Eingabe_Temp + "\t\t\t\t\t\t\t\t\t\t<gml:posList>436385.000 5540897.620 436383.240 5540903.830</gml:posList>\r\n";
				Eingabe_Temp = Eingabe_Temp + "\t\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
				Eingabe_Temp = Eingabe_Temp + "\t\t\t\t\t\t\t\t</gml:segments>\r\n";
				Eingabe_Temp = Eingabe_Temp + "\t\t\t\t\t\t\t</gml:Curve>\r\n";
				Eingabe_Temp = Eingabe_Temp + "\t\t\t\t\t\t</gml:curveMember>\r\n";
				Eingabe_Temp = Eingabe_Temp + "\t\t\t\t\t\t<gml:curveMember>\r\n";
				Eingabe_Temp = Eingabe_Temp + "\t\t\t\t\t\t\t<gml:Curve gml:id=\"_2168_4\">\r\n"; //( Doppelpunkt wurde durch unterstrich Ersetzt)
				Eingabe_Temp = Eingabe_Temp + "\t\t\t\t\t\t\t\t<gml:segments>\r\n";
				Eingabe_Temp = Eingabe_Temp + "\t\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
				Eingabe_Temp = Eingabe_Temp + "\t\t\t\t\t\t\t\t\t\t<gml:posList>436383.240 5540903.830 436379.180 5540912.110</gml:posList>\r\n";
				Eingabe_Temp = Eingabe_Temp + "\t\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
				Eingabe_Temp = Eingabe_Temp + "\t\t\t\t\t\t\t\t</gml:segments>\r\n";
				Eingabe_Temp = Eingabe_Temp + "\t\t\t\t\t\t\t</gml:Curve>\r\n";
				Eingabe_Temp = Eingabe_Temp + "\t\t\t\t\t\t</gml:curveMember>\r\n";
				Eingabe_Temp = Eingabe_Temp + "\t\t\t\t\t\t<gml:curveMember>\r\n";
				Eingabe_Temp = Eingabe_Temp + "\t\t\t\t\t\t\t<gml:Curve gml:id=\"_2168_5\">\r\n"; //( Doppelpunkt wurde durch unterstrich Ersetzt)
				Eingabe_Temp = Eingabe_Temp + "\t\t\t\t\t\t\t\t<gml:segments>\r\n";
				Eingabe_Temp = Eingabe_Temp + "\t\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
				Eingabe_Temp = Eingabe_Temp + "\t\t\t\t\t\t\t\t\t\t<gml:posList>436379.180 5540912.110 436375.510 5540917.430</gml:posList>\r\n";
				Eingabe_Temp = Eingabe_Temp + "\t\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
				Eingabe_Temp = Eingabe_Temp + "\t\t\t\t\t\t\t\t</gml:segments>\r\n";
				Eingabe_Temp = Eingabe_Temp + "\t\t\t\t\t\t\t</gml:Curve>\r\n";
				Eingabe_Temp = Eingabe_Temp + "\t\t\t\t\t\t</gml:curveMember>\r\n";
				Eingabe_Temp = Eingabe_Temp + "\t\t\t\t\t</gml:Ring>\r\n";
				Eingabe_Temp = Eingabe_Temp + "\t\t\t\t</gml:exterior>\r\n";
				Eingabe_Temp = Eingabe_Temp + "\t\t\t</gml:PolygonPatch>\r\n";
				Eingabe_Temp = Eingabe_Temp + "\t\t</gml:patches>\r\n";
				Eingabe_Temp = Eingabe_Temp + "\t</gml:Surface>\r\n";
				Eingabe_Temp = Eingabe_Temp + "</position>\r\n";
				return Eingabe_Temp;
			}

			[Test()]
			public void ReaderPoint_WriteXml()
			{
				InitReaderPoint();

				// Uses the string-indent overload; the expected text has no whitespace before the
				// root tag, and the child lines keep the tabs of the input.
				_adv_Position.Write_XML(xml_out, "");
				// Prints the output so the actual text can be read when the comparison fails.
				Console.WriteLine(xml_out.ToString());
				// Compares character by character, line breaks and tabs included, so any change to
				// indentation, attribute order or line endings in Write_XML fails the test.
				Expect(xml_out.ToString(), Is.EqualTo(Zeile1_Output + Eingabe));

			}

			[Test()]
			public void ReaderPointcrsInPos_WriteXml()
			{
				InitReaderPointcrsInPos();

				_adv_Position.Write_XML(xml_out, "");
				Console.WriteLine(xml_out.ToString());
				Expect(xml_out.ToString(), Is.EqualTo(Zeile1_Output + Eingabe));

			}

			[Test()]
			public void ReaderMultiCurve_WriteXml()
			{
				InitReaderMultiCurve();

				_adv_Position.Write_XML(xml_out, "");
				Console.WriteLine(xml_out.ToString());
				Expect(xml_out.ToString(), Is.EqualTo(Zeile1_Output + Eingabe));

            }

			[Test()]
			public void ReaderSurface_WriteXml()
			{
				InitReaderSurface();
				_adv_Position.Write_XML(xml_out, "");
				Console.WriteLine(xml_out.ToString());
				// Passes only if all three curve members and their nested patch, ring and segment
				// elements are written back in their original order.
				Expect(xml_out.ToString(), Is.EqualTo(Zeile1_Output + Eingabe));
			}


		}
	}
}
#pragma warning restore CS0108 // Member überdeckt vererbtes Member; fehlendes new Schlüsselwort
