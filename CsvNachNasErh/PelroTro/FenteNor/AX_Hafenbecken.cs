using System.Text;
using System.Xml;
namespace PelroTro.FenteNor
{
/// <summary>
/// Harbour basin feature; its attributes are kept in named fields and also in _AlleAttribute for
/// lookup by short name.
/// </summary>
public sealed class AX_Hafenbecken : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
{

	public AX_Funktion_Hafenbecken funktion;

	public AX_Lagebezeichnung name;

	public AX_Nutzung_Hafenbecken nutzung;

	public AX_Hafenbecken() : this(true)
{
	}


	public AX_Hafenbecken(bool Leer) : base(Leer)
{
	}


	public AX_Hafenbecken(System.Xml.XmlNode xmlN) : base(false)
{
		ReadXmlNodes("AX_Hafenbecken", xmlN);
	}


	/// <summary>Wird von ReadXmlNodes aufgerufen und setzt die Ergebnisse der xml-Analyse in Felder/Eigenschaften um.
	/// <para>Wurde das xml-Element aus der Funktion verstanden, dann wird die Basisklasse <code>base.AnalyseXML(xmlElement)</code>nicht aufgerufen.</para>
	/// <para>Kann das xml-Element aus irgendeinem Grund nicht interpretiert werden, so wird die Basisklasse <code>base.AnalyseXML(xmlElement)</code>aufgerufen.</para>
	/// <para><param name="xmlNN">xml-Element, daß analysiert werden soll.</param></para>
	/// </summary>
	public  override void AnalyseXML(System.Xml.XmlNode xmlNN)
{
		string S = xmlNN.LocalName;

		if ( S == "funktion") {
			funktion = new AX_Funktion_Hafenbecken(xmlNN, "FKT");
			// Each parsed attribute is added again on a repeated element, so the list can hold
			// more entries than the fields show.
			this._AlleAttribute.Add(funktion);

		}
		else
		if ( S == "name") {
			// The name is a structured location name, not plain text, so labels use name.Text and
			// the additional text uses LageBezeichnung.
			name = new AX_Lagebezeichnung(xmlNN, "NAM");
			this._AlleAttribute.Add(name);

		}
		else
		if ( S == "nutzung") {
			nutzung = new AX_Nutzung_Hafenbecken(xmlNN, "NTZ");
			this._AlleAttribute.Add(nutzung);

		}
		else {
			base.AnalyseXML(xmlNN);
		}

	}


	private  string LiefereObjektart()
{
		return "44005";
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
				// Function comes before use in the layer name, matching the XML writing order.
				Ret = Ret + "_" + funktion.Schlüssel + "_" + funktion.BeschreibungFürLayername;
			}//FKT

			if(this.nutzung != null)
{//NTZ
				Ret = Ret + "_" + nutzung.Schlüssel + "_" + nutzung.BeschreibungFürLayername;
			}//NTZ

			return Ret;
		}
	}

	//--------------------- F M _ N A S _ B a s i s - P r ä s e n t a t i o n ---------------------
	/// <summary>Layername ohne Feldinhalt</summary>
	override public string NutzungsartAllgemein
{
		get{
			string NutzungsartAllgemein = "Hafenbecken";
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
				TMP = name.LageBezeichnung;
			}

			// The additional text shows name and use; function is left to the NRW fields.
			if(this.nutzung != null)
{
				if ( TMP == null ) {
				TMP = nutzung.Beschreibung;
			} else {
				TMP = TMP + " " + nutzung.Beschreibung;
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
				_NutzungsartNRWBeschreibung = funktion.Beschreibung;
			}

			return _NutzungsartNRWBeschreibung;
		}
	}

	/// <summary>Nutzungsart NRW Schlüssel</summary>
	override public string NutzungsartNRWSchlüssel
{
		get{
			_NutzungsartNRWSchlüssel = "42000";

			if(this.funktion != null)
{
				switch(funktion.Schlüssel)
{
					case "8810":
						// Only 8810 has its own key; other functions stay at 42000 and are
						// reported.
						_NutzungsartNRWSchlüssel = "42010";//Sportboothafenbecken
						break;
					default:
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
			_NutzungsartSNSchlüssel = "HAF";
			return _NutzungsartSNSchlüssel;
		}
	}

#region XML Schreiben
public override void Write_XML(StringBuilder xml_out)
{
		xml_out.AppendLine("<adv:AX_Hafenbecken gml:id=\"" + this.id + "\">");
		base.Write_XML(xml_out);

		if ( this.funktion!= null ) {
			this.funktion.Write_XML(xml_out);
		}

		if ( this.name!= null ) {
			this.name.Write_XML(xml_out);
		}

		if ( this.nutzung!= null ) {
			this.nutzung.Write_XML(xml_out);
		}

		xml_out.AppendLine("</adv:AX_Hafenbecken>");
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
			FM_ALKIS_SignaturNummern.FlächenSignaturName = "1410";
			FM_ALKIS_SignaturNummern.LinienSignaturName = "2518";
			FM_ALKIS_SignaturNummern.PunktSignaturName = "3490";

			return FM_ALKIS_SignaturNummern;
		}
	}

	/// <summary>
	/// Gibt die zum Attribut passende Flächensignatur zurück.
	/// </summary>
	public override PPO_Signatur GetPpoSignatur(string Art)
{
		// The same point symbol and placement rule are returned whatever kind is asked for.
		PPO_Signatur TMP = new PPO_Signatur();
		TMP.Signatur = "3490";
		TMP.Positionierungsregel= "1105";
		return TMP;
	}

	/// <summary>
	/// Holt die Signatur für dieses Attribut
	/// </summary>
	public override PTO_Signatur GetPtoSignatur(string Art)
{
		PTO_Signatur PTO_Signatur = new PTO_Signatur();

		if ( Art=="NAM"  ) {
			PTO_Signatur.Signatur="4211";
			// Without a name the label keeps symbol 4211 but has no text.
			if ( this.name != null ) { PTO_Signatur.Schriftinhalt=name.Text; }
		} else {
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
   //End Class AX_Hafenbecken
   //------------------------
}//end FenteNor Namespace
