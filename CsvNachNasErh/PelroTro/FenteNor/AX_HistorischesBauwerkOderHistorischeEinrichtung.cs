/*
 * Models one historic structure read from NAS XML and supplies its map signatures. A constructor
 * given an XML node passes it to ReadXmlNodes, and AnalyseXML handles a single node at a time. It
 * keeps the archaeological type and the name in their own fields and sends every other element to
 * the base class. Those two fields then drive the layer name, the XML written back out, and the
 * area, line, point and text signatures. Each signature is chosen by comparing the type's key
 * against fixed strings. Every use checks its field for null first.
 */
namespace PelroTro.FenteNor
{
	/// <summary>
	/// AAA-Fachschema Liegenschaftsbuch (ALB), Objektartengruppe 'Bauwerke, Einrichtungen und sonstige 
	/// Angaben'
	/// <para>Name des Modells: 	NAS-Referenzmodell </para><para>Version des Objektartenkatalogs : 	9.0.1 (Konsolidierung mit Beschluss AdV/100/33) </para><para>AFIS-ALKIS-ATKIS-Objektartenkatalog: 	Liegenschaftsbuch </para><para>Version des Objektartenkatalogs : 	6.0.1 </para><para>AAA-Anwendungsschema: 	xsd </para><para>Version des Anwendungsschemas : 	6.0.1 </para><para>Ausgabedatum: 	2013-01-18T10:12:55 </para>
	/// <para>= AX_HistorischesBauwerkOderHistorischeEinrichtung =</para>
	/// <para>'Historisches Bauwerk oder Historische Einrichtung' ist ein Bauwerk (mit allen nicht untergeordneten Einrichtungen und sonstigen Angaben) von historischem Wert.</para>
	/// <para>ID:  51007</para>
	/// </summary>
	public sealed class AX_HistorischesBauwerkOderHistorischeEinrichtung : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
	{
		//Attributdeklarationen:
		/// <summary>
		/// Archäologischer Typ des historischen Bauwerks. (Sinnvollerweise im abschließenden Fachkatalog aufzunehmen.)
		/// </summary>
		public AX_ArchaeologischerTyp_HistorischesBauwerkOderHistorischeEinrichtung archaeologischerTyp;
		/// <summary>
		/// Name des historischen Bauwerks
		/// </summary>
		public FM_NAS_StringAttribut name;

		/// <summary>
		/// Standardkonstruktor
		/// </summary>
		public  AX_HistorischesBauwerkOderHistorischeEinrichtung() : this(true)
		{
		}
		/// <summary>
		/// Konstruktor 
		/// </summary>
		/// <param name="Leer">Wenn Leer==true, dann werden auch leere Attribute erzeugt.</param>
		public  AX_HistorischesBauwerkOderHistorischeEinrichtung(bool Leer)  : base(Leer)
		{
		}
		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="xmlN">XML-Beschreibung dieser Objektart</param>
		public  AX_HistorischesBauwerkOderHistorischeEinrichtung(System.Xml.XmlNode xmlN) : base(false)
		{
			// Calls base(false), so per the Leer parameter no empty attributes are created before
			// the node is read. ReadXmlNodes receives this type's element name together with the
			// node.
			this.ReadXmlNodes("AX_HistorischesBauwerkOderHistorischeEinrichtung",xmlN);
		}

		/// <summary>
		/// Analyse XMLNode: hier werden die Attribute dieser Objektart analysiert
		/// </summary>
		/// <param name="xmlNN"></param>
		public override void  AnalyseXML(System.Xml.XmlNode xmlNN)
		{
			// Dispatches on the local name, so a namespace prefix does not affect the match. The
			// short labels "ATP" and "NAM" are the same strings GetPtoSignatur expects as Art. If
			// an element repeats, the field keeps only the last one read.
			string LocalNameOfNode = xmlNN.LocalName;
			
			if (LocalNameOfNode == "archaeologischerTyp")
			{
				this.archaeologischerTyp = new AX_ArchaeologischerTyp_HistorischesBauwerkOderHistorischeEinrichtung(xmlNN,"ATP");
				// Besides the typed field, each recognised attribute is also added to the
				// inherited _AlleAttribute collection.
				this._AlleAttribute.Add((IFM_NAS_AttributBase) this.archaeologischerTyp);
			}
			else if (LocalNameOfNode == "name")
			{
				this.name = new FM_NAS_StringAttribut(xmlNN,"NAM");
				this._AlleAttribute.Add((IFM_NAS_AttributBase) this.name);
			}
			else
			{
				base.AnalyseXML(xmlNN);
			}
		}

		/// <summary>
		/// Grafikinformationen zur Objektart
		/// </summary>
		private string AA_GI()
		{
			// Returned by Objektart. It matches the ID 51007 in the class summary.
			return "51007";
		}
		private string AA_GBZ()
		{
			return "";
		}
		//Layer
		/// <returns>Eine Objektart kann mehrere Layer haben, falls unterschiedliche Geometrietypen vorhanden sind.</returns>
		public override string LayerRing
		{ 
			get 
			{
				string rück;
				// Appends the type only when one was read. For example, base "L" with key 1020
				// gives "L_1020_" followed by that type's BeschreibungFürLayername. Objects
				// without a type keep the plain base name.
				rück = base.LayerRing;
				    if (this.archaeologischerTyp != null)
				    {
				        rück = rück + "_"+this.archaeologischerTyp.Schlüssel + "_"+this.archaeologischerTyp.BeschreibungFürLayername;
				    }
				return rück;
			}
		}

		/// <summary>
		/// gibt XML-Ausgabestrings mit den Werten der Attribute zurück
		/// </summary>
		/// <param name="xml_out">XML_Ausgabe</param>
		public override void Write_XML(System.Text.StringBuilder xml_out)
		{
			// The order of these calls sets the element order in the output. It is the opening tag
			// with the id, then the base attributes, then archaeologischerTyp, then name, then the
			// closing tag. Null attributes are skipped.
			xml_out.AppendLine("<adv:AX_HistorischesBauwerkOderHistorischeEinrichtung gml:id=\"" + this.id+"\">");
			base.Write_XML(xml_out);
			    if (this.archaeologischerTyp != null)
			    {
			        ((PelroTro.FenteNor.FM_AA_XmlBase) this.archaeologischerTyp).Write_XML(xml_out);
			    }
			    if (this.name != null)
			    {
			        ((PelroTro.FenteNor.FM_AA_XmlBase) this.name).Write_XML(xml_out);
			    }
			xml_out.AppendLine("</adv:AX_HistorischesBauwerkOderHistorischeEinrichtung>");
		}

		public override LPO_Signatur GetLPOSignatur(string Art)
		{
			// Only the kind "Pfeil" gets a signature. Any other Art returns a freshly constructed
			// LPO_Signatur with nothing set here.
			LPO_Signatur rück = new LPO_Signatur();
			    if ( Art == "Pfeil")
			    {
			        rück.Signatur = "2004";
			    }
			return rück;
		}
		/// <returns>Positionierungssignatur</returns>
		public FM_ALKIS_SignaturNummern GetPosSignatur()
		{
			// Not an override, unlike LayerRing and the Get…Signatur methods, so it is reachable
			// only through this type. For example, key 1010 gives area 1330 plus point 3526. With
			// no type, or with an unmatched key, nothing is set beyond the constructor's defaults.
			FM_ALKIS_SignaturNummern rück = new FM_ALKIS_SignaturNummern();
			    if ( this.archaeologischerTyp != null)
			    {
			       string Signaturname;
			       Signaturname = this.archaeologischerTyp.Schlüssel;
			    	// Keys 1500, 1510 and 1520 share one area-and-line pair, and the 14xx keys
			    	// share area 1317. The remaining keys use area 1330, except 1300, which sets
			    	// no area at all.
			    	if ( Signaturname == "1000")
			    	{
			    		rück.FlächenSignaturName = "1330";
			    	}
			    	else if ( Signaturname == "1010")
			    	{
			    		rück.FlächenSignaturName = "1330";
			    		rück.PunktSignaturName = "3526";
			    	}
			    	else if ( Signaturname == "1020")
			    	{
			    		rück.FlächenSignaturName = "1330";
			    		rück.PunktSignaturName = "3527";
			    	}
			    	else if ( Signaturname == "1100")
			    	{
			    		rück.FlächenSignaturName = "1330";
			    		rück.LinienSignaturName = "2527";
			    	}
			    	else if ( Signaturname == "1110")
			    	{
			    		rück.FlächenSignaturName = "1330";
			    	}
			    	else if ( Signaturname == "1200")
			    	{
			    		rück.FlächenSignaturName = "1330";
			    	}
			    	else if ( Signaturname == "1210")
			    	{
			    		rück.FlächenSignaturName = "1330";
			    	}
			    	else if ( Signaturname == "1300")
			    	{
			    		// Point only. It is the same 3528 that GetPpoSignatur returns for this key
			    		// under Art "ATP".
			    		rück.PunktSignaturName = "3528";
			    	}
			    	else if ( Signaturname == "1400")
			    	{
			    		rück.FlächenSignaturName = "1317";
			    	}
			    	else if ( Signaturname == "1410")
			    	{
			    		rück.FlächenSignaturName = "1317";
			    	}
			    	else if ( Signaturname == "1420")
			    	{
			    		rück.FlächenSignaturName = "1317";
			    	}
			    	else if ( Signaturname == "1430")
			    	{
			    		rück.FlächenSignaturName = "1317";
			    	}
			    	else if ( Signaturname == "1500")
			    	{
			    		rück.FlächenSignaturName = "1305";
			    		rück.LinienSignaturName = "2510";
			    	}
			    	else if ( Signaturname == "1510")
			    	{
			    		rück.FlächenSignaturName = "1305";
			    		rück.LinienSignaturName = "2510";
			    	}
			    	else if ( Signaturname == "1520")
			    	{
			    		rück.FlächenSignaturName = "1305";
			    		rück.LinienSignaturName = "2510";
			    	}
			    	else if ( Signaturname == "9999")
			    	{
			    		rück.FlächenSignaturName = "1330";
			    	}
			    }
			return rück;
		}
		public override PTO_Signatur GetPtoSignatur(string Art)
		{
			// Art selects the text: "ATP" for the archaeological type, "NAM" for the name and
			// "FreierText" for free text. Any other Art gets nothing set.
			PTO_Signatur rück = new PTO_Signatur();
			    if ( Art == "ATP")
			    {
			        if ( this.archaeologischerTyp != null)
			        {
				       string Signaturname;
				       Signaturname = this.archaeologischerTyp.Schlüssel;
				    	// Key 1000 alone uses 4111. The others print the attribute's Text under
				    	// 4070, or fixed wording instead; for example, 1100 yields "Historische
				    	// Wasserleitung". Keys 1010, 1020, 1300 and 9999 match no branch, so
				    	// nothing is set for them.
				    	if ( Signaturname == "1000")
				    	{
				    		//Grab
				    		rück.Signatur = "4111";
				            rück.Schriftinhalt = this.archaeologischerTyp.Text;
				    	}
				    	else if ( Signaturname == "1100")
				    	{
				    		rück.Signatur = "4070";
				    		rück.Schriftinhalt = "Historische Wasserleitung";
				    		// Placement rule 3005 is set only for 1100 and for the 15xx wall keys.
				    		rück.Positionierungsregel = "3005";
				    	}
				    	else if ( Signaturname == "1110")
				    	{
				    		rück.Signatur = "4070";
				            rück.Schriftinhalt = this.archaeologischerTyp.Text;
				    	}
				    	else if ( Signaturname == "1200")
				    	{
				    		rück.Signatur = "4070";
				            rück.Schriftinhalt = this.archaeologischerTyp.Text;
				    	}
				    	else if ( Signaturname == "1210")
				    	{
				    		rück.Signatur = "4070";
				    		rück.Schriftinhalt = "Röm. Wachturm";
				    	}
				    	else if ( Signaturname == "1400")
				    	{
				    		rück.Signatur = "4070";
				    		rück.Schriftinhalt = "Ruine";
				    	}
				    	else if ( Signaturname == "1410")
				    	{
				    		rück.Signatur = "4070";
				            rück.Schriftinhalt = this.archaeologischerTyp.Text;
				    	}
				    	else if ( Signaturname == "1420")
				    	{
				    		rück.Signatur = "4070";
				            rück.Schriftinhalt = this.archaeologischerTyp.Text;
				    	}
				    	else if ( Signaturname == "1430")
				    	{
				    		rück.Signatur = "4070";
				            rück.Schriftinhalt = this.archaeologischerTyp.Text;
				    	}
				    	else if ( Signaturname == "1500")
				    	{
				    		rück.Signatur = "4070";
				            rück.Schriftinhalt = this.archaeologischerTyp.Text;
				    		rück.Positionierungsregel = "3005";
				    	}
				    	else if ( Signaturname == "1520")
				    	{
				    		rück.Signatur = "4070";
				            rück.Schriftinhalt = this.archaeologischerTyp.Text;
				    		rück.Positionierungsregel = "3005";
				    	}
				    	else if ( Signaturname == "1510")
				    	{
				    		rück.Signatur = "4070";
				            rück.Schriftinhalt = this.archaeologischerTyp.Text;
				    		rück.Positionierungsregel = "3005";
				    	}
			        }
			    }
			    else if ( Art == "NAM")
			    {
			        // Without a name no text is set, and the null check avoids dereferencing a
			        // missing attribute.
			        if ( this.name != null)
			        {
			            rück.Signatur = "4074";
			            rück.Schriftinhalt = this.name.Text;
			        }
			    }
			    else if ( Art == "FreierText")
			    {
			        rück.Signatur = "4070";
			    }
			return rück;
		}
		/// <param name="Art">für welches Attribut soll die Signatur zurückgegeben werden?</param>
		/// <returns>Die Punktuelle Signatur für dieses Objekt mit Berücksichtigung der Attributwerte. </returns>
		public override PPO_Signatur GetPpoSignatur(string Art)
		{
			// Only Art "ATP" with keys 1010, 1020 or 1300 gets a point signature. These match the
			// PunktSignaturName values that GetPosSignatur sets for the same keys.
			PPO_Signatur rück = new PPO_Signatur();
			    if ( Art == "ATP")
			    {
			        if ( this.archaeologischerTyp != null)
			        {
				       string Signaturname;
				       Signaturname = this.archaeologischerTyp.Schlüssel;
				    	if ( Signaturname == "1010")
				    	{
				    		rück.Signatur = "3526";
				    	}
				    	else if ( Signaturname == "1020")
				    	{
				    		rück.Signatur = "3527";
				    	}
				    	else if ( Signaturname == "1300")
				    	{
				    		//Typ 'Steinmal'
				    		rück.Signatur = "3528";
				    	}
			        }
			    }
			return rück;
		}
		/// <returns>Retun Objektart</returns>
		public override string Objektart
		{
			get
			{ 
				return AA_GI();
			}
		}
		/// <returns>Retun Kurzbezeichnung</returns>
		public override string Objekt_Kurzbezeichnung
		{
			get
			{ 
				return AA_GBZ();
			}
		}

	}
}
