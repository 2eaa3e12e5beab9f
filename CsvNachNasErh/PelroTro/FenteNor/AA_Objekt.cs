using System;
using System.Xml;
using System.Text;

using System.Collections.Generic;

using PelroTro.FenteNor;

namespace PelroTro.FenteNor
{
	/// <summary>
	/// Basisklasse für alle AX-Objekte
	/// </summary>
	public abstract class AA_Objekt : FM_AA_XmlBase, IAA_Objekt, IPräsentierbaresObjekt
	{
		/// <summary>
		/// _ID_Static
		/// </summary>
		protected static int _ID_Static;

		 /// <summary>
		 /// Builds a relation without registering it anywhere; the instance overload below also
		 /// adds it to _AlleRelationen.
		 /// </summary>
		 public static IFM_NAS_Relation _GetFM_NAS_Relation(string TagName, int Minimum, int Maximum)
		{
			return new FM_NAS_Relation(TagName, Minimum, Maximum);
		}

		/// <summary>
		/// Gibt an, ob das aktuelle Land Nordrhein-Westfalen (05) ist.
		/// </summary>
		public static bool IsNRW
		{
			get
			{
				// While AktuellesLand is unset (null) both country checks are false.
				return AktuellesLand == "05";
			}
		}

		/// <summary>
		/// Gibt an, ob das aktuelle Land Rheinland-Pfalz (07) ist.
		/// </summary>
		public static bool IsRP
		{
			get
			{
				return AktuellesLand == "07";
			}
		}

		/// <summary>
		/// These registries and the default continuation type are shared by every object of every
		/// subclass.
		/// </summary>
		static AA_Objekt()
		{
			AlleModellArten = new AlleModellArten();
			AlleObjektarten = new AlleObjektarten();
			AA_Objekt._FortführungsArt = Fortführungsart.None;
		}

		public static AlleModellArten AlleModellArten { get; set; }

		public static AlleObjektarten AlleObjektarten { get; set; }

		public static Fortführungsart _FortführungsArt { get; set; }

		public static string AktuellesLand { get; set; }

		public AA_Objekt()
			: this(true)
		{
		}

		/// <summary>
		/// Leer = true builds a fresh object with a generated id, a default model type and anlass
		/// "000000". Leer = false leaves these to be filled by reading XML.
		/// </summary>
		public AA_Objekt( bool Leer )
		{
			this.Initialize();

			if ( Leer )
			{
				// The counter is shared by all subclasses. Example: the 7th object gets
				// "DE_0000000000007", which is 3 + 13 = 16 characters, exactly what the id setter
				// cuts to.
				_ID_Static++;

				// this set of _id, too
				this.id = "DE_" + _ID_Static.ToString().PadLeft( 13, '0' );

				// Replaces the identifier the id setter just built. For generated ids both use the
				// same 16 characters.
				this.identifier = new gml_identifier( id );

				var modellart = new AA_Modellart();
				Modellarten.Add( modellart.ModellName, modellart );
				this.anlass = new FM_NAS_StringAttribut( "000000", "anlass", "ANL" );;
			}
		}

		/// <summary>
		/// Objektart is virtual, so the subclass override is used here even though the subclass
		/// constructor body has not run yet.
		/// </summary>
		private void Initialize()
		{
			this.zeigtAufExternes = new AA_Fachdatenverbindungen();
			this.lebenszeitintervall = new AA_Lebenszeitintervall( "lebenszeitintervall", "LIV" );
			this.Modellarten = new Modellarten();
			// Both lists must exist before the GetFM_NAS_Relation calls below, because those add
			// to _AlleRelationen.
			_AlleAttribute = new AttributListe();
			_AlleRelationen = new RelationListe();

			// Every new object takes over the continuation type that is statically set at the time
			// it is built.
			FortführungsArt = _FortführungsArt;
			// Keyed by itself, so building the same type again only overwrites its entry.
			AlleObjektarten[Objektart] = Objektart;
			this.inversZu_dientZurDarstellungVon_AP_PTO = this.GetFM_NAS_Relation( "inversZu_dientZurDarstellungVon_AP_PTO" );
			this.inversZu_dientZurDarstellungVon_AP_LPO = this.GetFM_NAS_Relation( "inversZu_dientZurDarstellungVon_AP_LPO" );
			this.inversZu_dientZurDarstellungVon_AP_PPO = this.GetFM_NAS_Relation( "inversZu_dientZurDarstellungVon_AP_PPO" );
		}

		public IFM_NAS_StringAttribut anlass { get; set; }

		private string _id;
		/// <summary>
		/// Id des Objektes
		/// </summary>
		public string id
		{
			get
			{
				return this._id;
			}
			set
			{
				// The value must have at least 16 characters; a shorter one throws
				// ArgumentOutOfRangeException and null throws NullReferenceException. The
				// identifier gets only the first 16 characters.
				this._id = value;
				this.identifier = new gml_identifier(value.Substring(0, 16) );
			}
		}
		/// <summary>
		/// Idnetifier-Objekt
		/// </summary>
		public gml_identifier identifier { get; set; }

		protected IAA_Lebenszeitintervall _lebenszeitintervall;
		/// <summary>
		/// Objektlebenszeit
		/// </summary>
		public virtual IAA_Lebenszeitintervall lebenszeitintervall
		{
			get
			{
				return this._lebenszeitintervall;
			}
			set
			{
				this._lebenszeitintervall = value;
			}
		}

		/// <summary>
		/// zeigtAufExternes
		/// </summary>
		public AA_Fachdatenverbindungen zeigtAufExternes { get; set; }

		/// <summary>
		/// inversZu_dientZurDarstellungVon_AP_PTO
		/// </summary>
		public IFM_NAS_Relation inversZu_dientZurDarstellungVon_AP_PTO { get; set; }

		/// <summary>
		/// inversZu_dientZurDarstellungVon_AP_LPO
		/// </summary>
		public IFM_NAS_Relation inversZu_dientZurDarstellungVon_AP_LPO { get; set; }

		/// <summary>
		/// inversZu_dientZurDarstellungVon_AP_PPO
		/// </summary>
		public IFM_NAS_Relation inversZu_dientZurDarstellungVon_AP_PPO { get; set; }

		public IFM_NAS_Relation istTeilVon
		{
			get { return this._istTeilVon; }
		}

		protected IFM_NAS_Relation __istTeilVon;
		/// <summary>
		/// istTeilVon
		/// </summary>
		protected IFM_NAS_Relation _istTeilVon
		{
			// Any read, including a null check, creates and registers the relation, so it always
			// exists once touched.
			get
			{
				if (null == this.__istTeilVon)
				{
					this.__istTeilVon = GetFM_NAS_Relation( "istTeilVon");
					this.__istTeilVon.KurzBezeichnung = "IVT";
					_AlleRelationen.Add(this.__istTeilVon);
				}

				return this.__istTeilVon;
			}
			set
			{
				if ( this.__istTeilVon != value)
					this.__istTeilVon = value;
			}
		}

		protected IFM_NAS_Relation _hatDirektUnten;
		IFM_NAS_Relation IAA_Objekt.hatDirektUnten
		{
			// Created only through the interface. Write_XML reads the field, so the relation is
			// written only if something accessed it before, for example while reading.
			get
			{
				if (this._hatDirektUnten == null)
				{
					this._hatDirektUnten = GetFM_NAS_Relation("hatDirektUnten");
					this._hatDirektUnten.KurzBezeichnung = "HDU";
					_AlleRelationen.Add(this._hatDirektUnten);
				}

				return this._hatDirektUnten;
			}

			set
			{
				this._hatDirektUnten = value;
			}
		}

		public virtual bool Hat_AP_PPO { get; set; }

		public virtual IAP_PPO AP_PPO { get; set; }

		public virtual bool Hat_AP_PTO { get; set; }

		protected Dictionary<string, IAP_PTO> _AP_PTOs;
		public virtual Dictionary<string, IAP_PTO> AP_PTOs
		{
			get
			{
				return this._AP_PTOs;
			}
		}

		/// <summary>
		/// Modellarten
		/// </summary>
		public Modellarten Modellarten { get; set; }

		/// <summary>
		/// "First" follows the enumeration order of Modellarten. With no model types, ModellArt
		/// stays null and the return throws NullReferenceException.
		/// </summary>
		public string FirstModellName
		{
			get
			{
				AA_Modellart ModellArt = null;
				foreach (AA_Modellart ModellArt_loopVariable in this.Modellarten.Values)
				{
					ModellArt = ModellArt_loopVariable;
					break;
				}
				return ModellArt.ModellName;
			}
		}

		/// <summary>
		/// _AlleAttribute
		/// </summary>
		public AttributListe _AlleAttribute { get; set; }

		protected RelationListe _AlleRelationen;


		///  <summary>
		///  Fortführungsart des Objektes
		///  </summary>
		public virtual Fortführungsart FortführungsArt { get; set; }

		/// <summary>
		/// The stored entry must be an FM_NAS_AttributBase or the cast throws. A null entry gives
		/// null.
		/// </summary>
		public string GetAttributText(string KurzBezeichnung)
		{
			string Text = null;
			FM_NAS_AttributBase Attribut =
				(FM_NAS_AttributBase) this._AlleAttribute[KurzBezeichnung];
			if ( Attribut != null)
				Text = Attribut.Text;

			return Text;
		}

		/// <summary>
		/// ReadXmlNodes
		/// </summary>
		/// <param name="TagName"></param>
		/// <param name="xmlN"></param>
		public override void ReadXmlNodes( string TagName, XmlNode xmlN  )
		{
			// The id attribute is cut to 16 characters and goes through the setter, which also
			// rebuilds the identifier.
			if ( xmlN.LocalName == TagName )
			{
				string sStr = this.GetIdFromAttributeId("id",xmlN);
				if ( sStr != null)
					this.id = sStr.Substring(0, 16);

				base.ReadXmlNodes( TagName, xmlN  );
			}
			else
				throw (new Exception( xmlN.LocalName + " ist der falsche Nodename. " + TagName + " erwartet") );
		}

		/// <summary>
		/// Liest Attribute ein
		/// </summary>
		/// <param name="TagName"></param>
		/// <param name="xmlR"></param>
		public override void ReadXmlNodes( string TagName, XmlReader xmlR  )
		{
			// Skips declarations, whitespace and other non-element nodes up to the first element.
			while ( xmlR.NodeType != XmlNodeType.Element && !xmlR.EOF )
				xmlR.Read();

			if ( xmlR.LocalName == TagName )
			{
				// Unlike the node version, this sets _id directly, so identifier is not rebuilt
				// here; it comes from the identifier element.
				string sStr = this.GetIdFromAttributeId("gml:id",xmlR);
				if ( sStr != null)
					this._id = sStr.Substring(0, 16);

				base.ReadXmlNodes( TagName, xmlR  );
			}
			else
				throw (new Exception( xmlR.LocalName + " ist der falsche Nodename. " + TagName + " erwartet") );
		}

		/// <summary>
		/// Dispatches on the child element name. A repeated modellart with the same name replaces
		/// the earlier one, and every model name is also recorded in the shared registry.
		/// </summary>
		public override void AnalyseXML( XmlNode xmlNN )
		{
			string ln = xmlNN.LocalName;
			switch (ln)
			{
				case "identifier":
					this.identifier = new gml_identifier(xmlNN);
					break;
				case "lebenszeitintervall":
					this.lebenszeitintervall = new AA_Lebenszeitintervall(new XmlNodeReader(xmlNN), "LIV");
					break;
				case "modellart":
					AA_Modellart aa_modellart = new AA_Modellart(new XmlNodeReader(xmlNN));
					this.Modellarten[aa_modellart.ModellName] = aa_modellart;
					AlleModellArten[aa_modellart.ModellName] = aa_modellart.ModellName;
					break;
				case "anlass":
					anlass = new FM_NAS_StringAttribut(xmlNN, "ANL");
					_AlleAttribute.Add((IFM_NAS_AttributBase)anlass);
					break;
				case "zeigtAufExternes":
					this.zeigtAufExternes.Add(new AA_Fachdatenverbindung(new XmlNodeReader(xmlNN), "FDA"));
					break;
				case "istTeilVon":
					((IAA_Objekt)this).istTeilVon.Read_NAS_Relations(xmlNN);
					break;
				case "inversZu_dientZurDarstellungVon_AP_PTO":
					this.inversZu_dientZurDarstellungVon_AP_PTO.Read_NAS_Relations(xmlNN);
					break;
				case "inversZu_dientZurDarstellungVon_AP_LPO":
					this.inversZu_dientZurDarstellungVon_AP_LPO.Read_NAS_Relations(xmlNN);
					break;
				case "inversZu_dientZurDarstellungVon_AP_PPO":
					this.inversZu_dientZurDarstellungVon_AP_PPO.Read_NAS_Relations(xmlNN);
					break;
				case "hatDirektUnten":
					((IAA_Objekt)this).hatDirektUnten.Read_NAS_Relations(xmlNN);
					break;
				default:
					this.ReportUnbehandelteNAS_Tags(this.GetType().Name + " Node :  Unbehandeltes Attribut: " + ln);
					break;
			}
		}

		/// <summary>
		/// Interpretiert die Kindelemente aus dem XmlReader
		/// </summary>
		public override void AnalyseXML( XmlReader xmlR )
		{
			string ln = xmlR.LocalName;
			switch (ln)
			{
				case "identifier":
					this.identifier = new gml_identifier(xmlR);
					break;
				case "lebenszeitintervall":
					this.lebenszeitintervall = new AA_Lebenszeitintervall(xmlR, "LIV");
					break;
				case "modellart":
					AA_Modellart aa_modellart = new AA_Modellart(xmlR);
					this.Modellarten[aa_modellart.ModellName] = aa_modellart;
					AlleModellArten[aa_modellart.ModellName] = aa_modellart.ModellName;
					break;
				case "anlass":
					anlass = new FM_NAS_StringAttribut(xmlR, "ANL");
					_AlleAttribute.Add((IFM_NAS_AttributBase)anlass);
					break;
				case "zeigtAufExternes":
					this.zeigtAufExternes.Add(new AA_Fachdatenverbindung(xmlR, "FDA"));
					break;
				case "istTeilVon":
					((IAA_Objekt)this).istTeilVon.Read_NAS_Relations(xmlR);
					break;
				case "inversZu_dientZurDarstellungVon_AP_PTO":
					this.inversZu_dientZurDarstellungVon_AP_PTO.Read_NAS_Relations(xmlR);
					break;
				case "inversZu_dientZurDarstellungVon_AP_LPO":
					this.inversZu_dientZurDarstellungVon_AP_LPO.Read_NAS_Relations(xmlR);
					break;
				case "inversZu_dientZurDarstellungVon_AP_PPO":
					this.inversZu_dientZurDarstellungVon_AP_PPO.Read_NAS_Relations(xmlR);
					break;
				case "hatDirektUnten":
					((IAA_Objekt)this).hatDirektUnten.Read_NAS_Relations(xmlR);
					break;
				default:
					this.ReportUnbehandelteNAS_Tags(this.GetType().Name + " Reader :  Unbehandeltes Attribut: " + ln);
					// Moves the reader one node past the unhandled tag; its child nodes are not
					// skipped in this step.
					xmlR.Read();
					break;
			}
		}

		/// <summary>
		/// Gibt eine Relation zurück 0..1000
		/// </summary>
		/// <param name="TagName"></param>
		/// <returns></returns>
		public IFM_NAS_Relation GetFM_NAS_Relation(string TagName)
		{
			// Default cardinality is 0 to 1000.
			return this.GetFM_NAS_Relation(TagName, 0, 1000);
		}

		/// <summary>
		/// GetFM_NAS_Relation
		/// </summary>
		/// <param name="TagName"></param>
		/// <param name="Minimum"></param>
		/// <param name="Maximum"></param>
		/// <returns></returns>
		public IFM_NAS_Relation GetFM_NAS_Relation(string TagName, int Minimum, int Maximum)
		{
			// Registering here is what lets LöseReferenzenAuf resolve the relation later.
			IFM_NAS_Relation Relation = _GetFM_NAS_Relation(TagName, Minimum, Maximum);
			this._AlleRelationen.Add(Relation);
			return Relation;
		}

		/// <summary>
		/// Sichtbarmachen der zugehoerigen PTOs
		/// </summary>
		/// <param name="pto"></param>
		public virtual void RegisterAP_PTO(IAP_PTO pto)
		{
			// AP_PTOs stays null until the first PTO registers. Registering the same PTO id again
			// replaces the earlier entry.
			if (!(this.Hat_AP_PTO))
			{
				this._AP_PTOs = new Dictionary<string, IAP_PTO>();
				this.Hat_AP_PTO = true;
			}

			this.AP_PTOs[pto.id] = pto;
		}

		/// <summary>
		/// Erlaubt den Zugriff innerhalb von Fachliches Datenmodells auf jedes
		/// einzele Objekt mit Hilfe des Visitor-Patterns
		/// </summary>
		/// <param name="Visitor"></param>
		public virtual void Accept(IFeatureMemberVisitorInterface Visitor)
		{
			Visitor.Visit(this);
		}

		/// <summary>
		/// True if any one selected model type is present. An empty selection gives false.
		/// </summary>
		public bool EnthältModellart(FM_NAS_ModellArtAuswahlliste Modellarten)
		{
			bool Enthält = false;
			foreach ( string ModellArt in Modellarten.Keys)
				if ( this.Modellarten.ContainsKey( ModellArt ))
				{
					Enthält=true;
					break;
				}

			return Enthält;
		}

		/// <summary>
		/// Gibt ein FM_NAS_AttributBase-Objekt anhand der gewünschten Kurzbezeichnung zurück
		/// </summary>
		/// <param name="KurzBezeichnung"></param>
		/// <returns></returns>
		public IFM_NAS_AttributBase GetAttributByKurzbezeichnung(string KurzBezeichnung)
		{
			FM_NAS_AttributBase AttributBase = null;
			object Objekt = null;

			// Gives null for an unknown short name instead of throwing.
			if ( this._AlleAttribute.ContainsKey(KurzBezeichnung ))
			{
				Objekt = this._AlleAttribute[KurzBezeichnung];
				if ( Objekt != null)
					AttributBase = (FM_NAS_AttributBase)Objekt;
			}

			return AttributBase;
		}

		/// <summary>
		/// wird für alle Objekte einmal aufgerufen
		/// Hier sollen Referenzen vom Datum abhängig gemacht werden
		/// </summary>
		public virtual void LöseReferenzenAuf(IFM_Bestand_featureMemberDictionary fm)
		{
			// Resolves every relation registered on this object; null entries are skipped.
			foreach (IFM_NAS_Relation item in _AlleRelationen.Values)
			{
				if (item != null)
				{
					item.LöseReferenzenAuf(fm);
				}
			}
		}

		/// <summary>
		/// Erzeugt fehlende Präsentationsobjekte und fügt sie zum Bestand hinzu
		/// </summary>
		public virtual void ErzeugeFehlendePräsentationsobjekte()
		{
			//
			// Dieser Kommentar bleibt für die Adv-Dokumentation erhalten!
			// Die Standard-Funktionalität muss von Unterklassen überschrieben werden
			//
		}

		public override void Write_XML(StringBuilder xml_out)
		{
			this.Write_XML(xml_out, "\t");
		}

		/// <summary>
		/// Elements are written in a fixed order: identifier, lifetime, model types, anlass with
		/// external links, istTeilVon, hatDirektUnten. The comparison tests depend on this order.
		/// </summary>
		public virtual void Write_XML(StringBuilder xml_out, string tabs)
		{
			try
			{
				// identifier
				if ( this.identifier != null)
					this.identifier.Write_XML(xml_out, tabs);

				// lebenszeitintervall
				if ( this.SollLebenszeitIntervall())
					if ( this.lebenszeitintervall != null)
						this.lebenszeitintervall.Write_XML(xml_out, tabs);

				// modellart
				foreach ( AA_Modellart ModellArt in Modellarten.Values)
					if (SollModellArt(ModellArt))
					{
						xml_out.AppendLine(tabs + "<modellart>");
						ModellArt.Write_XML(xml_out, tabs + "\t");
						xml_out.AppendLine(tabs + "</modellart>");
					}

				// anlass

				if (this.SollAnlass())
					if (this.anlass != null)
					{
						this.anlass.Write_XML(xml_out, tabs);
						// External links are written only when anlass is written.
						foreach ( AA_Fachdatenverbindung FDV in this.zeigtAufExternes)
							FDV.Write_XML(xml_out, tabs);
					}

				// istTeilVon
				if (this._istTeilVon != null)
					this._istTeilVon.Write_XML(xml_out, tabs);

				// hatDirektUnten
				if (this._hatDirektUnten != null)
					this._hatDirektUnten.Write_XML(xml_out, tabs + "\t");
			}
			catch (Exception ex)
			{
				// Errors are reported, not thrown; whatever was already appended stays in xml_out.
				this.ReportUnbehandelteNAS_Tags("PELROTRO.FENTENOR.AA_OBJEKT.WRITE_XML\r\n" + ex.ToString() + "\r\n");
			}
		}

		private bool SollLebenszeitIntervall()
		{
			bool Soll = true;
			if (AusgabeArt == AA_ObjektAusgabeArt.OhneAttributeUndOhneReferenzen)
			{
				Soll = false;
			}

			return Soll;
		}

		private bool SollAnlass()
		{
			bool Soll = true;
			if (AusgabeArt == AA_ObjektAusgabeArt.OhneAttributeUndOhneReferenzen)
				Soll = false;

			return Soll;
		}

		private bool SollModellArt(AA_Modellart MA)
		{
			bool SollModellArt = true;
			// In output without attributes and references, only DLKM is written, and for Objektart
			// "61009" no model type at all.
			if (AusgabeArt == AA_ObjektAusgabeArt.OhneAttributeUndOhneReferenzen && MA.ModellName != "DLKM")
				SollModellArt = false;
			else if (AusgabeArt == AA_ObjektAusgabeArt.OhneAttributeUndOhneReferenzen && this.Objektart == "61009")
				SollModellArt = false;
			return SollModellArt;
		}


		/// <summary>
		/// Gibt die Objektartengruppe zurück. In der ersten Stelle der Objektart
		/// wird von ADV codiert, aus welcher Klasse das Objekt kommt
		/// </summary>
		public virtual string Objektartengruppe
		{
			get
			{
				// Takes the first two characters, for example "02341" gives "02". An Objektart
				// shorter than 2 characters throws.
				string s = this.Objektart.Substring(0, 2);

				return s;
			}
		}

		/// <summary>
		/// KurzBezeichnung
		/// </summary>
		/// <returns></returns>
		public virtual string Objekt_Kurzbezeichnung
		{
			get
			{
				return "";
			}
		}

		/// <summary>
		/// Die 5-Stelliege ADV-Objektart
		/// </summary>
		/// <returns></returns>
		public virtual string Objektart
		{
			get
			{
				return "00001";
			}
		}

		public virtual string Objekt_Klassenname
		{
			get
			{
				return this.GetType().Name;
			}
		}

		/// <summary>
		/// Zeiggt Informationen zur verwendeten Signatur an
		/// </summary>
		/// <param name="Art"></param>
		/// <returns></returns>
		public virtual LPO_Signatur GetLPOSignatur(string Art)
		{
			return new LPO_Signatur();
		}

		/// <summary>
		/// IsPosSignatur
		/// </summary>
		public virtual bool IsPosSignatur
		{
			get
			{
				return false;
			}
		}

		public virtual FM_ALKIS_SignaturNummern PosSignatur
		{
			get
			{
				return new FM_ALKIS_SignaturNummern();
			}
		}

		public virtual bool IsPtoSignatur
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// GetPtoSignatur
		/// </summary>
		/// <param name="Art"></param>
		/// <returns></returns>
		public virtual PTO_Signatur GetPtoSignatur(string Art)
		{
			return new PTO_Signatur();
		}

		/// <summary>
		/// DefaultPtoArt
		/// </summary>
		public virtual string DefaultPtoArt
		{
			get
			{
				return "FreierText";
			}
		}

		/// <summary>
		/// IsPpoSignatur
		/// </summary>
		public virtual bool IsPpoSignatur
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// GetPpoSignatur
		/// </summary>
		/// <param name="Art"></param>
		/// <returns></returns>
		public virtual PPO_Signatur GetPpoSignatur(string Art)
		{
			return new PPO_Signatur();
		}

		/// <summary>
		/// PunktSignatur
		/// </summary>
		public virtual string PunktSignatur
		{
			get
			{
				// PosSignatur returns a new object on every read.
				return this.PosSignatur.IsPunktSignatur ? this.PosSignatur.PunktSignaturName : null;
			}
		}

		/// <summary>
		/// IsPunktSignatur
		/// </summary>
		public virtual bool IsPunktSignatur
		{
			get
			{
				return this.PosSignatur.IsPunktSignatur;
			}
		}

		/// <summary>
		/// Basis_LayerRing
		/// </summary>
		public string Basis_LayerRing
		{
			get
			{
				// For AP_PTO this is "02_AP_PTO", and Basis_LayerFläche is "02_AP_PTO_Fläche".
				return this.Objektartengruppe + "_" + this.Objekt_Klassenname;
			}
		}

		/// <summary>
		/// Basis_LayerFläche
		/// </summary>
		public string Basis_LayerFläche
		{
			get
			{
				return this.Basis_LayerRing + "_Fläche";
			}
		}

		///	 LayerRing:
		/// 	 Der Layerring bezeichnet eine eindeutige Aufschlüsselung, welche Objekte (Sach und
		/// 	 Präsentationsobjekte sich zu auf einem Layer befinden)
		/// 	 Daher sollte man sich die Objektart überlegen, nach der man gruppieren will
		/// 	 thematische Trennung -> Messung, Grenzen, Siedllung usw.
		///	Besonderheiten:
		/// 	 Objektartengruppen bis zur Klasse 57-Kategorie liegen eindeutig in einem Layerring
		/// 	 Leitungstrassen sind mehrfach zugeordnet, da diese in Abhängigkeit der Nutzungsart
		///		einzuordnen sind
		/// 	 Bodenschätzungsklassen liegen in verschiedenen LayerRings
		///	Abhängigkeit
		/// 	 abhängig von Objektart des Sachdatensatzes
		public virtual string LayerRing
		{
			get
			{
				return this.Basis_LayerRing;
			}
		}

		///	LayerFläche:
		/// 	 Der LayerFläche bezeichnet eine eindeutige Aufschlüsselung, welche Objekte, die mit
		/// 	 einer fläichhaften Darstellung auf einem Layer liegen müssen
		/// 	 Daher sollte man sich die Objektart überlegen, nach der man gruppieren will
		///Besonderheiten:
		/// 	 30101 und 30109 beides fächige Integrationsobjekte werden heterogen auf drei Layer
		/// 	 verteilt.
		/// Ausnahmen:
		/// 	 Präsentationsobjekte die keine Rahmendaten darstellen (LinkSet) müssen die selben
		/// 	 Layer belegen, wie der Sachdatensatz
		///	Abhängigkeit
		/// 	 abhängig von Objektart des Sachdatensatzes, SUBFlächenobjekte haben eigenen Layer
		public virtual string LayerFläche
		{
			get
			{
				return this.LayerRing + "_Fläche";
			}
		}

		///	LayerZusatz:
		/// 	 Der LayerZusatz bezeichnet eine eindeutige Aufschlüsselung, Präsentatiosnobjekte,
		/// 	 welche auf einem Zusatzlayer gelagert werden müssen.
		/// 	 Daher sollte man sich die Objektart überlegen, nach der man gruppieren will
		///Besonderheiten:
		/// 	 Objektartengruppen bis zur Klasse 57-Kategorie liegen eindeutig in einem Layerring
		/// 	 Leitungstrassen sind mehrfach zugeordnet, da diese in Abhängigkeit der Nutzungsart
		///		einzuordnen sind
		/// 	 Bodenschätzungsklassen liegen in verschiedenen LayerRings
		///Abhängigkeit
		/// 	 abhängig von Objekt_Klassenname des Sachdatensatzes
		public virtual string LayerZusatz
		{
			get
			{
				return "";
			}
		}

		/// <summary>
		/// Anzahl der Attribute
		/// </summary>
		public virtual int ZahlDerAttribute
		{
			get
			{
				return this._AlleAttribute.Count;
			}
		}
	}
}
