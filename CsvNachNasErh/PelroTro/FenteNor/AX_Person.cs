/*
 * Represents a person or company record that is parsed with an XmlReader: name parts, salutation,
 * birth data, quality data and eight relations. An XmlNode is wrapped in an XmlNodeReader, and
 * construction goes through the Boolean constructor, so Initialize creates the salutation and all
 * relation objects before ReadXmlNodes hands each element to AnalyseXML. Most attribute elements
 * become typed attribute objects that are also added to the base's _AlleAttribute list. ToString
 * and SortierbarerName render the name, using FantasyNames values instead when NortaZa.XanaDu is
 * set. Write_XML writes everything back in a fixed order, which the nested NUnit tests compare
 * against their input.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Xml;
using NUnit.Framework;
namespace PelroTro.FenteNor
{
	public sealed class AX_Person //
		: AA_Objekt
	{
		/// <summary>
		/// Attribute fields stay null while their element is absent, and ToString and Write_XML
		/// test for that.
		/// </summary>
		public FM_NAS_StringAttribut nachnameOderFirma;
		/// <summary>
		/// Created by Initialize, so it is never null after construction; reading an anrede element
		/// only changes its key.
		/// </summary>
		public AX_Anrede_Person anrede;
		public FM_NAS_StringAttribut vorname;
		public FM_NAS_StringAttribut namensbestandteil;
		public FM_NAS_StringAttribut akademischerGrad;
		public FM_NAS_StringAttribut geburtsname;
		public FM_NAS_DatumAttribut geburtsdatum;
		public FM_NAS_StringAttribut sonstigeEigenschaften;
		public AX_DQOhneDatenerhebung qualitaetsangaben;
		public FM_NAS_StringAttribut wohnortOderSitz;
		public FM_NAS_StringAttribut beruf;
		public FM_NAS_StringAttribut haushaltsstelleLandesgrundbesitz;
		/// <summary>
		/// The eight relation holders are all created in Initialize, so they exist without any
		/// matching element and Write_XML calls them unconditionally.
		/// </summary>
		public IFM_NAS_Relation hat;
		public IFM_NAS_Relation gehoertZu;
		public IFM_NAS_Relation wirdVertretenVon;
		public IFM_NAS_Relation zeigtAuf;
		public IFM_NAS_Relation benennt;
		public IFM_NAS_Relation uebtAus;
		public IFM_NAS_Relation weistAuf;
		public IFM_NAS_Relation besitzt;

		public AX_Person()
			: this(true)
		{
		}

		public AX_Person(Boolean Leer)
			: base(Leer)
		{
			this.Initialize();
		}

		public AX_Person(XmlReader xmlR)
			: this(false)
		{
			this.ReadXmlNodes("AX_Person", xmlR);
		}

		public AX_Person(XmlNode xmlN)
			: this(new XmlNodeReader(xmlN))
		{
		}

		private void Initialize()
		{
			this.anrede = new AX_Anrede_Person();
			this.hat = base.GetFM_NAS_Relation("hat");
			this.gehoertZu = base.GetFM_NAS_Relation("gehoertZu");
			this.wirdVertretenVon = base.GetFM_NAS_Relation("wirdVertretenVon");
			this.zeigtAuf = base.GetFM_NAS_Relation("zeigtAuf");
			this.benennt = base.GetFM_NAS_Relation("benennt");
			this.uebtAus = base.GetFM_NAS_Relation("uebtAus");
			this.weistAuf = base.GetFM_NAS_Relation("weistAuf");
			this.besitzt = base.GetFM_NAS_Relation("besitzt");
		}

		/// <summary>
		/// Dispatches on the local name of the element the reader is on; names not listed go to the
		/// base class.
		/// </summary>
		public override void AnalyseXML(XmlReader xmlR)
		{
			switch(xmlR.LocalName)
			{
				case "nachnameOderFirma":
					nachnameOderFirma = new FM_NAS_StringAttribut(xmlR, "NOF");
					// Each read attribute is kept both in its field and in _AlleAttribute. A
					// repeated element replaces the field but adds a second list entry.
					base._AlleAttribute.Add(nachnameOderFirma);
					break;
				case "anrede":
					// ReadElementContentAsString reads the element's text and moves the reader
					// past its end tag; the text replaces the four-space default key.
					anrede.Schlüssel = xmlR.ReadElementContentAsString();
					base._AlleAttribute.Add(anrede);
					break;
				case "vorname":
					vorname = new FM_NAS_StringAttribut(xmlR, "VNA");
					base._AlleAttribute.Add(vorname);
					break;
				case "namensbestandteil":
					namensbestandteil = new FM_NAS_StringAttribut(xmlR, "NBA");
					base._AlleAttribute.Add(namensbestandteil);
					break;
				case "akademischerGrad":
					akademischerGrad = new FM_NAS_StringAttribut(xmlR, "AKD");
					base._AlleAttribute.Add(akademischerGrad);
					break;
				case "geburtsname":
					geburtsname = new FM_NAS_StringAttribut(xmlR, "GNA");
					base._AlleAttribute.Add(geburtsname);
					break;
				case "geburtsdatum":
					geburtsdatum = new FM_NAS_DatumAttribut(xmlR, "GEB");
					base._AlleAttribute.Add(geburtsdatum);
					break;
				case "sonstigeEigenschaften":
					sonstigeEigenschaften = new FM_NAS_StringAttribut(xmlR, "SOS");
					base._AlleAttribute.Add(sonstigeEigenschaften);
					break;
				case "wohnortOderSitz":
					wohnortOderSitz = new FM_NAS_StringAttribut(xmlR, "WOS");
					base._AlleAttribute.Add(wohnortOderSitz);
					break;
				case "beruf":
					beruf = new FM_NAS_StringAttribut(xmlR, "BER");
					base._AlleAttribute.Add(beruf);
					break;
				case "haushaltsstelleLandesgrundbesitz":
					haushaltsstelleLandesgrundbesitz = new FM_NAS_StringAttribut(xmlR, "HHL");
					base._AlleAttribute.Add(haushaltsstelleLandesgrundbesitz);
					break;
				case "qualitaetsangaben":
					// Unlike the name attributes, the quality data is not added to _AlleAttribute.
					qualitaetsangaben = new AX_DQOhneDatenerhebung(xmlR, "QAG");
					break;
				case "hat":
					// Repeated hat elements all go into the same relation object; the test input
					// has two of them.
					hat.Read_NAS_Relations(xmlR);
					break;
				case "gehoertZu":
					gehoertZu.Read_NAS_Relations(xmlR);
					break;
				case "wirdVertretenVon":
					wirdVertretenVon.Read_NAS_Relations(xmlR);
					break;
				case "zeigtAuf":
					zeigtAuf.Read_NAS_Relations(xmlR);
					break;
				case "benennt":
					benennt.Read_NAS_Relations(xmlR);
					break;
				case "uebtAus":
					uebtAus.Read_NAS_Relations(xmlR);
					break;
				case "weistAuf":
					weistAuf.Read_NAS_Relations(xmlR);
					break;
				case "besitzt":
					besitzt.Read_NAS_Relations(xmlR);
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}

		#region IVerwendeMich_Liste

		public override String Objektart
		{
			get
			{
				return "21001"; // TXT=AX_Person
			}
		}
		public override String Objekt_Kurzbezeichnung
		{
			get
			{
				return "";
			}
		}
		#endregion // IVerwendeMich_Liste

		/// <summary>
		/// IndexerName makes the indexer appear as Anschrift to other .NET languages. The getter
		/// walks hat.Objekte, counting positions, and returns the entry at position i, or null when
		/// i is negative or past the end. With two objects, i = 1 gives the second and i = 2 gives
		/// null. The foreach casts every entry to AX_Anschrift.
		/// </summary>
		[IndexerName("Anschrift")]
		public AX_Anschrift this[int i]
		{
			get
			{
				AX_Anschrift anschrift = null;
				int k = 0;
				foreach(AX_Anschrift an in hat.Objekte)
				{
					if(k == i)
					{
						anschrift = an;
					}
					k++;
				}
				return anschrift;
			}
		}

		/// <summary>
		/// Builds the last name padded to 30 characters, a semicolon and then the first name, so
		/// sorting the strings orders by last name first. A 10-character last name gets 20 spaces.
		/// A missing last name gives 30 spaces, and names longer than 30 characters are kept whole,
		/// which shifts the semicolon.
		/// </summary>
		public String SortierbarerName
		{
			get
			{
				String name = "";
				// In this mode the current FantasyNames values are read without generating new
				// ones, unlike ToString.
				if(NortaZa.XanaDu)
				{
					name = name + FantasyNames.Nachname.PadRight(30) + ";";
					name += FantasyNames.Vorname.ToString();
				}
				else
				{
					if(nachnameOderFirma != null)
					{
						name = name + nachnameOderFirma.ToString().PadRight(30) + ";";
					}
					else
					{
						name = name + "".PadRight(30) + ";";
					}
					if(vorname != null)
					{
						name += vorname.ToString();
					}
				}
				return name;
			}
		}

		public override String ToString()
		{
			StringBuilder sb = new StringBuilder();
			if(NortaZa.XanaDu)
			{
				// SetzeNeuenNamen runs before any FantasyNames value is read here.
				FantasyNames.SetzeNeuenNamen();
				sb.Append(FantasyNames.Anrede + " ");
				sb.Append(FantasyNames.AkademischerGrad + " ");
				sb.Append(FantasyNames.Nachname);
				sb.Append(", " + FantasyNames.Vorname);
			}
			else
			{
				// anrede adds its Beschreibung and a space only when IsSchlüssel is true.
				if(anrede.IsSchlüssel)
				{
					sb.Append(anrede.Beschreibung + " ");
				}
				if(namensbestandteil != null)
				{
					sb.Append(namensbestandteil.ToString() + " ");
				}
				if(akademischerGrad != null)
				{
					sb.Append(akademischerGrad.ToString() + " ");
				}
				// Like the other name parts, this one is left out when it is absent.
				if(nachnameOderFirma != null)
				{
					sb.Append(nachnameOderFirma.ToString());
				}
				// The first name always follows a comma, even when no last name was written; a
				// last name and first name give "Last, First", with further parts appended after
				// commas.
				if(vorname != null)
				{
					sb.Append(", " + vorname.ToString());
				}
				if(geburtsname != null)
				{
					sb.Append(", geb. " + geburtsname.ToString());
				}
				if(sonstigeEigenschaften != null)
				{
					sb.Append(", " + sonstigeEigenschaften.ToString());
				}
			}
			return sb.ToString();
		}

		/// <summary>
		/// Writes the opening tag with only gml:id, the base content one tab deeper, each set
		/// attribute in a fixed order, and then all eight relations. This order must match the
		/// element order of the test input for the round-trip assertions to hold.
		/// </summary>
		public override void Write_XML(StringBuilder xml_out, String tabs)
		{
			xml_out.AppendLine(tabs + "<AX_Person gml:id=\"" + this.id + "\">");
			base.Write_XML(xml_out, tabs + "\t");
			if(this.nachnameOderFirma != null)
			{
				this.nachnameOderFirma.Write_XML(xml_out, tabs + "\t");
			}
			// The salutation is written only when it holds a key, matching the check in ToString.
			if(this.anrede.IsSchlüssel)
			{
				this.anrede.Write_XML(xml_out, tabs + "\t");
			}
			if(this.vorname != null)
			{
				this.vorname.Write_XML(xml_out, tabs + "\t");
			}
			if(this.namensbestandteil != null)
			{
				this.namensbestandteil.Write_XML(xml_out, tabs + "\t");
			}
			if(this.akademischerGrad != null)
			{
				this.akademischerGrad.Write_XML(xml_out, tabs + "\t");
			}
			if(this.geburtsname != null)
			{
				this.geburtsname.Write_XML(xml_out, tabs + "\t");
			}
			if(this.geburtsdatum != null)
			{
				this.geburtsdatum.Write_XML(xml_out, tabs + "\t");
			}
			if(this.sonstigeEigenschaften != null)
			{
				this.sonstigeEigenschaften.Write_XML(xml_out, tabs + "\t");
			}
			if(this.wohnortOderSitz != null)
			{
				this.wohnortOderSitz.Write_XML(xml_out, tabs + "\t");
			}
			if(this.beruf != null)
			{
				this.beruf.Write_XML(xml_out, tabs + "\t");
			}
			if(this.haushaltsstelleLandesgrundbesitz != null)
			{
				this.haushaltsstelleLandesgrundbesitz.Write_XML(xml_out, tabs + "\t");
			}
			if(this.qualitaetsangaben != null)
			{
				this.qualitaetsangaben.Write_XML(xml_out, tabs + "\t");
			}
			hat.Write_XML(xml_out, tabs + "\t");
			gehoertZu.Write_XML(xml_out, tabs + "\t");
			wirdVertretenVon.Write_XML(xml_out, tabs + "\t");
			zeigtAuf.Write_XML(xml_out, tabs + "\t");
			benennt.Write_XML(xml_out, tabs + "\t");
			uebtAus.Write_XML(xml_out, tabs + "\t");
			weistAuf.Write_XML(xml_out, tabs + "\t");
			besitzt.Write_XML(xml_out, tabs + "\t");
			xml_out.AppendLine(tabs + "</AX_Person>");
		} // #Sub

		/// <summary>
		/// Round-trip tests parse a sample person, write it back and require the output to equal
		/// the input body exactly. Only the opening tag differs, because Write_XML emits no
		/// namespace declarations.
		/// </summary>
		[TestFixture]
		public sealed class AX_PersonTests
		{
			private AX_Person _AX_Person;
			private String Eingabe;
			private StringBuilder xml_out;

			private String Zeile1_Input;
			private String Zeile1_Output;

			/// <summary>
			/// This method has no setup attribute, so each test calls it first.
			/// </summary>
			public void InitReader()
			{
				Zeile1_Input = "<AX_Person xmlns:xlink=\"http://www.opengis.net/gml/3.0\" xmlns:gco=\"http://www.opengis.net/gml/3.1\" xmlns:gml=\"http://www.opengis.net/gml/3.2\" xmlns:gmd=\"http://www.opengis.net/gml/3.3\" gml:id=\"DEBBAL680003HZG6\">\r\n";
				// The expected opening tag keeps only gml:id because Write_XML writes nothing else
				// on that line.
				Zeile1_Output = "<AX_Person gml:id=\"DEBBAL680003HZG6\">\r\n";

				Eingabe = GetEingabe(true);

				// CreateReader turns the text into a reader for the XmlReader constructor.
				this._AX_Person = new AX_Person(FM_AA_XmlBase.CreateReader(Zeile1_Input + Eingabe));
				xml_out = new StringBuilder();
			}

			public void InitReader2()
			{
				Zeile1_Input = "<AX_Person xmlns:xlink=\"http://www.opengis.net/gml/3.0\" xmlns:gco=\"http://www.opengis.net/gml/3.1\" xmlns:gml=\"http://www.opengis.net/gml/3.2\" xmlns:gmd=\"http://www.opengis.net/gml/3.3\" gml:id=\"DEBBAL680003HZG6\">\r\n";
				Zeile1_Output = "<AX_Person gml:id=\"DEBBAL680003HZG6\">\r\n";

				Eingabe = GetEingabe(false);

				this._AX_Person = new AX_Person(FM_AA_XmlBase.CreateReader(Zeile1_Input + Eingabe));
				xml_out = new StringBuilder();
			}

			/// <summary>
			/// Builds the body used both as input and as expected output. The flag only chooses
			/// between an explicit empty sonstigeEigenschaften element and a self-closing one, so
			/// writing back must reproduce whichever form was read.
			/// </summary>
			private String GetEingabe(bool IstEingabe)
			{
				var x =  "	<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL680003HZG6</gml:identifier>\r\n";
				x += "	<lebenszeitintervall>\r\n";
				x += "		<AA_Lebenszeitintervall>\r\n";
				x += "			<beginnt>2013-04-09T11:14:52Z</beginnt>\r\n";
				x += "		</AA_Lebenszeitintervall>\r\n";
				x += "	</lebenszeitintervall>\r\n";
				x += "	<modellart>\r\n";
				x += "		<AA_Modellart>\r\n";
				x += "			<advStandardModell>DLKM</advStandardModell>\r\n";
				x += "		</AA_Modellart>\r\n";
				x += "	</modellart>\r\n";
				x += "	<anlass>9999</anlass>\r\n";
				x += "	<zeigtAufExternes>\r\n";
				x += "		<AA_Fachdatenverbindung>\r\n";
				x += "			<art>urn:adv:fachdatenverbindung:AA_Antrag</art>\r\n";
				x += "			<fachdatenobjekt>\r\n";
				x += "				<AA_Fachdatenobjekt>\r\n";
				x += "					<uri>urn:adv:oid:DENWIBR112345679</uri>\r\n";
				x += "				</AA_Fachdatenobjekt>\r\n";
				x += "			</fachdatenobjekt>\r\n";
				x += "		</AA_Fachdatenverbindung>\r\n";
				x += "	</zeigtAufExternes>\r\n";
				x += "	<nachnameOderFirma>Mustermann</nachnameOderFirma>\r\n";
				x += "	<anrede>2000</anrede>\r\n";
				x += "	<vorname>Max</vorname>\r\n";
				x += "	<geburtsdatum>1967-02-21</geburtsdatum>\r\n";
				if(IstEingabe)
				{
					x += "	<sonstigeEigenschaften></sonstigeEigenschaften>\r\n";
				}
				else
				{
					x += "	<sonstigeEigenschaften />\r\n";
				}

				x += "	<qualitaetsangaben>\r\n";
				x += "		<AX_DQOhneDatenerhebung>\r\n";
				x += "			<herkunft>\r\n";
				x += "				<gmd:LI_Lineage>\r\n";
				x += "					<gmd:processStep>\r\n";
				x += "						<gmd:LI_ProcessStep>\r\n";
				x += "							<gmd:description>\r\n";
				x += "								<AX_LI_ProcessStep_OhneDatenerhebung_Description>Erhebung</AX_LI_ProcessStep_OhneDatenerhebung_Description>\r\n";
				x += "							</gmd:description>\r\n";
				x += "							<gmd:processor>\r\n";
				x += "								<gmd:CI_ResponsibleParty>\r\n";
				x += "									<gmd:organisationName>\r\n";
				x += "										<gco:CharacterString>Grundbuch</gco:CharacterString>\r\n";
				x += "									</gmd:organisationName>\r\n";
				x += "									<gmd:role>\r\n";
				x += "										<gmd:CI_RoleCode codeList=\"http://www.isotc211.org/2005/gmd#CI_RoleCode\" codeListValue=\"processor\">processor</gmd:CI_RoleCode>\r\n";
				x += "									</gmd:role>\r\n";
				x += "								</gmd:CI_ResponsibleParty>\r\n";
				x += "							</gmd:processor>\r\n";
				x += "						</gmd:LI_ProcessStep>\r\n";
				x += "					</gmd:processStep>\r\n";
				x += "				</gmd:LI_Lineage>\r\n";
				x += "			</herkunft>\r\n";
				x += "		</AX_DQOhneDatenerhebung>\r\n";
				x += "	</qualitaetsangaben>\r\n";
				// Two hat links cover repeated relation elements.
				x += "	<hat xlink:href=\"urn:adv:oid:DEBBAL010007cxgc\" />\r\n";
				x += "	<hat xlink:href=\"urn:adv:oid:DEBBAL010007cxg7\" />\r\n";
				x += "</AX_Person>\r\n";
				return x;
			}

			[Test]
			public void Reader_WriteXml()
			{
				InitReader();

				this._AX_Person.Write_XML(this.xml_out, "");
				// The expected text uses \r\n, and AppendLine adds Environment.NewLine, so an
				// exact match needs a platform whose newline is \r\n.
				Assert.AreEqual(Zeile1_Output + Eingabe,this.xml_out.ToString());
			}

			[Test]
			public void Reader_WriteXml_2()
			{
				// Same round trip as above, but with the self-closing sonstigeEigenschaften form.
				InitReader2();

				this._AX_Person.Write_XML(this.xml_out, "");
				Assert.AreEqual(Zeile1_Output + Eingabe,this.xml_out.ToString());
			}

		}

	}
}
