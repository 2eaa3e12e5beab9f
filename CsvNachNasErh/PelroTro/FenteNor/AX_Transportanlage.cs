namespace PelroTro.FenteNor
{
	/// <summary>
	/// AAA-Fachschema Liegenschaftsbuch (ALB), Objektartengruppe 'Bauwerke, Einrichtungen und sonstige 
	/// Angaben'
	/// <para>Name des Modells: 	NAS-Referenzmodell </para><para>Version des Objektartenkatalogs : 	9.0.1 (Konsolidierung mit Beschluss AdV/100/33) </para><para>AFIS-ALKIS-ATKIS-Objektartenkatalog: 	Liegenschaftsbuch </para><para>Version des Objektartenkatalogs : 	6.0.1 </para><para>AAA-Anwendungsschema: 	xsd </para><para>Version des Anwendungsschemas : 	6.0.1 </para><para>Ausgabedatum: 	2013-01-18T10:12:55 </para>
	/// <para>= AX_Transportanlage =</para>
	/// <para>Eine 'Transportanlage' ist eine Anlage zur Verlegung von Pipelines (z.B. Wasser, Abwasser, Öl, Gas), zur Bandförderung bzw. zur Beförderung flüssiger oder gasförmiger Stoffe unabhängig von der Organisation des Betriebes.</para>
	/// <para>ID:  51004</para>
	/// </summary>
	public sealed class AX_Transportanlage : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
	{
		//Attributdeklarationen:
		/// <summary>
		/// Funktionale Zuordnung
		/// </summary>
		public AX_Bauwerksfunktion_Transportanlage bauwerksfunktion;
		/// <summary>
		/// Zusätzliche Angabe zu 'bauwerksfunktion', sofern dort 'Rohrleitung; Pipeline' oder 'Förderband (Bandstraße)' gewählt worden ist.
		/// </summary>
		public AX_Produkt_Transportanlage produkt;
		/// <summary>
		/// Lage der Transportanlage in Bezug zur Erdoberfläche
		/// </summary>
		public AX_LageZurErdoberflaeche_Transportanlage lageZurErdoberflaeche;

		/// <summary>
		/// Standardkonstruktor
		/// </summary>
		public  AX_Transportanlage() : this(true)
		{
		}
		/// <summary>
		/// Konstruktor 
		/// </summary>
		/// <param name="Leer">Wenn Leer==true, dann werden auch leere Attribute erzeugt.</param>
		public  AX_Transportanlage(bool Leer)  : base(Leer)
		{
		}
		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="xmlN">XML-Beschreibung dieser Objektart</param>
		public  AX_Transportanlage(System.Xml.XmlNode xmlN) : this(false)
		{
			// Chains to this(false), so no empty attributes are created before the XML is read.
			this.ReadXmlNodes("AX_Transportanlage",xmlN);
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
				// "BWF" is the short code that GetPpoSignatur expects as Art.
				this.bauwerksfunktion = new AX_Bauwerksfunktion_Transportanlage(xmlNN,"BWF");
				this._AlleAttribute.Add((IFM_NAS_AttributBase) this.bauwerksfunktion);
			}
			else if (LocalNameOfNode == "produkt")
			{
				// "PRO" is the short code that selects the product text in GetPtoSignatur.
				this.produkt = new AX_Produkt_Transportanlage(xmlNN,"PRO");
				this._AlleAttribute.Add((IFM_NAS_AttributBase) this.produkt);
			}
			else if (LocalNameOfNode == "lageZurErdoberflaeche")
			{
				this.lageZurErdoberflaeche = new AX_LageZurErdoberflaeche_Transportanlage(xmlNN,"OFL");
				this._AlleAttribute.Add((IFM_NAS_AttributBase) this.lageZurErdoberflaeche);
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
			return "51004";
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
				        // The layer suffix comes only from bauwerksfunktion; product and position
				        // do not change the layer.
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
			xml_out.AppendLine("<adv:AX_Transportanlage gml:id=\"" + this.id+"\">");
			base.Write_XML(xml_out);
			    if (this.bauwerksfunktion != null)
			    {
			        ((PelroTro.FenteNor.FM_AA_XmlBase) this.bauwerksfunktion).Write_XML(xml_out);
			    }
			    if (this.produkt != null)
			    {
			        ((PelroTro.FenteNor.FM_AA_XmlBase) this.produkt).Write_XML(xml_out);
			    }
			    if (this.lageZurErdoberflaeche != null)
			    {
			        ((PelroTro.FenteNor.FM_AA_XmlBase) this.lageZurErdoberflaeche).Write_XML(xml_out);
			    }
			xml_out.AppendLine("</adv:AX_Transportanlage>");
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
				string Signaturname;
				if ( this.bauwerksfunktion != null)
				{
				Signaturname = this.bauwerksfunktion.Schlüssel;
				}
				else
				{
				 // "0000" matches no function key, so an object without a function falls into the
				 // area/line default branch.
				 Signaturname = "0000";
				}
				if (Signaturname == "1101")
				{
					// A pipeline with no position uses the same line symbol as the "Aufgeständert"
					// (1400) position.
					if (this.lageZurErdoberflaeche == null)
					{
						rück.LinienSignaturName = "2002";
					}
					else if (this.lageZurErdoberflaeche != null)
					{
						if (this.lageZurErdoberflaeche.Schlüssel=="1400")
						{
							rück.LinienSignaturName = "2002";
						}
						else if (this.lageZurErdoberflaeche.Schlüssel=="1200")
						{
							// Positions 1200 and 1700 get the same line symbol; any other position
							// key leaves the line symbol unset.
							rück.LinienSignaturName = "2523";
						}
						else if (this.lageZurErdoberflaeche.Schlüssel=="1700")
						{
							rück.LinienSignaturName = "2523";
						}
					}
				}
				else if (Signaturname == "1102")
				{
					if (this.lageZurErdoberflaeche == null)
					{
						rück.LinienSignaturName = "2521";
					}
					else if (this.lageZurErdoberflaeche != null)
					{
						if (this.lageZurErdoberflaeche.Schlüssel=="1400")
						{
							rück.LinienSignaturName = "2521";
						}
						else if (this.lageZurErdoberflaeche.Schlüssel=="1200")
						{
							rück.LinienSignaturName = "2504";
						}
						else if (this.lageZurErdoberflaeche.Schlüssel=="1700")
						{
							rück.LinienSignaturName = "2504";
						}
					}
				}
				else 
				{
					// Pumps (1103) and objects without a function get both an area symbol and a
					// line symbol.
					rück.FlächenSignaturName = "1410";
					rück.LinienSignaturName = "2518";
				}
				return rück;
			}
		}
		/// <param name="Art">für welches Attribut soll die Signatur zurückgegeben werden?</param>
		/// <returns>Die Punktuelle Signatur für dieses Objekt mit Berücksichtigung der Attributwerte. </returns>
		public override PPO_Signatur GetPpoSignatur(string Art)
		{
			PPO_Signatur rück = new PPO_Signatur();
			    // An Art made of three spaces is treated as "BWF".
			    if ( Art == "   ")
			    {
			        Art = "BWF";
			    }
			    if ( this.bauwerksfunktion != null)
			    {
			        if ( Art == "BWF")
			        {
				       string Signaturname;
				       Signaturname = this.bauwerksfunktion.Schlüssel;
				    	if ( Signaturname == "1101")
				    	{
				    		rück.Signatur = "3579";
				    	}
				    	else if ( Signaturname == "1102")
				    	{
				    		rück.Signatur = "3585";
				    	}
				    	else if ( Signaturname == "1103" &&  this.lageZurErdoberflaeche == null)
				    	{
				    		//Pumpe
				    		rück.Signatur = "3523";
				    	}
				    	else if ( Signaturname == "1103" && this.lageZurErdoberflaeche.Schlüssel == "1400")
				    	{
				    		//Pumpe
				    		rück.Signatur = "3523";
				    	}
			        }
			    }
			return rück;
		}
		/// <param name="Art">an welcher Stelle befindet sich der Text? Attributschlüssel</param>
		/// <returns>gibt für alle Texte den PTO_Signatur-struktur zurück</returns>
		public override PTO_Signatur GetPtoSignatur(string Art)
		{
			PTO_Signatur rück = new PTO_Signatur();
			    // 4070 is the default text symbol for every Art; only "PRO" replaces it.
			    rück.Signatur = "4070";
			    if ( Art == "PRO")
			    {
			        rück.Signatur = "4100";
			        if ( this.produkt != null)
			        {
			            // Uses the description text of the product entry, e.g. "Erdöl" for 1110,
			            // not the key.
			            rück.Schriftinhalt = this.produkt.Beschreibung;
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
