/*
 * Models several land-use objects read from NAS XML, along with the code lists that their keyed
 * attributes are checked against. Each of AX_Wald, AX_Weg and AX_Wohnbauflaeche takes its
 * attribute child elements in AnalyseXML. From those attributes it derives a layer name, general,
 * NRW and SN use keys and descriptions, and the symbol numbers for itself and for its point and
 * text presentation objects. Each also writes itself back as adv: XML in Write_XML. The small
 * sealed key classes each fill one static value list in their static constructor and point every
 * instance's InterneListe at it, so all instances of a key class share one list. AX_Weg can also
 * create a text presentation object of its own when none is attached.
 */
using System.Text;
using System.Xml;
using System;


namespace PelroTro
{
	namespace FenteNor
	{
		//kurz->AX_Oberflaechenmaterial_UnlandVegetationslose_Flaeche.cs
		#region AX_Oberflaechenmaterial_UnlandVegetationslose_Flaeche
		//AX_Oberflaechenmaterial_UnlandVegetationslose_Flaeche.cs
		public sealed class AX_Oberflaechenmaterial_UnlandVegetationsloseFlaeche : FM_NAS_SchlüsselWerte
		{
			/// <summary>
			/// Code list shared by every instance of this class; it is built once in the static
			/// constructor and not replaced afterwards.
			/// </summary>
			private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

			/// <summary>
			/// Runs once before the class is first used and fills the list with six keys, each with
			/// a short text and a long description; the capacity of 6 passed in matches those six
			/// entries.
			/// </summary>
			static AX_Oberflaechenmaterial_UnlandVegetationsloseFlaeche()
			{
				//-------------------------------------
				Liste = new FM_NAS_SchlüsselWerte_WerteListe(6);
				Liste.Add("1010", "Fels", @"'Fels' bedeutet, dass die Erdoberfläche aus einer festen Gesteinsmasse besteht.");
				Liste.Add("1020", "Steine, Schotter", @"'Steine, Schotter' bedeutet, dass die Erdoberfläche mit zerkleinertem Gestein unterschiedlicher Größe bedeckt ist.");
				Liste.Add("1030", "Geröll", @"'Geröll' bedeutet, dass die Erdoberfläche mit durch fließendes Wasser abgerundeten Gesteinen bedeckt ist.");
				Liste.Add("1040", "Sand", @"'Sand' bedeutet, dass die Erdoberfläche mit kleinen, losen Gesteinskörnern bedeckt ist.");
				Liste.Add("1110", "Schnee", @"'Schnee' bedeutet, dass die Erdoberfläche für die größte Zeit des Jahres mit Schnee bedeckt ist.");
				Liste.Add("1120", "Eis, Firn", @"'Eis, Firn' bedeutet, dass die Erdoberfläche mit altem, grobkörnigem, mehrjährigem Schnee im Hochgebirge bedeckt ist, der unter zunehmendem Druck zu Gletschereis wird.");
				//-------------------------------------
			} //AX_Oberflaechenmaterial_UnlandVegetationsloseFlaeche

			public AX_Oberflaechenmaterial_UnlandVegetationsloseFlaeche( XmlNode xmlNN, string KurzBezeichnung ) : base( xmlNN, KurzBezeichnung ) //
			{
				// Runs after the base constructor has handled the XML node and points this
				// instance at the shared static list, so all instances of the class use one list
				// object.
				InterneListe = Liste;
			} //AX_Oberflaechenmaterial_UnlandVegetationsloseFlaeche
		} // AX_Oberflaechenmaterial_UnlandVegetationsloseFlaeche
		#endregion AX_Oberflaechenmaterial_UnlandVegetationslose_Flaeche

		//kurz->AX_Wald.cs
		#region AX_Wald
		//AX_Wald.cs
		public sealed class AX_Wald : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
		{


			//FreiFachTexte
			public AX_Vegetationsmerkmal_Wald vegetationsmerkmal;
			/// <summary>
			/// Name and designation are kept as raw strings taken from the element's InnerText, not
			/// as attribute objects, so Write_XML below writes them itself instead of delegating to
			/// an attribute.
			/// </summary>
			public string name;
			public string bezeichnung;


			//
			//konstruktoren
			//
			public AX_Wald() : this( true ) //
			{
			} //AX_Wald

			/// <summary>
			/// Leer is passed through to the base; the parameterless constructor calls this with
			/// true, while the XML constructor calls the base with false.
			/// </summary>
			public AX_Wald( bool Leer )
				: base( Leer ) //
			{
			} //AX_Wald

			// erstellen Objekt aus XML Rohdaten
			public AX_Wald( XmlNode xmlN )
				: base( false ) //
			{
				// Hands the raw node to ReadXmlNodes together with the expected element name
				// AX_Wald.
				ReadXmlNodes( "AX_Wald", xmlN );
			} //AX_Wald


			//
			public override void AnalyseXML( System.Xml.XmlNode xmlNN )
			{
				string s = xmlNN.LocalName;
				// Dispatches on the local name, so the namespace prefix of the element plays no
				// part; elements not handled here go to the base class.
				switch( s ) //
				{
					// The vegetation key becomes a key attribute with short name VEG, the same
					// value GetPpoSignatur matches as its Art; if the element appears twice, the
					// later one replaces the earlier.
					case "vegetationsmerkmal": vegetationsmerkmal = new AX_Vegetationsmerkmal_Wald( xmlNN, "VEG" ); break;
					case "name": name = xmlNN.InnerText; break;
					case "bezeichnung": bezeichnung = xmlNN.InnerText; break;
					default:
						base.AnalyseXML( xmlNN ); break;
				} //switch
			} //AnalyseXML
			//



			//
			//Verschiedenes
			//

			private string GetObjektart() { return "43002"; } //Objektart als string
			private string GetObjektKurzbezeichnung() { return ""; }  //Objekt_Kurzbezeichnung




			//
			//memberfunktionen
			//
			//
			public override string LayerRing
			{
				get
				{
					// Appends _key_description to the base layer name when a vegetation key
					// exists; for key 1200 this gives base + "_1200_" + its layer-name
					// description, and without a key the base name is returned unchanged.
					string s = base.LayerRing;
					if( vegetationsmerkmal != null ) s += "_" + vegetationsmerkmal.Schlüssel + "_" + vegetationsmerkmal.BeschreibungFürLayername;
					return s;
				} //get
			} //LayerRing

			//
			//NutzungsArten
			//
			public override string NutzungsartAllgemein { get { return "Wald"; } }

			public override string NutzungsartZusatz
			{
				// Joins name and bezeichnung with one space, using only the one that is set when
				// the other is null; name "A" with bezeichnung "B" gives "A B", and with both null
				// the result is null.
				get
				{
					//------------
					//String name
					string s = null;
					if( name != null ) s = name;
					//------------
					//String bezeichnung
					if( bezeichnung != null )
					{
						if( s == null ) s = bezeichnung;
						else s = s + " " + bezeichnung;
					} //if !=null
					//------------
					return s;
				} //get
			} //NutzungsartZusatz

			public override string NutzungsartNRWBeschreibung
			{
				get
				{
					// Starts from the general text Wald and replaces it with the vegetation key's
					// description when a key exists; the result is also stored in the base field
					// on every read.
					_NutzungsartNRWBeschreibung = NutzungsartAllgemein;
					if( vegetationsmerkmal != null ) _NutzungsartNRWBeschreibung = vegetationsmerkmal.Beschreibung;
					return _NutzungsartNRWBeschreibung;
				} //get
			} //NutzungsartNRWBeschreibung

			public override string NutzungsartNRWSchlüssel
			{
				get
				{
					//-------------Schlüssel

					_NutzungsartNRWSchlüssel = "32000";
					// The default 32000 stays when there is no vegetation key or the key is not
					// one of the five listed.
					if( vegetationsmerkmal != null )
					{
						string s = vegetationsmerkmal.Schlüssel;
						// Each known key maps to the NRW key formed by replacing its leading 1
						// with 32, so 1100 gives 32100 and 1310 gives 32310.
						switch( s )
						{
							case "1100": _NutzungsartNRWSchlüssel = "32100"; break;
							case "1200": _NutzungsartNRWSchlüssel = "32200"; break;
							case "1300": _NutzungsartNRWSchlüssel = "32300"; break;
							case "1310": _NutzungsartNRWSchlüssel = "32310"; break;
							case "1320": _NutzungsartNRWSchlüssel = "32320"; break;
							// An unknown key is only reported through ReportErrorMessages,
							// prefixed with Objektart; the getter still returns 32000.
							default: NAS_Utility.ReportErrorMessages( Objektart + " NutzaNRW-VEG:" + s + "!" ); break;
						} //switch
					} //if !=null

					return _NutzungsartNRWSchlüssel;
				} //get
			} //NutzungsartNRWSchlüssel

			public override string NutzungsartSNSchlüssel
			{
				get
				{
					//-------------kein Schlüssel aber klein muss reichen

					_NutzungsartSNSchlüssel = "WLD";
					// The SN key is a fixed value and does not depend on any attribute.
					return _NutzungsartSNSchlüssel;
				}
			} //NutzungsartSNSchlüssel


			//
			//kurz->WriteXML/Write_XML.cs
			//
			#region Write_XML.cs

			//
			//Write_XML.cs
			public override void Write_XML( StringBuilder xml_out )
			{
				// Output order is fixed: opening tag with gml:id, base content, the optional
				// vegetation key, name and designation, then the closing tag. The base call must
				// sit between the opening tag and the children so inherited elements end up inside
				// this element. Free-text values go through SecurityElement.Escape, so characters
				// such as < and & are written as entities.
				xml_out.AppendLine( "<adv:AX_Wald gml:id=\"" + id + "\">" );
				base.Write_XML( xml_out );
				//------------------------------------------------------

				if( vegetationsmerkmal != null )
					vegetationsmerkmal.Write_XML( xml_out );
				//---
				if( name != null )
					xml_out.AppendLine( "\t<adv:name>" + System.Security.SecurityElement.Escape( name ) + "</adv:name>" );
				//---
				if( bezeichnung != null )
					xml_out.AppendLine( "\t<adv:bezeichnung>" + System.Security.SecurityElement.Escape( bezeichnung ) + "</adv:bezeichnung>" );
				//---


				//------------------------------------------------------
				xml_out.AppendLine( "</adv:AX_Wald>" );

			} //Write_XML
			#endregion  Write_XML.cs


			//
			//kurz->PosSignatur.cs
			//
			#region PosSignatur.cs

			//
			//PosSignatur.cs
			public override FM_ALKIS_SignaturNummern PosSignatur
			{ //wenn flaechen+Linien+Punkt -->liefert Flaechensignatur,Linie,Quadrat 
				get
				{
					// Every forest uses area symbol 1414 and line symbol 2517; only the point
					// symbol and the area positioning rule depend on the vegetation key.
					FM_ALKIS_SignaturNummern erg = new FM_ALKIS_SignaturNummern();
					//
					erg.FlächenSignaturName = "1414";
					erg.LinienSignaturName = "2517";
					if( vegetationsmerkmal != null )
					{
						string s = vegetationsmerkmal.Schlüssel;
						// Keys 1100, 1200 and 1300 select point symbols 3458, 3460 and 3462, while
						// 1310 and 1320 reuse 3462; all five use positioning rule 1105.
						switch( s )
						{
							case "1100":
								erg.PunktSignaturName = "3458";
								// With IsRP set, the point symbol gets the RP prefix, so 3458
								// becomes RP3458.
								if( IsRP ) erg.PunktSignaturName = "RP" + erg.PunktSignaturName;
								//
								erg.PositionierungsregelFläche = "1105";
								break; //Laubholz-->Laubwald
							case "1200":
								erg.PunktSignaturName = "3460";
								if( IsRP ) erg.PunktSignaturName = "RP" + erg.PunktSignaturName;
								//
								erg.PositionierungsregelFläche = "1105";
								break; //Nadelholz->Nadelwald
							case "1300":
								erg.PunktSignaturName = "3462";
								if( IsRP ) erg.PunktSignaturName = "RP" + erg.PunktSignaturName;
								//
								erg.PositionierungsregelFläche = "1105";
								break; //Laub-und Nadelholz-->Mischwald
							case "1310": 
								erg.PunktSignaturName = "3462"; //Laubwald mit Nadelholz
								erg.PositionierungsregelFläche = "1105";
								break;
							case "1320": 
								erg.PunktSignaturName = "3462"; //Nadelwald mit laubholz
								erg.PositionierungsregelFläche = "1105";
								break;
							default:
								// An unknown key is reported, and the result keeps the default
								// area and line symbols with no point symbol or positioning rule.
								NAS_Utility.ReportErrorMessages( Objektart + " Pos-VEG: " + s + " !" );
								erg.FlächenSignaturName = "1414";
								erg.LinienSignaturName = "2517";
								break;
						} //switch
					}//if != null
					else//Vegetationsmerkmal==null !!!!!
					{
						// Without a vegetation key only area and line symbols are set, repeating
						// the values assigned before the check.
						erg.FlächenSignaturName = "1414";
						erg.LinienSignaturName = "2517";
					}

					return erg;
				} //get
			} //PosSignatur
			#endregion PosSignatur.cs

			//
			//kurz->PPO_Signatur.cs
			//

			#region PPO_Signatur.cs
			public override PPO_Signatur GetPpoSignatur( string Art )
			{
				//--PPO_Signatur.cs
				PPO_Signatur erg = new PPO_Signatur();
				// Art names the kind of point presentation object being resolved; only VEG is tied
				// to an attribute here.
				switch( Art ) //
				{
					case "VEG":
						{
							if( vegetationsmerkmal != null )
							{
								string s = vegetationsmerkmal.Schlüssel;
								// Uses the same key-to-symbol mapping as the point symbols in
								// PosSignatur, with positioning rule 1105 for all five known keys.
								switch( s )
								{
									case "1100":
										erg.Signatur = "3458"; //Laubholz-->Laubwald
										erg.Positionierungsregel = "1105";
										break;
									case "1200":
										erg.Signatur = "3460"; //Nadelholz->Nadelwald
										erg.Positionierungsregel = "1105";
										break;
									case "1300":
										erg.Signatur = "3462"; //Laub-und Nadelholz-->Mischwald
										erg.Positionierungsregel = "1105";
										break;
									case "1310":
										erg.Signatur = "3462"; //Laubwald mit Nadelholz
										erg.Positionierungsregel = "1105";
										break;
									case "1320":
										erg.Signatur = "3462"; //Nadelwald mit laubholz
										erg.Positionierungsregel = "1105";
										break;
									default:
										NAS_Utility.ReportErrorMessages( Objektart + " PPo-VEG: " + s + " !" );
										// After the report, an unknown key falls back to symbol
										// 3456 with no positioning rule.
										erg.Signatur = "3456";
										break;
								} //switch
							} //if !=null
							else //vegetationsmerkmal==null
							{
								// A missing vegetation key gives the same fallback 3456, without a
								// report.
								erg.Signatur = "3456";
							}
							break;
						}
					// The empty Art value from AP_GPO also yields 3456, again without a report.
					case AP_GPO._LeereArt: erg.Signatur = "3456"; break;
					default:
						erg.Signatur = "3456";
						// Any other Art yields 3456 and is reported as an unhandled tag.
						NAS_Utility.ReportUnbehandelteNAS_Tags( Objektart + " Art: " + Art + " !" );
						break;
				} //switch
				// The RP prefix is added once after the switch, so it applies to every outcome
				// including the 3456 fallback; key 1200 with IsRP gives RP3460.
				if( IsRP ) erg.Signatur = "RP" + erg.Signatur;
				return erg;
			} //GetPpoSignatur
			#endregion PPO_Signatur.cs



			//
			//kurz=PTO_Signatur.cs
			//
			#region PTO_Signatur.cs

			//
			//PTO_Signatur.cs
			public override PTO_Signatur GetPtoSignatur( string Art )
			{
				//
				PTO_Signatur erg = new PTO_Signatur();
				// 4100 is only the starting value; both switch branches below assign their own
				// symbol.
				erg.Signatur = "4100";
				//
				switch( Art )
				{
					// NAM uses symbol 4208 and takes its text from name; with name null the text
					// stays unset.
					case "NAM":
						//Name:
						erg.Signatur = "4208";
						if( name != null )
							erg.Schriftinhalt = name;
						break;
					default:
						// Other Art values copy only the symbol from the base result; the base
						// result's text is not carried over.
						erg.Signatur = base.GetPtoSignatur( Art ).Signatur;
						break;
				} //switch
				return erg;
			} //GetPtoSignatur
			#endregion  PTO_Signatur.cs



			//
			public override string Objektart { get { return GetObjektart(); } }//Objektart as string
			/// <summary>
			/// Both overrides forward to the private helpers: Objektart yields 43002, which also
			/// prefixes the reports above, and the short name is empty.
			/// </summary>
			public override string Objekt_Kurzbezeichnung { get { return GetObjektKurzbezeichnung(); } }  //Objekt_Kurzbezeichnung
		} //AX_Wald
		#endregion AX_Wald

		//kurz->AX_Vegetationsmerkmal_Wald.cs
		#region AX_Vegetationsmerkmal_Wald
		//AX_Vegetationsmerkmal_Wald.cs
		public sealed class AX_Vegetationsmerkmal_Wald : FM_NAS_SchlüsselWerte
		{
			/// <summary>
			/// Code list shared by all vegetation key instances, built once in the static
			/// constructor.
			/// </summary>
			private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

			//
			static AX_Vegetationsmerkmal_Wald()
			{
				//-------------------------------------
				Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
				// The list comes from the CreateIFM_NAS_SchlüsselWerte_WerteListe factory rather
				// than a sized constructor; its five keys are exactly the ones the AX_Wald switch
				// statements map.
				Liste.Add( "1100", "Laubholz", @"'Laubholz' beschreibt den Bewuchs einer Vegetationsfläche mit Laubbäumen." );
				Liste.Add( "1200", "Nadelholz", @"'Nadelholz' beschreibt den Bewuchs einer Vegetationsfläche mit Nadelbäumen." );
				Liste.Add( "1300", "Laub- und Nadelholz", @"'Laub- und Nadelholz' beschreibt den Bewuchs einer Vegetationsfläche mit Laub- und Nadelbäumen." );
				// 1310 and 1320 use the two-argument Add, so they have a short text but no long
				// description.
				Liste.Add( "1310", "Laubwald mit Nadelholz" );
				Liste.Add( "1320", "Nadelwald mit Laubholz" );
			} //AX_Vegetationsmerkmal_

			//
			//konstruktoren
			//
			public AX_Vegetationsmerkmal_Wald( string Schlüssel ) : base( Schlüssel, "vegetationsmerkmal", "VEG" ) //
			{
				// This constructor builds the attribute directly from a key, with attribute name
				// vegetationsmerkmal and short name VEG, the same short name AX_Wald uses when
				// reading from XML.
				InterneListe = Liste;
			} //AX_Vegetationsmerkmal_Wald

			public AX_Vegetationsmerkmal_Wald( XmlNode xmlNN, string KurzBezeichnung ) : base( xmlNN, KurzBezeichnung ) //
			{
				InterneListe = Liste;
			} //AX_Vegetationsmerkmal_Wald
		} // AX_Vegetationsmerkmal_Wald
		#endregion AX_Vegetationsmerkmal_Wald
		//kurz->AX_Weg.cs
		#region AX_Weg
		//AX_Weg.cs
		public sealed class AX_Weg : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
		{


			//FreiFachTexte
			public AX_Funktion_Weg funktion;
			/// <summary>
			/// Unlike AX_Wald, name and designation are attribute objects, and each attribute read
			/// in AnalyseXML is also added to _AlleAttribute.
			/// </summary>
			public AX_Lagebezeichnung name;
			public FM_NAS_StringAttribut bezeichnung;


			//
			//konstruktoren
			//
			public AX_Weg() : this( true ) //
			{
			} //AX_Weg

			public AX_Weg( bool Leer )
				: base( Leer ) //
			{
			} //AX_Weg

			// erstellen Objekt aus XML Rohdaten
			public AX_Weg( XmlNode xmlN )
				: base( false ) //
			{
				ReadXmlNodes( "AX_Weg", xmlN );
			} //AX_Weg


			//
			public override void AnalyseXML( System.Xml.XmlNode xmlNN )
			{
				string s = xmlNN.LocalName;
				switch( s ) //
				{
					// Short names FKT, NAM and BEZ are given to the three attributes; FKT is the
					// Art value the presentation methods below react to.
					case "funktion": funktion = new AX_Funktion_Weg( xmlNN, "FKT" ); _AlleAttribute.Add( funktion ); break;
					case "name": name = new AX_Lagebezeichnung( xmlNN, "NAM" ); _AlleAttribute.Add( name ); break;
					case "bezeichnung": bezeichnung = new FM_NAS_StringAttribut( xmlNN, "BEZ" ); _AlleAttribute.Add( bezeichnung ); break;
					default:
						base.AnalyseXML( xmlNN ); break;
				} //switch
			} //AnalyseXML
			//



			//
			//Verschiedenes
			//

			private string GetObjektart() { return "42006"; } //Objektart as string
			private string GetObjektKurzbezeichnung() { return ""; }  //Objekt_Kurzbezeichnung


			//
			//memberfunktionen
			//
			//
			public override string LayerRing
			{
				get
				{
					string s = base.LayerRing;
					// Appends only the function's _key_description, so key 5240 adds "_5240_" plus
					// its layer-name description.
					if( funktion != null ) s += "_" + funktion.Schlüssel + "_" + funktion.BeschreibungFürLayername;
					return s;
				} //get
			} //LayerRing

			//
			//NutzungsArten
			//
			public override string NutzungsartAllgemein { get { return "Weg"; } }

			public override string NutzungsartZusatz
			{
				get
				{
					//------------
					//String name
					string s = null;
					// name contributes its LageBezeichnung and bezeichnung its Text, joined with
					// one space; with both null the result is null.
					if( name != null ) s = name.LageBezeichnung;
					//------------
					//String bezeichnung
					if( bezeichnung != null )
					{
						if( s == null ) s = bezeichnung.Text;
						else s = s + " " + bezeichnung.Text;
					} //if !=null
					//------------
					return s;
				} //get
			} //NutzungsartZusatz

			public override string NutzungsartNRWBeschreibung
			{
				get
				{
					// Defaults to Weg. With a function key, the key's description is used instead,
					// except for key 9999, whose list text Sonstiges is replaced by Weg.
					_NutzungsartNRWBeschreibung = NutzungsartAllgemein;
					if( funktion != null )
					{
						_NutzungsartNRWBeschreibung = funktion.Beschreibung;
						if( funktion.Schlüssel == "9999" ) _NutzungsartNRWBeschreibung = "Weg";
					} //if !=null
					return _NutzungsartNRWBeschreibung;
				} //get
			} //NutzungsartNRWBeschreibung

			public override string NutzungsartNRWSchlüssel
			{
				get
				{
					//-------------Schlüssel
					_NutzungsartNRWSchlüssel = "22000";
					// The default 22000 stays when funktion is null or its key is not listed.
					if( funktion != null )
					{
						string s = funktion.Schlüssel;
						switch( s )
						{
							// Keys 5210 to 5212 map into the 21xxx range and the other path keys
							// into 22xxx; 5211 gives 21011 and 5240 gives 22040.
							case "5210": _NutzungsartNRWSchlüssel = "21010"; break;
							case "5211": _NutzungsartNRWSchlüssel = "21011"; break;
							case "5212": _NutzungsartNRWSchlüssel = "21012"; break;
							case "5220": _NutzungsartNRWSchlüssel = "22020"; break;
							case "5230": _NutzungsartNRWSchlüssel = "22030"; break;
							case "5240": _NutzungsartNRWSchlüssel = "22040"; break;
							case "5250": _NutzungsartNRWSchlüssel = "22050"; break;
							case "5260": _NutzungsartNRWSchlüssel = "22060"; break;
							case "9999": _NutzungsartNRWSchlüssel = "22000"; break;
							// Unknown keys are reported through ReportUnbehandelteNAS_Tags, not
							// ReportErrorMessages as in AX_Wald, and the result stays 22000.
							default: NAS_Utility.ReportUnbehandelteNAS_Tags( Objektart + " FKT:" + s + "!" ); break;
						} //switch
					} //if !=null
					return _NutzungsartNRWSchlüssel;
				} //get
			} //NutzungsartNRWSchlüssel

			public override string NutzungsartSNSchlüssel
			{
				get
				{
					//-------------kein Schlüssel aber klein muss reichen
					_NutzungsartSNSchlüssel = "WEG";
					return _NutzungsartSNSchlüssel;
				}
			} //NutzungsartSNSchlüssel


			//
			//kurz->WriteXML/Write_XML.cs
			//
			#region Write_XML.cs

			//
			//Write_XML.cs
			public override void Write_XML( StringBuilder xml_out )
			{
				xml_out.AppendLine( "<adv:AX_Weg gml:id=\"" + id + "\">" );
				base.Write_XML( xml_out );
				//------------------------------------------------------

				if( funktion != null )
					funktion.Write_XML( xml_out );
				//---
				if( name != null )
					name.Write_XML( xml_out );
				//---
				if( bezeichnung != null )
					bezeichnung.Write_XML( xml_out );
				//---


				//------------------------------------------------------
				xml_out.AppendLine( "</adv:AX_Weg>" );

			} //Write_XML
			#endregion  Write_XML.cs


			//
			//kurz->PosSignatur.cs
			//
			#region PosSignatur.cs

			//
			//PosSignatur.cs
			public override FM_ALKIS_SignaturNummern PosSignatur
			{ //wenn flaechen+Linien+Punkt -->liefert Flaechensignatur,Linie,Quadrat 
				get
				{
					FM_ALKIS_SignaturNummern erg = new FM_ALKIS_SignaturNummern();
					// Area symbol 1702 and line symbol 2515 are always set. A point symbol is
					// added only for keys 5220 to 5260, so keys such as 5210 or 9999 get none,
					// without any report.
					erg.FlächenSignaturName = "1702";
					erg.LinienSignaturName = "2515";
					if( funktion != null )
					{
						if( funktion.Schlüssel != null )
						{
							string s = funktion.Schlüssel;
							// 5220 and 5230 share point symbol 3424.
							switch( s )
							{
								case "5220": erg.PunktSignaturName = "3424"; break; //Fussweg
								case "5230": erg.PunktSignaturName = "3424"; break; //Gang
								case "5240": erg.PunktSignaturName = "3426"; break; //Radweg
								case "5250": erg.PunktSignaturName = "3428"; break; //Rad-und Fussweg
								case "5260": erg.PunktSignaturName = "3430"; break; //Reitweg
							} //switch
						} //if !=null
					}//if != null
					return erg;
				} //get
			} //PosSignatur
			#endregion PosSignatur.cs

			//
			//kurz->PPO_Signatur.cs
			//

			#region PPO_Signatur.cs
			public override PPO_Signatur GetPpoSignatur( string Art )
			{
				//--PPO_Signatur.cs
				PPO_Signatur erg = new PPO_Signatur();
				// s stays null unless a function key is read, and it is used in the report texts
				// below.
				string s = null;
				switch( Art ) //
				{
					// Only FKT is resolved. When funktion or its key is null, the result has no
					// symbol and a report is written; since s is still null then, the message
					// reads 42006 FKT:!.
					case "FKT":
						{
							if( funktion != null )
							{
								if( funktion.Schlüssel != null )
								{
									s = funktion.Schlüssel;
									switch( s )
									{
										case "5220": erg.Signatur = "3424"; break; //Fussweg
										case "5230": erg.Signatur = "3424"; break; //Gang
										case "5240": erg.Signatur = "3426"; break; //Radweg
										case "5250": erg.Signatur = "3428"; break; //Rad-und Fussweg
										case "5260": erg.Signatur = "3430"; break; //Reitweg
										default:
											// An unmapped key gets a composed symbol
											// Objektart_Art_key, so key 5210 gives 42006_FKT_5210,
											// and the key is reported.
											erg.Signatur = Objektart + "_" + Art + "_" + s;
											NAS_Utility.ReportUnbehandelteNAS_Tags( "42006 FKT:" + s.ToString() + "!" ); break;
									} //switch
								} //if !=null
								else
									NAS_Utility.ReportUnbehandelteNAS_Tags( "42006 FKT: kein Schlüssel" );
							}//if != null
							else
								NAS_Utility.ReportUnbehandelteNAS_Tags( "42006 FKT:" + s + "!" ); break;
						}
					// Any other Art is reported, and the returned object has no symbol set.
					default:
						NAS_Utility.ReportUnbehandelteNAS_Tags( "42006 keine ART" ); break;
				} //switch
				return erg;
			} //GetPpoSignatur
			#endregion PPO_Signatur.cs



			//
			//kurz=PTO_Signatur.cs
			//
			#region PTO_Signatur.cs

			//
			//PTO_Signatur.cs
			public override PTO_Signatur GetPtoSignatur( string Art )
			{
				//
				PTO_Signatur erg = new PTO_Signatur();
				switch( Art )
				{
					case "FKT":
						if( funktion != null )
						{
							if( funktion.Schlüssel != null )
							{
								string s = funktion.Schlüssel;
								//
								erg.Signatur = "4070";
								// Every non-null key gets symbol 4070, but only 5220 to 5260 also
								// get a fixed text, with 5220 and 5230 both giving Fußweg; 5210,
								// 5211, 5212 and 9999 yield 4070 with no text.
								switch( s ) //funktion.Schlüssel wenn nicht null
								{
									case "5220":
									case "5230":
										erg.Schriftinhalt = "Fußweg";
										break;
									case "5240":
										erg.Schriftinhalt = "Radweg";
										break;
									case "5250":
										erg.Schriftinhalt = "Rad- und Fußweg";
										break;
									case "5260":
										erg.Schriftinhalt = "Reitweg";
										break;
								} //switch
							} //if !=null
						}//if != null
						// When funktion or its key is null, FKT returns an object with neither
						// symbol nor text.
						break;
					default:
						// Other Art values copy only the symbol from the base result.
						erg.Signatur = base.GetPtoSignatur( Art ).Signatur;
						break;
				} //switch
				return erg;
			} //GetPtoSignatur
			#endregion  PTO_Signatur.cs

			//
			//kurz->ZusatzRegelnBeimErstellen
			//
			#region ZusatzRegelnBeimErstellen/Clip

			public override void ErzeugeFehlendePräsentationsobjekte()
			{
				// A text object is created only when the object has a position point, has neither
				// a text nor a point presentation object yet, and has a function attribute;
				// otherwise nothing happens.
				if( ( Position.Point != null ) )
				{
					if( !Hat_AP_PTO && !Hat_AP_PPO )
					{
						if( funktion != null )
						{
							// The new text object gets Art FKT and is placed at the object's own
							// position coordinates.
							IAP_PTO sPTO = new AP_PTOExtra();
							sPTO.art = "FKT";
							sPTO.SetzeRechtsHoch( Position.Point.Rechts, Position.Point.Hoch );
							// Links the text object back to this object, keyed by the object's id.
							sPTO.dientZurDarstellungVon.Add( id, this );
							// Symbol 4070 and the text are set after RegisterAP_PTO. The text is
							// the function's full description, so 9999 shows Sonstiges here,
							// whereas GetPtoSignatur leaves 9999 without text.
							RegisterAP_PTO( sPTO );
							//
							sPTO.signaturnummer = "4070";
							sPTO.schriftinhalt = funktion.Beschreibung;


						} //if !=null Typ
					}
				}//pos.point
			} //ErzeugeFehlendeObjekte

			#endregion ZusatzRegelnBeimErstellen/Clip


			//
			public override string Objektart { get { return GetObjektart(); } }//Objektart as string
			public override string Objekt_Kurzbezeichnung { get { return GetObjektKurzbezeichnung(); } }  //Objekt_Kurzbezeichnung
		} //AX_Weg
		#endregion AX_Weg

		//kurz->AX_Funktion_Weg.cs
		#region AX_Funktion_Weg
		//AX_Funktion_Weg.cs
		public sealed class AX_Funktion_Weg : FM_NAS_SchlüsselWerte
		{
			/// <summary>
			/// Code list shared by all function key instances, built once in the static
			/// constructor.
			/// </summary>
			private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

			//
			static AX_Funktion_Weg()
			{
				//-------------------------------------
				Liste = new FM_NAS_SchlüsselWerte_WerteListe(9);
				// Nine keys with short texts only, matching the capacity of 9; the NRW key mapping
				// in AX_Weg handles all nine.
				Liste.Add( "5210", "Fahrweg" );
				Liste.Add( "5211", "Hauptwirtschaftsweg" );
				Liste.Add( "5212", "Wirtschaftsweg" );
				Liste.Add( "5220", "Fußweg" );
				Liste.Add( "5230", "Gang" );
				Liste.Add( "5240", "Radweg" );
				Liste.Add( "5250", "Rad- und Fußweg" );
				Liste.Add( "5260", "Reitweg" );
				Liste.Add( "9999", "Sonstiges" );
				//-------------------------------------
			} //AX_Funktion_Weg

			public AX_Funktion_Weg( XmlNode xmlNN, string KurzBezeichnung ) : base( xmlNN, KurzBezeichnung ) //
			{
				InterneListe = Liste;
			} //AX_Funktion_Weg
		} // AX_Funktion_Weg
		#endregion AX_Funktion_Weg
		//kurz->AX_Wohnbauflaeche.cs
		#region AX_Wohnbauflaeche
		//AX_Wohnbauflaeche.cs
		public sealed class AX_Wohnbauflaeche : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
		{


			//FreiFachTexte
			public AX_ArtDerBebauung_Wohnbauflaeche artDerBebauung;
			/// <summary>
			/// name is a generic string attribute, while artDerBebauung and zustand are key
			/// attributes; all three go into _AlleAttribute when read.
			/// </summary>
			public FM_NAS_StringAttribut name;
			public AX_Zustand_Wohnbauflaeche zustand;


			//
			//konstruktoren
			//
			public AX_Wohnbauflaeche() : this( true ) //
			{
			} //AX_Wohnbauflaeche

			public AX_Wohnbauflaeche( bool Leer )
				: base( Leer ) //
			{
			} //AX_Wohnbauflaeche

			// erstellen Objekt aus XML Rohdaten
			public AX_Wohnbauflaeche( XmlNode xmlN )
				: base( false ) //
			{
				ReadXmlNodes( "AX_Wohnbauflaeche", xmlN );
			} //AX_Wohnbauflaeche


			//
			public override void AnalyseXML( System.Xml.XmlNode xmlNN )
			{
				string s = xmlNN.LocalName;
				switch( s ) //
				{
					// Short names BEB, NAM and ZUS are assigned here; NAM is the short name
					// GetPtoSignatur uses to find the name again.
					case "artDerBebauung": artDerBebauung = new AX_ArtDerBebauung_Wohnbauflaeche( xmlNN, "BEB" ); _AlleAttribute.Add( artDerBebauung ); break;
					case "name": name = new FM_NAS_StringAttribut( xmlNN, "NAM" ); _AlleAttribute.Add( name ); break;
					case "zustand": zustand = new AX_Zustand_Wohnbauflaeche( xmlNN, "ZUS" ); _AlleAttribute.Add( zustand ); break;
					default:
						base.AnalyseXML( xmlNN ); break;
				} //switch
			} //AnalyseXML
			//



			//
			//Verschiedenes
			//

			private string GetObjektart() { return "41001"; } //Objektart as string
			private string GetObjektKurzbezeichnung() { return ""; }  //Objekt_Kurzbezeichnung




			//
			//memberfunktionen
			//
			//
			public override string LayerRing
			{
				get
				{
					//-----------------------
					string s = base.LayerRing;
					// Appends up to three parts in fixed order: artDerBebauung as
					// _key_description, name as _text, then zustand as _key_description. Key 1000
					// with name N gives base + "_1000_" + description + "_N".
					if( artDerBebauung != null ) s += "_" + artDerBebauung.Schlüssel + "_" + artDerBebauung.BeschreibungFürLayername;
					if( name != null ) s += "_" + name.Text; //----
					if( zustand != null ) s += "_" + zustand.Schlüssel + "_" + zustand.BeschreibungFürLayername;
					return s;
				} //get
			} //LayerRing

			//
			//NutzungsArten
			//

			public override string NutzungsartNRWSchlüssel { get { return "11000"; } }
			/// <summary>
			/// The NRW key, general text, NRW description and SN key of this class are fixed values
			/// that ignore the attributes.
			/// </summary>
			public override string NutzungsartAllgemein { get { return "Wohnbaufläche"; } }

			public override string NutzungsartZusatz
			{
				get
				{
					//------------
					//String name
					string s = null;
					// Joins name text, artDerBebauung description and zustand description with
					// single spaces, skipping any that are null; with only zustand set, just its
					// description is returned.
					if( name != null ) s = name.Text;
					//------------
					if( artDerBebauung != null )
					{
						if( s == null ) s = artDerBebauung.Beschreibung;
						else s = s + " " + artDerBebauung.Beschreibung;
					}
					//------------
					if( zustand != null )
					{
						if( s == null ) s = zustand.Beschreibung;
						else s = s + " " + zustand.Beschreibung;
					} //if !=null
					//------------
					return s;
				} //get
			} //NutzungsartZusatz

			public override string NutzungsartNRWBeschreibung { get { return "Wohnbaufläche"; } }
			public override string NutzungsartSNSchlüssel { get { return "WO"; } }



			//
			//kurz->WriteXML/Write_XML.cs
			//
			#region Write_XML.cs

			//
			//Write_XML.cs
			public override void Write_XML( StringBuilder xml_out )
			{
				xml_out.AppendLine( "<adv:AX_Wohnbauflaeche gml:id=\"" + id + "\">" );
				base.Write_XML( xml_out );
				//------------------------------------------------------
				if( artDerBebauung != null )
					artDerBebauung.Write_XML( xml_out );
				//---
				if( name != null )
					name.Write_XML( xml_out );
				//---
				if( zustand != null )
					zustand.Write_XML( xml_out );
				//------------------------------------------------------
				xml_out.AppendLine( "</adv:AX_Wohnbauflaeche>" );

			} //Write_XML
			#endregion  Write_XML.cs


			//
			//kurz->PosSignatur.cs
			//
			#region PosSignatur.cs

			//
			//PosSignatur.cs
			public override FM_ALKIS_SignaturNummern PosSignatur
			{ //wenn flaechen+Linien+Punkt -->liefert Flaechensignatur,Linie,Quadrat 
				get
				{
					FM_ALKIS_SignaturNummern erg = new FM_ALKIS_SignaturNummern();
					// Sets only area symbol 1401 and line symbol 2515, with no point symbol or
					// positioning rule.
					erg.FlächenSignaturName = "1401";
					erg.LinienSignaturName = "2515";
					return erg;
				} //get
			} //PosSignatur
			#endregion PosSignatur.cs

			//
			//kurz->PPO_Signatur.cs
			//

			#region PPO_Signatur.cs
			public override PPO_Signatur GetPpoSignatur( string Art )
			{
				//--PPO_Signatur.cs
				PPO_Signatur erg = new PPO_Signatur();
				// Returns a new PPO_Signatur with nothing set, whatever Art is passed.
				return erg;
			} //GetPpoSignatur
			#endregion PPO_Signatur.cs



			//
			//kurz=PTO_Signatur.cs
			//
			#region PTO_Signatur.cs

			//
			//PTO_Signatur.cs
			public override PTO_Signatur GetPtoSignatur( string Art )
			{
				//
				PTO_Signatur erg = new PTO_Signatur();
				switch( Art )
				{
					case "NAM":
						// NAM uses text symbol 4141.
						erg.Signatur = "4141";
						// Finds the name through the short name NAM, which AnalyseXML assigns to
						// name, rather than reading the field; when nothing is found the text
						// stays unset.
						IFM_NAS_AttributBase n = GetAttributByKurzbezeichnung( "NAM" );
						if( n != null )
						{
							erg.Schriftinhalt = n.Text;
						} //Name!=null
						break;
					default:
						erg.Signatur = base.GetPtoSignatur( Art ).Signatur;
						break;
				} //switch
				return erg;
			} //GetPtoSignatur
			#endregion  PTO_Signatur.cs



			//
			public override string Objektart { get { return GetObjektart(); } }//Objektart as string
			/// <summary>
			/// Both overrides forward to the private helpers: Objektart yields 41001 and the short
			/// name is empty.
			/// </summary>
			public override string Objekt_Kurzbezeichnung { get { return GetObjektKurzbezeichnung(); } }  //Objekt_Kurzbezeichnung
		} //AX_Wohnbauflaeche
		#endregion AX_Wohnbauflaeche

		//kurz->AX_ArtDerBebauung_Wohnbauflaeche.cs
		#region AX_ArtDerBebauung_Wohnbauflaeche
		//AX_ArtDerBebauung_Wohnbauflaeche.cs
		public sealed class AX_ArtDerBebauung_Wohnbauflaeche : FM_NAS_SchlüsselWerte
		{
			/// <summary>
			/// Code list shared by all instances, built once in the static constructor.
			/// </summary>
			private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

			//
			static AX_ArtDerBebauung_Wohnbauflaeche()
			{
				//-------------------------------------
				Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
				// Two keys, 1000 and 2000, each with a short text and a long description.
				Liste.Add( "1000", "Offen", @"'Offen' beschreibt die Bebauung von 'Wohnbaufläche', die vorwiegend durch einzelstehende Gebäude charakterisiert wird." );
				Liste.Add( "2000", "Geschlossen", @"'Geschlossen' beschreibt die Bebauung von 'Wohnbaufläche', die vorwiegend durch zusammenhängende Gebäude charakterisiert wird. Die Gebäudeabdeckung ist in der Regel >50 Prozent der Wohnbaufläche." );
				//-------------------------------------
			} //AX_ArtDerBebauung_

			//
			//konstruktoren
			//
			public AX_ArtDerBebauung_Wohnbauflaeche( XmlNode xmlNN, string KurzBezeichnung ) : base( xmlNN, KurzBezeichnung ) //
			{
				InterneListe = Liste;
			} //AX_ArtDerBebauung_Wohnbauflaeche
		} // AX_ArtDerBebauung_Wohnbauflaeche
		#endregion AX_ArtDerBebauung_Wohnbauflaeche

		//kurz->AX_Zustand_Wohnbauflaeche.cs
		#region AX_Zustand_Wohnbauflaeche
		//AX_Zustand_Wohnbauflaeche.cs
		public sealed class AX_Zustand_Wohnbauflaeche : FM_NAS_SchlüsselWerte
		{
			/// <summary>
			/// Code list shared by all instances, built once in the static constructor.
			/// </summary>
			private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

			//
			static AX_Zustand_Wohnbauflaeche()
			{
				//-------------------------------------
				Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
				// 2100 carries a long description, while 8000 is added with a short text only.
				Liste.Add( "2100", "Außer Betrieb, stillgelegt, verlassen", @"'Außer Betrieb, stillgelegt; verlassen' bedeutet, dass sich die Fläche nicht mehr in regelmäßiger, der Bestimmung entsprechenden Nutzung befindet." );
				Liste.Add( "8000", "Erweiterung, Neuansiedlung" );
				//-------------------------------------
			} //AX_Zustand_

			//
			//konstruktoren
			//
			public AX_Zustand_Wohnbauflaeche( XmlNode xmlNN, string KurzBezeichnung ) : base( xmlNN, KurzBezeichnung ) //
			{
				InterneListe = Liste;
			} //AX_Zustand_Wohnbauflaeche
		} // AX_Zustand_Wohnbauflaeche
		#endregion AX_Zustand_Wohnbauflaeche

	}
}
