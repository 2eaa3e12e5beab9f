/*
 * Models one traffic sign object whose kind is held in five key attributes and an optional name.
 * The XmlReader constructor first creates the five empty keys and then passes the reader to the
 * inherited ReadXmlNodes, where AnalyseXML fills them by element name. LayerRing, PosSignatur and
 * GetPpoSignatur derive the layer name and signature names from the richtzeichen and
 * verkehrseinrichtung keys. Write_XML writes back every key that is set, and a nested NUnit
 * fixture checks that parsing and writing a sample gives the same text.
 */
using System;
using System.Text;
using System.Xml;

using NUnit.Framework;
using NUnit.Framework.Constraints;

namespace PelroTro.FenteNor
{
	public sealed class KS_Verkehrszeichen : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
	{
		/// <summary>
		/// Initialize creates the five key objects, so only bezeichnung can be null after
		/// construction.
		/// </summary>
		public KS_Gefahrzeichen_Verkehrszeichen gefahrzeichen {get;set;}
		public KS_Vorschriftzeichen_Verkehrszeichen vorschriftzeichen {get;set;}
		public KS_Richtzeichen_Verkehrszeichen richtzeichen {get;set;}
		public KS_Verkehrseinrichtung_Verkehrszeichen verkehrseinrichtung {get;set;}
		public KS_Zusatzzeichen_Verkehrszeichen zusatzzeichen {get;set;}
		public FM_NAS_StringAttribut bezeichnung {get;set;}

		public KS_Verkehrszeichen():this(true) { }
		public KS_Verkehrszeichen(bool Leer):base(Leer)
		{
			Initialize();
		}
		/// <summary>
		/// this(false) runs Initialize before ReadXmlNodes, because AnalyseXML assigns Schlüssel on
		/// the existing key objects.
		/// </summary>
		public KS_Verkehrszeichen(System.Xml.XmlReader xmlR):this(false)
		{
			ReadXmlNodes("KS_Verkehrszeichen", xmlR);
		}
		private void Initialize()
		{
			gefahrzeichen= new KS_Gefahrzeichen_Verkehrszeichen();
			vorschriftzeichen= new KS_Vorschriftzeichen_Verkehrszeichen();
			richtzeichen= new KS_Richtzeichen_Verkehrszeichen();
			verkehrseinrichtung= new KS_Verkehrseinrichtung_Verkehrszeichen();
			zusatzzeichen= new KS_Zusatzzeichen_Verkehrszeichen();
		}

		#region Interface functions
		public override void AnalyseXML(XmlReader xmlR)
		{
			// The switch matches on the local name only; each key case reads the element text,
			// which also moves the reader past the element, and records the key object in
			// _AlleAttribute. Unmatched names go to the base class.
			switch (xmlR.LocalName)
			{
				case "gefahrzeichen":
					gefahrzeichen.Schlüssel=xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(gefahrzeichen);
					break;
				case "vorschriftzeichen":
					vorschriftzeichen.Schlüssel=xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(vorschriftzeichen);
					break;
				case "richtzeichen":
					richtzeichen.Schlüssel=xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(richtzeichen);
					break;
				case "verkehrseinrichtung":
					verkehrseinrichtung.Schlüssel=xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(verkehrseinrichtung);
					break;
				case "zusatzzeichen":
					zusatzzeichen.Schlüssel=xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(zusatzzeichen);
					break;
				case "bezeichnung":
					// The name is created only when the element is present, using the short code
					// BEZ.
					bezeichnung=new FM_NAS_StringAttribut(xmlR, "BEZ");
					_AlleAttribute.Add(bezeichnung);
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}
		public override string Objektart { get { return "59202"; }}
		public override string Objekt_Kurzbezeichnung { get { return "";} }

		public override string LayerRing
		{
			get
			{
				string ret=base.LayerRing;
				// Each key that is set adds "_" + key + "_" + description, in the fixed order
				// below. With the test data, all five keys are set, so five such parts are
				// appended to the base layer name.
				if(gefahrzeichen.Schlüssel!="    "){ret+="_"+gefahrzeichen.Schlüssel+"_"+gefahrzeichen.BeschreibungFürLayername; }
				if(vorschriftzeichen.Schlüssel!="    "){ret+="_"+vorschriftzeichen.Schlüssel+"_"+vorschriftzeichen.BeschreibungFürLayername; }
				if(richtzeichen.Schlüssel!="    "){ret+="_"+richtzeichen.Schlüssel+"_"+richtzeichen.BeschreibungFürLayername; }
				if(verkehrseinrichtung.Schlüssel!="    "){ret+="_"+verkehrseinrichtung.Schlüssel+"_"+verkehrseinrichtung.BeschreibungFürLayername; }
				if(zusatzzeichen.Schlüssel!="    "){ret+="_"+zusatzzeichen.Schlüssel+"_"+zusatzzeichen.BeschreibungFürLayername; }
				return ret;
			}
		}
		public override FM_ALKIS_SignaturNummern PosSignatur
		{
			get
			{
				FM_ALKIS_SignaturNummern Ret=new FM_ALKIS_SignaturNummern();

				// The defaults hold unless one branch below overrides a single name. Every other
				// key value leaves all three defaults in place.
				Ret.FlächenSignaturName="KS_3001";
				Ret.LinienSignaturName="KS_2001";
				Ret.PunktSignaturName="KS_1015";
				// This is an else-if chain, so only the first match applies and richtzeichen takes
				// precedence over verkehrseinrichtung. With the test data (richtzeichen 1110,
				// verkehrseinrichtung 1100) the line becomes KS_2002 and the point stays KS_1015,
				// because the 1100 branch is never reached.
				if(richtzeichen.Schlüssel=="1110")
				{
					Ret.LinienSignaturName="KS_2002";
				}
				else if(richtzeichen.Schlüssel=="1200")
				{
					Ret.PunktSignaturName="KS_1016";
				}
				else if(verkehrseinrichtung.Schlüssel=="1100")
				{
					Ret.PunktSignaturName="KS_1017";
				}
				else if(verkehrseinrichtung.Schlüssel=="1110")
				{
					Ret.LinienSignaturName="KS_2003";
				}
				else if(verkehrseinrichtung.Schlüssel=="1199")
				{
					Ret.LinienSignaturName="KS_2003";
				}
				else if(verkehrseinrichtung.Schlüssel=="1210")
				{
					Ret.PunktSignaturName="KS_1018";
				}
				else if(verkehrseinrichtung.Schlüssel=="1220")
				{
					Ret.PunktSignaturName="KS_1018";
				}
				else if(verkehrseinrichtung.Schlüssel=="1400")
				{
					Ret.PunktSignaturName="KS_1019";
				}
				else if(verkehrseinrichtung.Schlüssel=="1600")
				{
					Ret.LinienSignaturName="KS_2004";
				}
				return Ret;
			}
		}
		public override PPO_Signatur GetPpoSignatur(string Art)
		{
			PPO_Signatur Ret=new PPO_Signatur();

			switch (Art)
			{
				// Art is matched against the short codes RIZ and VEI, which the richtzeichen and
				// verkehrseinrichtung key classes pass to their base. Only codes that set a point
				// name in PosSignatur get a signature here, and any other code leaves Signatur
				// unassigned. Unlike PosSignatur, the two branches are independent, so a set
				// richtzeichen does not block the VEI result.
				case "RIZ":
					if(richtzeichen.Schlüssel=="1200")
					{
						Ret.Signatur= "KS_1016";
					}
					break;
				case "VEI":
					if(verkehrseinrichtung.Schlüssel=="1100")
					{
						Ret.Signatur= "KS_1017";
					}
					else if(verkehrseinrichtung.Schlüssel=="1210")
					{
						Ret.Signatur= "KS_1018";
					}
					else if(verkehrseinrichtung.Schlüssel=="1220")
					{
						Ret.Signatur= "KS_1018";
					}
					else if(verkehrseinrichtung.Schlüssel=="1400")
					{
						Ret.Signatur= "KS_1019";
					}
					break;
				default:
					// Requests for any other short code are reported as unhandled and return an
					// empty PPO_Signatur.
					NAS_Utility.ReportUnbehandelteNAS_Tags("Präs:PPO "+Objektart+" Art: "+Art.ToString());
					break;
			}
			return Ret;
		}
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			// Only gml:id goes into the opening tag; the input's namespace declarations are not
			// written back.
			xml_out.AppendLine("<asdkom:KS_Verkehrszeichen gml:id=\""+id+"\">");
			base.Write_XML(xml_out, tabs+"\t");
			// Keys still at the four-space default are skipped. In this class bezeichnung comes
			// after all the keys, matching the element order the test input uses.
			if(gefahrzeichen.Schlüssel!="    "){ gefahrzeichen.Write_XML(xml_out, tabs+"\t", "asdkom:"); }
			if(vorschriftzeichen.Schlüssel!="    "){ vorschriftzeichen.Write_XML(xml_out, tabs+"\t", "asdkom:"); }
			if(richtzeichen.Schlüssel!="    "){ richtzeichen.Write_XML(xml_out, tabs+"\t", "asdkom:"); }
			if(verkehrseinrichtung.Schlüssel!="    "){ verkehrseinrichtung.Write_XML(xml_out, tabs+"\t", "asdkom:"); }
			if(zusatzzeichen.Schlüssel!="    "){ zusatzzeichen.Write_XML(xml_out, tabs+"\t", "asdkom:"); }
			if(bezeichnung!=null){ bezeichnung.Write_XML(xml_out, tabs+"\t", "asdkom:"); }
			xml_out.AppendLine("</asdkom:KS_Verkehrszeichen>");
		}
		#endregion
		#region Testzeugs

		/// <summary>
		/// Round trip over a sample whose position is a composite curve with two members. The
		/// parsed object must write exactly the body it was read from, after a shorter first line.
		/// </summary>
		[TestFixture]
		public sealed class KS_VerkehrszeichenTests
		{
			private KS_Verkehrszeichen _KS_Verkehrszeichen;

			private string Eingabe;
			private StringBuilder xml_out;

			private string Zeile1_Input, Zeile1_Output;

			public void InitReader()
			{
				NortaZa.XanaDu=false;
				Zeile1_Input="<asdkom:KS_Verkehrszeichen xmlns:gml=\"http://www.opengis.net/gml/3.2\" xmlns:xlink=\"http://www.opengis.net/xlink\" xmlns:asdkom=\"http://www.opengis.net/dkom\" gml:id=\"DEBBAL680003HZG6\">\r\n";
				Zeile1_Output="<asdkom:KS_Verkehrszeichen gml:id=\"DEBBAL680003HZG6\">\r\n";

				Eingabe=GetEingabe();

				this._KS_Verkehrszeichen=new KS_Verkehrszeichen(AA_Objekt.CreateReader(Zeile1_Input+Eingabe));
				xml_out=new StringBuilder();
			}
			private string GetEingabe()
			{
				string Ret;

				// The body must match the written output character for character, tabs and \r\n
				// line ends included, because the expected string reuses it.
				Ret="	<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL680003HZG6</gml:identifier>\r\n";
				Ret+="	<lebenszeitintervall>\r\n";
				Ret+="		<AA_Lebenszeitintervall>\r\n";
				Ret+="			<beginnt>2013-11-15T19:04:28Z</beginnt>\r\n";
				Ret+="		</AA_Lebenszeitintervall>\r\n";
				Ret+="	</lebenszeitintervall>\r\n";
				Ret+="	<modellart>\r\n";
				Ret+="		<AA_Modellart>\r\n";
				Ret+="			<sonstigesModell>NWDKOM</sonstigesModell>\r\n";
				Ret+="		</AA_Modellart>\r\n";
				Ret+="	</modellart>\r\n";
				Ret+="	<anlass>000000</anlass>\r\n";
				Ret+="	<position>\r\n";
				Ret+="		<gml:CompositeCurve gml:id=\"DENW24AL60003kaS_G0\" srsName=\"urn:adv:crs:ETRS89_UTM32\">\r\n";
				Ret+="			<gml:curveMember>\r\n";
				Ret+="				<gml:Curve gml:id=\"DENW24AL60003kaS_G1\">\r\n";
				Ret+="					<gml:segments>\r\n";
				Ret+="						<gml:LineStringSegment>\r\n";
				Ret+="							<gml:posList>320852.439 5676200.765 320856.240 5676203.338</gml:posList>\r\n";
				Ret+="						</gml:LineStringSegment>\r\n";
				Ret+="					</gml:segments>\r\n";
				Ret+="				</gml:Curve>\r\n";
				Ret+="			</gml:curveMember>\r\n";
				Ret+="			<gml:curveMember>\r\n";
				Ret+="				<gml:Curve gml:id=\"DENW24AL60003kaS_G1\">\r\n";
				Ret+="					<gml:segments>\r\n";
				Ret+="						<gml:LineStringSegment>\r\n";
				Ret+="							<gml:posList>320852.439 5676200.765 320856.240 5676203.338</gml:posList>\r\n";
				Ret+="						</gml:LineStringSegment>\r\n";
				Ret+="					</gml:segments>\r\n";
				Ret+="				</gml:Curve>\r\n";
				Ret+="			</gml:curveMember>\r\n";
				Ret+="		</gml:CompositeCurve>\r\n";
				Ret+="	</position>\r\n";
				Ret+="	<asdkom:gefahrzeichen>1100</asdkom:gefahrzeichen>\r\n";
				Ret+="	<asdkom:vorschriftzeichen>1010</asdkom:vorschriftzeichen>\r\n";
				Ret+="	<asdkom:richtzeichen>1110</asdkom:richtzeichen>\r\n";
				Ret+="	<asdkom:verkehrseinrichtung>1100</asdkom:verkehrseinrichtung>\r\n";
				Ret+="	<asdkom:zusatzzeichen>1100</asdkom:zusatzzeichen>\r\n";
				Ret+="	<asdkom:bezeichnung>Verkehrszeichen</asdkom:bezeichnung>\r\n";
				Ret+="</asdkom:KS_Verkehrszeichen>\r\n";
				return Ret;
			}
			[Test]
			public void Reader_WriteXml()
			{	InitReader();
				_KS_Verkehrszeichen.Write_XML(xml_out, "");
				// Prints the written XML to the test output, where it can be compared with the
				// expected text when the assertion fails.
				Console.WriteLine(xml_out.ToString());
				Assert.AreEqual(Zeile1_Output+Eingabe, xml_out.ToString());
			}
		}
		#endregion
	}
}
