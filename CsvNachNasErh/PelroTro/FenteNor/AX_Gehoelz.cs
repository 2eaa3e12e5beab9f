using System.Text;
using System.Xml;
namespace PelroTro.FenteNor
{
/// <summary>
/// Woodland (Gehölz) feature with vegetation trait, name and function.
/// </summary>
public sealed class AX_Gehoelz : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
{

	public AX_Vegetationsmerkmal_Gehoelz vegetationsmerkmal;

	public string name;

	public AX_Funktion_Gehoelz funktion;

	public AX_Gehoelz() : this(true)
{
	}


	public AX_Gehoelz(bool Leer) : base(Leer)
{
	}


	public AX_Gehoelz(System.Xml.XmlNode xmlN) : base(false)
{
		ReadXmlNodes("AX_Gehoelz", xmlN);
	}


	/// <summary>Wird von ReadXmlNodes aufgerufen und setzt die Ergebnisse der xml-Analyse in Felder/Eigenschaften um.
	/// <para>Wurde das xml-Element aus der Funktion verstanden, dann wird die Basisklasse <code>base.AnalyseXML(xmlElement)</code>nicht aufgerufen.</para>
	/// <para>Kann das xml-Element aus irgendeinem Grund nicht interpretiert werden, so wird die Basisklasse <code>base.AnalyseXML(xmlElement)</code>aufgerufen.</para>
	/// <para><param name="xmlNN">xml-Element, daß analysiert werden soll.</param></para>
	/// </summary>
	public  override void AnalyseXML(System.Xml.XmlNode xmlNN)
{
		// Unlike the harbour and heap classes, parsed values are not added to _AlleAttribute, so
		// lookups by short name do not find them.
		string S = xmlNN.LocalName;

		if ( S == "vegetationsmerkmal") {
			vegetationsmerkmal = new AX_Vegetationsmerkmal_Gehoelz(xmlNN, "VEG");
		}
		else
		if ( S == "name") {
			name = xmlNN.InnerText;
		}
		else
		if ( S == "funktion") {
			funktion = new AX_Funktion_Gehoelz(xmlNN, "FKT");
		}
		else {
			base.AnalyseXML(xmlNN);
		}

	}


	private  string LiefereObjektart()
{
		return "43003";
	}
	private  string LiefereObjektKurzbezeichnung()
{
		return "";
	}

	//--------------------- L a y e r ---------------------

	/// <summary>Layerdefinition</summary>
	public  override string LayerRing
{
		get{
			string Ret= base.LayerRing;//OBJART

			if(this.funktion != null)
{//FKT
				// Function precedes vegetation trait in the layer name, which is the reverse of
				// the XML writing order.
				Ret = Ret + "_" + funktion.Schlüssel + "_" + funktion.BeschreibungFürLayername;
			}//FKT

			if(this.vegetationsmerkmal != null)
{//VEG
				Ret = Ret + "_" + vegetationsmerkmal.Schlüssel + "_" + vegetationsmerkmal.BeschreibungFürLayername;
			}//VEG

			return Ret;
		}
	}

	//--------------------- F M _ N A S _ B a s i s - P r ä s e n t a t i o n ---------------------
	/// <summary>Layername ohne Feldinhalt</summary>
	override public string NutzungsartAllgemein
{
		get{
			string NutzungsartAllgemein = "Gehölz";
			return NutzungsartAllgemein;
		}
	}

	/// <summary>Zusätzlicher Layername mit Feldinhalten</summary>
	override public string NutzungsartZusatz
{
		get{
			string TMP = null;

			if(name != null)
{
				TMP = name;
			}

			// Only name and function go into the additional text; the vegetation trait is used for
			// the NRW fields instead.
			if(this.funktion != null)
{
				if ( TMP == null ) {
				TMP = funktion.Beschreibung;
			} else {
				TMP = TMP + " " + funktion.Beschreibung;
			}
			}

			return TMP;
		}
	}

	/// <summary>Nutzungsart NRW Beschreibung</summary>
	override public string NutzungsartNRWBeschreibung
{
		get{
			_NutzungsartNRWBeschreibung = this.NutzungsartAllgemein;

			// Vegetation text replaces "Gehölz" when a trait is present.
			if(this.vegetationsmerkmal != null)
{
				_NutzungsartNRWBeschreibung = vegetationsmerkmal.Beschreibung;
			}

			return _NutzungsartNRWBeschreibung;
		}
	}

	/// <summary>Nutzungsart NRW Schlüssel</summary>
	override public string NutzungsartNRWSchlüssel
{
		get{
			_NutzungsartNRWSchlüssel = "33000";

			if(this.vegetationsmerkmal != null)
{
				string TMP = vegetationsmerkmal.Schlüssel;
				// Reading the key also sets the description field as a side effect, to the same
				// value NutzungsartNRWBeschreibung would give.
				_NutzungsartNRWBeschreibung = vegetationsmerkmal.Beschreibung;
				switch(TMP)
{
					case "1400":
						// Only key 1400 has its own regional key; everything else keeps 33000 and
						// is reported.
						_NutzungsartNRWSchlüssel = "33010";
						break;
					default:
						NAS_Utility.ReportUnbehandelteNAS_Tags(this.Objektart + " VEG:" + TMP + "!");
						break;
					}

			}

			return _NutzungsartNRWSchlüssel;
		}
	}

	/// <summary>Nutzungsart SN Schlüssel</summary>
	override public string NutzungsartSNSchlüssel
{
		get{
			_NutzungsartSNSchlüssel = "GH";
			return _NutzungsartSNSchlüssel;
		}
	}

#region XML Schreiben
public override void Write_XML(StringBuilder xml_out)
{
		xml_out.AppendLine("<adv:AX_Gehoelz gml:id=\"" + this.id + "\">");
		base.Write_XML(xml_out);

		// Written in the order vegetation trait, name, function, matching the order fields are
		// declared in.
		if ( this.vegetationsmerkmal!= null ) {
			this.vegetationsmerkmal.Write_XML(xml_out);
		}

		if ( this.name!= null ) {
		    xml_out.AppendLine("\t" + "<adv:name>" + System.Security.SecurityElement.Escape(this.name) + "</adv:name>");
		}

		if ( this.funktion!= null ) {
			this.funktion.Write_XML(xml_out);
		}

		xml_out.AppendLine("</adv:AX_Gehoelz>");
	}
#endregion
	#region Signaturen
	/// <summary>
	/// Bestimmt, welche Signaturen für dieses Objekt zuständig sind
	/// </summary>
	public override FM_ALKIS_SignaturNummern PosSignatur
{
		get{
			FM_ALKIS_SignaturNummern FM_ALKIS_SignaturNummern = new FM_ALKIS_SignaturNummern();
			FM_ALKIS_SignaturNummern.FlächenSignaturName = "1414";
			FM_ALKIS_SignaturNummern.LinienSignaturName = "2517";
			FM_ALKIS_SignaturNummern.PunktSignaturName = "3470";
			// Area placement rule 1105 is set here for every woodland, whatever its trait.
			FM_ALKIS_SignaturNummern.PositionierungsregelFläche = "1105";

			if ( vegetationsmerkmal != null ) {
				string T = vegetationsmerkmal.Schlüssel;//Fallunterscheidung nötig
				switch(T) {
					// Key 1400 swaps the point symbol 3470 for 3472; other keys keep the default.
					case "1400": FM_ALKIS_SignaturNummern.PunktSignaturName = "3472"; break;
				}
			}

			return FM_ALKIS_SignaturNummern;
		}
	}

	/// <summary>
	/// Gibt die zum Attribut passende Flächensignatur zurück.
	/// </summary>
	public override PPO_Signatur GetPpoSignatur(string Art)
{
		PPO_Signatur PPO_Signatur = new PPO_Signatur();

		// Only a "VEG" request looks at the trait; every other kind gets 3470 with placement rule
		// 1105.
		if ( Art == "VEG" ) {
			if ( this.vegetationsmerkmal != null ) {
				switch ( vegetationsmerkmal.Schlüssel ) {
					case "1400":
						PPO_Signatur.Signatur = "3472";
						break;
					default:
						// A trait with an unlisted key gets 3470 but, unlike the other branches,
						// no placement rule.
						PPO_Signatur.Signatur = "3470";
						break;
				}
			} else {
				PPO_Signatur.Signatur = "3470";
				PPO_Signatur.Positionierungsregel= "1105";
			}
		} else {
			PPO_Signatur.Signatur = "3470";
			PPO_Signatur.Positionierungsregel= "1105";
		}

		return PPO_Signatur;
	}

	/// <summary>
	/// Holt die Signatur für dieses Attribut
	/// </summary>
	public override PTO_Signatur GetPtoSignatur(string Art)
{
		PTO_Signatur PTO_Signatur = new PTO_Signatur();
		// 4100 is overwritten in both branches below and never returned as is.
		PTO_Signatur.Signatur="4100";

		if ( Art=="NAM" ) {
			// A name label without a name gets 4209 with no text.
			PTO_Signatur.Signatur="4209";
			if ( this.name != null ) { PTO_Signatur.Schriftinhalt=name; }
		} else {
			// Only the symbol number is taken from the base result; its label text is dropped.
			PTO_Signatur.Signatur=base.GetPtoSignatur(Art).Signatur;
		}

		return PTO_Signatur;
	}
	#endregion



	/// <summary>
	/// Gibt die Objektart zurück.
	/// </summary>
	public override string Objektart
{
		get {
			return LiefereObjektart();
		}
	}

	/// <summary>
	/// Gibt die Objektkurzbezeichnung zurück.
	/// </summary>
	public override string Objekt_Kurzbezeichnung
{
		get {
			return LiefereObjektKurzbezeichnung();
		}
	}
}
   //------------------------
   //End Class AX_Gehoelz
   //------------------------
}//end FenteNor Namespace
