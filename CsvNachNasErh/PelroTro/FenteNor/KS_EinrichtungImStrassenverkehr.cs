/*
 * Models one traffic installation object that is parsed from and written back to XML in the asdkom
 * namespace. The XmlReader constructor first creates empty key attributes and then passes the
 * reader to the inherited ReadXmlNodes. AnalyseXML fills the art, oberflaechenmaterial,
 * bezeichnung and zustand elements and hands every other element to the base class. The filled
 * keys then set the layer name, the default and point-object signatures, and which elements
 * Write_XML emits. A nested NUnit fixture parses a sample object and checks that writing it
 * reproduces the input text.
 */
using System.Text;
using System.Xml;

using NUnit.Framework;
using NUnit.Framework.Constraints;

namespace PelroTro.FenteNor
{
	public sealed class KS_EinrichtungImStrassenverkehr : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
	{
		#region Deklarationen

		/// <summary>
		/// Initialize creates art, oberflaechenmaterial and zustand, so they are set after any
		/// constructor; bezeichnung stays null until a bezeichnung element is read.
		/// </summary>
		public KS_Art_EinrichtungImStrassenverkehr art {get;set;}
		public KS_Oberflaechenmaterial_KommunaleBauwerkeEinrichtungen oberflaechenmaterial {get;set;}
		public FM_NAS_StringAttribut bezeichnung {get;set;}
		public KS_Zustand_KommunaleBauwerkeEinrichtungen zustand {get;set;}

		public KS_EinrichtungImStrassenverkehr():this(true) { }
		/// <summary>
		/// Leer is passed to the base unchanged, and both public paths end here, so the key objects
		/// exist before any XML is parsed.
		/// </summary>
		public KS_EinrichtungImStrassenverkehr(bool Leer):base(Leer)
		{
			Initialize();
		}
		/// <summary>
		/// Chaining to this(false) runs Initialize before ReadXmlNodes. This order matters because
		/// AnalyseXML writes keys into the existing objects and does not create them.
		/// </summary>
		public KS_EinrichtungImStrassenverkehr(System.Xml.XmlReader xmlR):this(false)
		{
			ReadXmlNodes("KS_EinrichtungImStrassenverkehr", xmlR);
		}
		#endregion
		#region private Functions
		private void Initialize()
		{
			art= new KS_Art_EinrichtungImStrassenverkehr();
			oberflaechenmaterial= new KS_Oberflaechenmaterial_KommunaleBauwerkeEinrichtungen();
			zustand= new KS_Zustand_KommunaleBauwerkeEinrichtungen();
		}

		#endregion
		#region Interface functions
		public override void AnalyseXML(XmlReader xmlR)
		{
			// The switch matches on LocalName, so the asdkom: prefix is not part of the match; any
			// name not listed falls through to the base class.
			switch (xmlR.LocalName)
			{
				case "art":
					// ReadElementContentAsString reads the element's text and moves the reader
					// past its end tag; the key object is then recorded in _AlleAttribute.
					art.Schlüssel=xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(art);
					break;
				case "oberflaechenmaterial":
					oberflaechenmaterial.Schlüssel=xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(oberflaechenmaterial);
					break;
				case "bezeichnung":
					// Unlike the keys, the name attribute is built new from the reader, with the
					// short code BEZ.
					bezeichnung=new FM_NAS_StringAttribut(xmlR, "BEZ");
					_AlleAttribute.Add(bezeichnung);
					break;
				case "zustand":
					zustand.Schlüssel=xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(zustand);
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}
		public override string Objektart { get { return "59201"; }}
		public override string Objekt_Kurzbezeichnung { get { return "";} }

		public override string LayerRing
		{
			get
			{
				string ret=base.LayerRing;
				// Each key that is set appends "_" + key + "_" + its BeschreibungFürLayername to
				// the base layer name, and a key still at the four-space default adds nothing. For
				// example, with only art set to 1100 the result is base + "_1100_" + art's
				// description.
				if(art!=null && art.Schlüssel!="    "){ret+="_"+art.Schlüssel+"_"+art.BeschreibungFürLayername; }
				if(oberflaechenmaterial.Schlüssel!="    "){ret+="_"+oberflaechenmaterial.Schlüssel+"_"+oberflaechenmaterial.BeschreibungFürLayername; }
				if(zustand.Schlüssel!="    "){ret+="_"+zustand.Schlüssel+"_"+zustand.BeschreibungFürLayername; }
				return ret;
			}
		}
		public override FM_ALKIS_SignaturNummern PosSignatur
		{
			get
			{
				FM_ALKIS_SignaturNummern Ret=new FM_ALKIS_SignaturNummern();

				// The three defaults are set first, and the art key can override at most one of
				// them: 4100 changes only the point name, 1200 changes only the line name, and a
				// null art or any other key keeps all three defaults.
				FM_NAS_SchlüsselWerte Schl=art;

				Ret.FlächenSignaturName="KS_3001";
				Ret.LinienSignaturName="KS_2001";
				Ret.PunktSignaturName="KS_1001";

				if(Schl!=null)
				{
					switch (Schl.Schlüssel)
					{
						case "4100":
							Ret.PunktSignaturName="KS_1013";
							break;
						case "1200":
							Ret.LinienSignaturName="KS_2002";
							break;
					}
				}
				return Ret;
			}
		}
		public override PPO_Signatur GetPpoSignatur(string Art)
		{
			PPO_Signatur Ret=new PPO_Signatur();

			// Only the ART request is handled, and its result agrees with PosSignatur's point
			// name: KS_1013 for 4100 and KS_1001 otherwise. Any other Art is reported as an
			// unhandled tag, and the PPO_Signatur is returned without its Signatur assigned here.
			switch (Art)
			{
				case "ART":
					switch (art.Schlüssel)
					{
						case "4100":
							Ret.Signatur= "KS_1013";
							break;
						default:
							Ret.Signatur= "KS_1001";
							break;
					}
					break;
				default:
					NAS_Utility.ReportUnbehandelteNAS_Tags("Präs:PPO "+Objektart+" Art: "+Art.ToString());
					break;
			}
			return Ret;
		}
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			// The opening tag carries only gml:id and leaves out the namespace declarations of the
			// input, which is why the test expects a shorter first line.
			xml_out.AppendLine("<asdkom:KS_EinrichtungImStrassenverkehr gml:id=\""+id+"\">");
			// Base content is written first and this class's attributes follow in a fixed order.
			// The round-trip test passes only while this order matches the element order of the
			// input.
			base.Write_XML(xml_out, tabs+"\t");
			// A key still at the four-space default and a null bezeichnung are skipped, so an
			// element that was absent from the input is not added to the output.
			if(art.Schlüssel!="    "){ art.Write_XML(xml_out, tabs+"\t", "asdkom:"); }
			if(oberflaechenmaterial.Schlüssel!="    "){ oberflaechenmaterial.Write_XML(xml_out, tabs+"\t", "asdkom:"); }
			if(bezeichnung!=null){ bezeichnung.Write_XML(xml_out, tabs+"\t", "asdkom:"); }
			if(zustand.Schlüssel!="    "){ zustand.Write_XML(xml_out, tabs+"\t", "asdkom:"); }
			xml_out.AppendLine("</asdkom:KS_EinrichtungImStrassenverkehr>");
		}
		#endregion
		#region Testzeugs

		/// <summary>
		/// Round trip: the first line plus GetEingabe is parsed as one object, written with no
		/// indentation, and compared as a whole string against the shortened first line plus the
		/// same body.
		/// </summary>
		[TestFixture]
		public sealed class KS_EinrichtungImStrassenverkehrTests
		{
			private KS_EinrichtungImStrassenverkehr _KS_EinrichtungImStrassenverkehr;

			private string Eingabe;
			private StringBuilder xml_out;

			private string Zeile1_Input, Zeile1_Output;

			public void InitReader()
			{
				NortaZa.XanaDu=false;
				Zeile1_Input="<asdkom:KS_EinrichtungImStrassenverkehr xmlns:gml=\"http://www.opengis.net/gml/3.2\" xmlns:xlink=\"http://www.opengis.net/xlink\" xmlns:asdkom=\"http://www.opengis.net/dkom\" gml:id=\"DEBBAL680003HZG6\">\r\n";
				Zeile1_Output="<asdkom:KS_EinrichtungImStrassenverkehr gml:id=\"DEBBAL680003HZG6\">\r\n";

				Eingabe=GetEingabe();

				this._KS_EinrichtungImStrassenverkehr=new KS_EinrichtungImStrassenverkehr(AA_Objekt.CreateReader(Zeile1_Input+Eingabe));
				xml_out=new StringBuilder();
			}
			private string GetEingabe()
			{
				string Ret;

				// The expected output reuses this exact text, so its tabs and \r\n line ends must
				// match what Write_XML produces character for character.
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
				Ret+="		<gml:Curve gml:id=\"DENW24ALbx00007D_G0\" srsName=\"urn:adv:crs:ETRS89_UTM32\">\r\n";
				Ret+="			<gml:segments>\r\n";
				Ret+="				<gml:LineStringSegment>\r\n";
				Ret+="					<gml:posList>320986.628 5676178.983 321004.415 5676180.225 321024.874 5676181.622 321044.372 5676182.975</gml:posList>\r\n";
				Ret+="				</gml:LineStringSegment>\r\n";
				Ret+="			</gml:segments>\r\n";
				Ret+="		</gml:Curve>\r\n";
				Ret+="	</position>\r\n";
				Ret+="	<asdkom:art>1100</asdkom:art>\r\n";
				Ret+="	<asdkom:oberflaechenmaterial>1010</asdkom:oberflaechenmaterial>\r\n";
				Ret+="	<asdkom:bezeichnung>Strassenverkehr</asdkom:bezeichnung>\r\n";
				Ret+="	<asdkom:zustand>1100</asdkom:zustand>\r\n";
				Ret+="</asdkom:KS_EinrichtungImStrassenverkehr>\r\n";
				return Ret;
			}
			[Test]
			public void Reader_WriteXml()
			{	InitReader();
				_KS_EinrichtungImStrassenverkehr.Write_XML(xml_out, "");
				Assert.AreEqual(Zeile1_Output+Eingabe, xml_out.ToString());
			}
		}
		#endregion
	}
}
