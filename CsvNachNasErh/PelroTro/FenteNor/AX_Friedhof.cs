using System.Text;
using System.Xml;
namespace PelroTro.FenteNor
{
/// <summary>
/// Cemetery feature: reads name, function and state, derives layer names, regional land-use keys,
/// map symbols and labels.
/// </summary>
public sealed class AX_Friedhof : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
{

	public AX_Funktion_Friedhof funktion;

	public string name;

	public AX_Zustand_Friedhof zustand;

	public AX_Friedhof() : this(true)
{
	}


	/// <summary>
	/// Leer is passed straight to the base; the parameterless constructor uses true, the XML
	/// constructor false.
	/// </summary>
	public AX_Friedhof(bool Leer) : base(Leer)
{
	}


	public AX_Friedhof(System.Xml.XmlNode xmlN) : base(false)
{
		// Each child element of the node is handed to AnalyseXML, so the fields stay null when
		// their element is absent.
		ReadXmlNodes("AX_Friedhof", xmlN);
	}


	/// <summary>Wird von ReadXmlNodes aufgerufen und setzt die Ergebnisse der xml-Analyse in Felder/Eigenschaften um.
	/// <para>Wurde das xml-Element aus der Funktion verstanden, dann wird die Basisklasse <code>base.AnalyseXML(xmlElement)</code>nicht aufgerufen.</para>
	/// <para>Kann das xml-Element aus irgendeinem Grund nicht interpretiert werden, so wird die Basisklasse <code>base.AnalyseXML(xmlElement)</code>aufgerufen.</para>
	/// <para><param name="xmlNN">xml-Element, daß analysiert werden soll.</param></para>
	/// </summary>
	public  override void AnalyseXML(System.Xml.XmlNode xmlNN)
{
		string S = xmlNN.LocalName;

		if ( S == "name") {
			// Plain text is kept; a repeated name element overwrites the earlier one.
			name = xmlNN.InnerText;
		}
		else
		if ( S == "funktion") {
			funktion = new AX_Funktion_Friedhof(xmlNN, "FKT");
		}
		else
		if ( S == "zustand") {
			zustand = new AX_Zustand_Friedhof(xmlNN, "ZUS");
		}
		else {
			// Anything not matched here, including common object attributes, is left to the base
			// class.
			base.AnalyseXML(xmlNN);
		}

	}


	private  string LiefereObjektart()
{
		return "41009";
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
				// Function comes before state, so the same attributes always give the same layer
				// name, e.g. base + "_9403_..." + "_2100_...".
				Ret = Ret + "_" + funktion.Schlüssel + "_" + funktion.BeschreibungFürLayername;
			}//FKT

			if(this.zustand != null)
{//ZUS
				Ret = Ret + "_" + zustand.Schlüssel + "_" + zustand.BeschreibungFürLayername;
			}//ZUS

			return Ret;
		}
	}

	//--------------------- F M _ N A S _ B a s i s - P r ä s e n t a t i o n ---------------------
	/// <summary>Layername ohne Feldinhalt</summary>
	override public string NutzungsartAllgemein
{
		get{
			string NutzungsartAllgemein = "Friedhof";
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

			if(this.zustand != null)
{
				// Name first, then state, joined by one space; null only when both are missing.
				if ( TMP == null ) {
				TMP = zustand.Beschreibung;
			} else {
				TMP = TMP + " " + zustand.Beschreibung;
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

			if(this.funktion != null)
{
				// Function text replaces the general "Friedhof" only when a function is present.
				_NutzungsartNRWBeschreibung = funktion.Beschreibung;
			}

			return _NutzungsartNRWBeschreibung;
		}
	}

	/// <summary>Nutzungsart NRW Schlüssel</summary>
	override public string NutzungsartNRWSchlüssel
{
		get{
			// 19000 stays the result when there is no function or the key is unknown.
			_NutzungsartNRWSchlüssel = "19000";

			if(this.funktion != null)
{
				switch(funktion.Schlüssel)
{
					case "9401":
						_NutzungsartNRWSchlüssel = "19001";//Gebäude- und Freifläche Friedhof
						break;
					case "9402":
						_NutzungsartNRWSchlüssel = "19002";//Friedhof (ohne Gebäude)
						break;
					case "9403":
						_NutzungsartNRWSchlüssel = "19010";
						break;
					case "9404":
						_NutzungsartNRWSchlüssel = "19020";
						break;
					default:
						// Unknown function keys are reported but keep the fallback 19000 instead
						// of failing.
						NAS_Utility.ReportUnbehandelteNAS_Tags(this.Objektart + " FKT:" + funktion.Schlüssel + "!");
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
			_NutzungsartSNSchlüssel = "FH";
			return _NutzungsartSNSchlüssel;
		}
	}

#region XML Schreiben
public override void Write_XML(StringBuilder xml_out)
{
		xml_out.AppendLine("<adv:AX_Friedhof gml:id=\"" + this.id + "\">");
		base.Write_XML(xml_out);

		// Child order here is name, function, state; keep it if the output must match the schema
		// sequence.
		if ( this.name!= null ) {
		    // The name is written with XML special characters escaped.
		    xml_out.AppendLine("\t" + "<adv:name>" + System.Security.SecurityElement.Escape(this.name) + "</adv:name>");
		}

		if ( this.funktion!= null ) {
			this.funktion.Write_XML(xml_out);
		}

		if ( this.zustand!= null ) {
			this.zustand.Write_XML(xml_out);
		}

		xml_out.AppendLine("</adv:AX_Friedhof>");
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
			FM_ALKIS_SignaturNummern.FlächenSignaturName = "1405";
			FM_ALKIS_SignaturNummern.LinienSignaturName = "2515";

			return FM_ALKIS_SignaturNummern;
		}
	}

	/// <summary>
	/// Gibt die zum Attribut passende Flächensignatur zurück.
	/// </summary>
	public override PPO_Signatur GetPpoSignatur(string Art)
{
		PPO_Signatur PPO_Signatur = new PPO_Signatur();
		return PPO_Signatur;
	}

	/// <summary>
	/// Holt die Signatur für dieses Attribut
	/// </summary>
	public override PTO_Signatur GetPtoSignatur(string Art)
{
		PTO_Signatur PTO_Signatur = new PTO_Signatur();

		// A named cemetery is labelled with its name in 4141; otherwise the fixed text "Friedhof"
		// goes with 4140.
		if ( this.name != null ) {
			PTO_Signatur.Schriftinhalt = name;
			PTO_Signatur.Signatur="4141";
		} else {
			PTO_Signatur.Schriftinhalt="Friedhof";
			PTO_Signatur.Signatur="4140";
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
   //End Class AX_Friedhof
   //------------------------
}//end FenteNor Namespace
