namespace PelroTro.FenteNor
{
	/// <summary>
	/// AAA-Fachschema Liegenschaftsbuch (ALB), Objektartengruppe 'Bauwerke, Einrichtungen und sonstige 
	/// Angaben'
	/// <para>Name des Modells: 	NAS-Referenzmodell </para><para>Version des Objektartenkatalogs : 	9.0.1 (Konsolidierung mit Beschluss AdV/100/33) </para><para>AFIS-ALKIS-ATKIS-Objektartenkatalog: 	Liegenschaftsbuch </para><para>Version des Objektartenkatalogs : 	6.0.1 </para><para>AAA-Anwendungsschema: 	xsd </para><para>Version des Anwendungsschemas : 	6.0.1 </para><para>Ausgabedatum: 	2013-01-18T10:12:55 </para>
	/// <para>= AX_Turm =</para>
	/// <para>Ein 'Turm' ist ein hohes und vergleichsweise schmales Bauwerk über Gelände oder auf einem Bauwerk.</para>
	/// <para>ID:  51001</para>
	/// </summary>
	public sealed class AX_Turm : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
	{
		//Attributdeklarationen:
		/// <summary>
		/// Funktionale Zuordnung
		/// </summary>
		public AX_Bauwerksfunktion_Turm bauwerksfunktion;
		/// <summary>
		/// Gesamthöhe
		/// </summary>
		public FM_NAS_IntegerAttribut objekthoehe;
		/// <summary>
		/// Freie Bezeichnung einer Anlage
		/// </summary>
		public FM_NAS_StringAttribut name;
		/// <summary>
		/// Zustand
		/// </summary>
		public AX_Zustand_Turm zustand;
		//Attributdeklarationen:
		/// <summary>
		/// Eine Relation vom Typ 'AX_Turm' steht mit einer Instanz der Objektart „AX_Punkt_OderPolygonRelativeHoehe“ in Verbindung, die sich am oberen Ende des Objektes „Turm“ befindet. Diese gibt die Höhe über NN der Spitze des Objektes an.
		/// </summary>
		public IFM_NAS_Relation zeigtAuf;

		/// <summary>
		/// Standardkonstruktor
		/// </summary>
		public  AX_Turm() : this(true)
		{
		}
		/// <summary>
		/// Konstruktor 
		/// </summary>
		/// <param name="Leer">Wenn Leer==true, dann werden auch leere Attribute erzeugt.</param>
		public  AX_Turm(bool Leer)  : base(Leer)
		{
			// zeigtAuf has to exist before the XML is read, because AnalyseXML calls
			// Read_NAS_Relations on it without a null check and Write_XML uses it unconditionally.
			this.Initialize();
		}
		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="xmlN">XML-Beschreibung dieser Objektart</param>
		public  AX_Turm(System.Xml.XmlNode xmlN) : this(false)
		{
			// Chains through this(false), so Initialize runs and zeigtAuf is created before the
			// XML is read.
			this.ReadXmlNodes("AX_Turm",xmlN);
		}
		private void Initialize()
		{
		    // The relation is obtained by its name "zeigtAuf", which matches the XML element name
		    // handled in AnalyseXML.
		    this.zeigtAuf  = base.GetFM_NAS_Relation("zeigtAuf");
		}

		/// <summary>
		/// Analyse XMLNode: hier werden die Attribute dieser Objektart analysiert
		/// </summary>
		/// <param name="xmlNN"></param>
		public override void  AnalyseXML(System.Xml.XmlNode xmlNN)
		{
			string LocalNameOfNode = xmlNN.LocalName;
			
			if (LocalNameOfNode == "bauwerksfunktion")
			{
				this.bauwerksfunktion = new AX_Bauwerksfunktion_Turm(xmlNN,"BWF");
				this._AlleAttribute.Add((IFM_NAS_AttributBase) this.bauwerksfunktion);
			}
			else if (LocalNameOfNode == "objekthoehe")
			{
				this.objekthoehe = new FM_NAS_IntegerAttribut(xmlNN,"HHO");
				this._AlleAttribute.Add((IFM_NAS_AttributBase) this.objekthoehe);
			}
			else if (LocalNameOfNode == "name")
			{
				this.name = new FM_NAS_StringAttribut(xmlNN,"NAM");
				this._AlleAttribute.Add((IFM_NAS_AttributBase) this.name);
			}
			else if (LocalNameOfNode == "zustand")
			{
				this.zustand = new AX_Zustand_Turm(xmlNN,"ZUS");
				this._AlleAttribute.Add((IFM_NAS_AttributBase) this.zustand);
			}
			else if (LocalNameOfNode == "zeigtAuf")
			{
				// The relation collects its references from the element; it is not replaced with a
				// new object.
				this.zeigtAuf.Read_NAS_Relations(xmlNN);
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
			return "51001";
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
				rück = base.LayerRing;
				    if (this.bauwerksfunktion != null)
				    {
				        rück = rück + "_"+this.bauwerksfunktion.Schlüssel + "_"+this.bauwerksfunktion.BeschreibungFürLayername;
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
			xml_out.AppendLine("<adv:AX_Turm gml:id=\"" + this.id+"\">");
			base.Write_XML(xml_out);
			    if (this.bauwerksfunktion != null)
			    {
			        ((PelroTro.FenteNor.FM_AA_XmlBase) this.bauwerksfunktion).Write_XML(xml_out);
			    }
			    if (this.objekthoehe != null)
			    {
			        ((PelroTro.FenteNor.FM_AA_XmlBase) this.objekthoehe).Write_XML(xml_out);
			    }
			    if (this.name != null)
			    {
			        ((PelroTro.FenteNor.FM_AA_XmlBase) this.name).Write_XML(xml_out);
			    }
			    if (this.zustand != null)
			    {
			        ((PelroTro.FenteNor.FM_AA_XmlBase) this.zustand).Write_XML(xml_out);
			    }
			// No null check here; this relies on Initialize having set zeigtAuf in every
			// constructor path.
			this.zeigtAuf.Write_XML(xml_out);
			xml_out.AppendLine("</adv:AX_Turm>");
		}

		public override LPO_Signatur GetLPOSignatur(string Art)
		{
			LPO_Signatur rück = new LPO_Signatur();
			    if ( Art == "Pfeil")
			    {
			        rück.Signatur = "2004";
			    }
			return rück;
		}
		/// <value>Positionierungssignatur</value>
		public override FM_ALKIS_SignaturNummern PosSignatur
		{
		    get 
		    {
				FM_ALKIS_SignaturNummern rück = new FM_ALKIS_SignaturNummern();
				// 1501 is the default area symbol; only zustand 2200 changes it to 1502.
				rück.FlächenSignaturName = "1501";
				if ( this.zustand != null)
				{
				    string Zust;
				    Zust = this.zustand.Schlüssel;
					if ( Zust == "2200")
					{
					    //Typ 'zerstört'
					    rück.FlächenSignaturName = "1502";
					}
				}
				return rück;
			}
		}

		/// <param name="Art">für welches Attribut soll die Signatur zurückgegeben werden?</param>
		/// <returns>Die Punktuelle Signatur für dieses Objekt mit Berücksichtigung der Attributwerte. </returns>
		public override PPO_Signatur GetPpoSignatur(string Art)
		{
			// Art is ignored; the point symbol depends only on the function key.
			PPO_Signatur rück = new PPO_Signatur();
			    if ( this.bauwerksfunktion != null)
			    {
				   string Signaturname;
				   Signaturname = this.bauwerksfunktion.Schlüssel;
					if ( Signaturname == "1001")
					{
						//Wasserturm
						rück.Signatur = "24800";
					}
					else if ( Signaturname == "1002")
					{
						//'Kirchturm, Glockenturm'
						rück.Signatur = "25400";
					}
					else if ( Signaturname == "1009")
					{
						//Stadt-, Torturm
						rück.Signatur = "25400";
					}
					else if ( Signaturname == "1012")
					{
						//'Schloss-, Burgturm'
						rück.Signatur = "25400";
					}
					else if ( Signaturname == "1003")
					{
						//'Aussichtsturm'
						rück.Signatur = "25500";
					}
					else if ( Signaturname == "1010")
					{
						//'Förderturm'
						rück.Signatur = "25500";
					}
					else if ( Signaturname == "1011")
					{
						//'Bohrturm'
						rück.Signatur = "25500";
					}
					else if ( Signaturname == "9998")
					{
						//'Nach Quellenlage nicht zu spezifizieren'
						rück.Signatur = "25500";
					}
					else if ( Signaturname == "9999")
					{
						//'Sonstiges'
						rück.Signatur = "25500";
					}
					else if ( Signaturname == "1004")
					{
						//'Kontrollturm'
						rück.Signatur = "25510";
					}
					else if ( Signaturname == "1007")
					{
						//Feuerwachturm
						rück.Signatur = "25510";
					}
					else if ( Signaturname == "1005")
					{
						//Kühlturm
						rück.Signatur = "25700";
					}
					else if ( Signaturname == "1006")
					{
						//'Leuchtturm'
						rück.Signatur = "25000";
					}
					else if ( Signaturname == "1008")
					{
						//'Sende-, Funkturm, Fernmeldeturm'
						rück.Signatur = "25200";
					}
					else 
					{
						// Unknown function keys fall back to 25500, the same symbol used for 1003,
						// 9998 and 9999.
						rück.Signatur = "25500";
					}
			    }
			return rück;
		}

		/// <param name="Art">an welcher Stelle befindet sich der Text? Attributschlüssel</param>
		/// <returns>gibt für alle Texte den PTO_Signatur-struktur zurück</returns>
		public override PTO_Signatur GetPtoSignatur(string Art)
		{
			PTO_Signatur rück = new PTO_Signatur();
			// Every Art uses text symbol 4070; an unrecognised Art returns it with no text.
			rück.Signatur = "4070";
			    if ( Art == "ZUS")
			    {
			        if ( this.zustand != null)
			           {
					    string Zust;
					    Zust = this.zustand.Schlüssel;
						if ( Zust =="2100")
						{
						    //Typ 'außer Betrieb'
						    rück.Schriftinhalt = "(außer Betrieb)";
						}
						else if ( Zust == "2200")
						{
						    //Typ 'zerstört'
						    rück.Schriftinhalt = "(zerstört)";
						}
			                
			           }
			    }
			    else if ( Art == "BWF_ZUS")
			    {
			        if ( this.bauwerksfunktion != null)
			        {
			            // Combined label, e.g. "Wasserturm/(zerstört)" for 1001 with zustand 2200;
			            // without a function the label starts with the empty string, e.g. "/(außer
			            // Betrieb)".
			            rück.Schriftinhalt = this.bauwerksfunktion.Beschreibung;
			        }
			        else
			        {
			           rück.Schriftinhalt = "";
			        }
			        if ( this.zustand != null)
			        {
					    string Zust;
					    Zust = this.zustand.Schlüssel;
						if ( Zust =="2100")
						{
						    //Typ 'außer Betrieb'
						    rück.Schriftinhalt = rück.Schriftinhalt + "/(außer Betrieb)";
						}
						else if ( Zust == "2200")
						{
						    //Typ 'zerstört'
						    rück.Schriftinhalt = rück.Schriftinhalt + "/(zerstört)";
						}
			        }
			    }
			    else if ( Art == "NAM")
			    {
			        rück.Signatur = "4070";
			        if ( this.name != null)
			        {
			            if ( this.name.Text != null)
			            {
			            rück.Schriftinhalt = this.name.Text;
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
