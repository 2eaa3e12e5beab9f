using System.Text;
using System.Xml;
namespace PelroTro.FenteNor
{
/// <summary>
/// Heath feature with only a name; land-use keys and symbols are fixed.
/// </summary>
public sealed class AX_Heide : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
{

	public string name;

	public AX_Heide() : this(true)
{
	}


	public AX_Heide(bool Leer) : base(Leer)
{
	}


	public AX_Heide(System.Xml.XmlNode xmlN) : base(false)
{
		ReadXmlNodes("AX_Heide", xmlN);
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
			// Kept as plain text and not added to _AlleAttribute, so it is not found by short
			// name.
			name = xmlNN.InnerText;
		}
		else {
			base.AnalyseXML(xmlNN);
		}

	}


	private  string LiefereObjektart()
{
		return "43004";
	}
	private  string LiefereObjektKurzbezeichnung()
{
		return "";
	}
	//--------------------- F M _ N A S _ B a s i s - P r ä s e n t a t i o n ---------------------
	/// <summary>Layername ohne Feldinhalt</summary>
	override public string NutzungsartAllgemein
{
		get{
			string NutzungsartAllgemein = "Heide";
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

			// Null when there is no name, so no additional layer text results.
			return TMP;
		}
	}

	/// <summary>Nutzungsart NRW Beschreibung</summary>
	override public string NutzungsartNRWBeschreibung
{
		get{
			_NutzungsartNRWBeschreibung = this.NutzungsartAllgemein;
			return _NutzungsartNRWBeschreibung;
		}
	}

	/// <summary>Nutzungsart NRW Schlüssel</summary>
	override public string NutzungsartNRWSchlüssel
{
		get{
			_NutzungsartNRWSchlüssel = "34000";
			return _NutzungsartNRWSchlüssel;
		}
	}

	/// <summary>Nutzungsart SN Schlüssel</summary>
	override public string NutzungsartSNSchlüssel
{
		get{
			_NutzungsartSNSchlüssel = "HEI";
			return _NutzungsartSNSchlüssel;
		}
	}

#region XML Schreiben
public override void Write_XML(StringBuilder xml_out)
{
		xml_out.AppendLine("<adv:AX_Heide gml:id=\"" + this.id + "\">");
		base.Write_XML(xml_out);

		if ( this.name!= null ) {
		    // The name is written with XML special characters escaped.
		    xml_out.AppendLine("\t" + "<adv:name>" + System.Security.SecurityElement.Escape(this.name) + "</adv:name>");
		}

		xml_out.AppendLine("</adv:AX_Heide>");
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
			FM_ALKIS_SignaturNummern.FlächenSignaturName = "1404";
			FM_ALKIS_SignaturNummern.LinienSignaturName = "2515";
			FM_ALKIS_SignaturNummern.PunktSignaturName = "3474";
			FM_ALKIS_SignaturNummern.PositionierungsregelFläche = "1105";

			return FM_ALKIS_SignaturNummern;
		}
	}

	/// <summary>
	/// Gibt die zum Attribut passende Flächensignatur zurück.
	/// </summary>
	public override PPO_Signatur GetPpoSignatur(string Art)
{
		// One point symbol with placement rule 1105 for every request kind.
		PPO_Signatur TMP = new PPO_Signatur();
		TMP.Signatur = "3474";
		TMP.Positionierungsregel= "1105";
		return TMP;
	}

	/// <summary>
	/// Holt die Signatur für dieses Attribut
	/// </summary>
	public override PTO_Signatur GetPtoSignatur(string Art)
{
		PTO_Signatur PTO_Signatur = new PTO_Signatur();
		// Replaced in both branches below, so 4100 is never returned.
		PTO_Signatur.Signatur="4100";

		if ( Art=="NAM" ) {
			PTO_Signatur.Signatur="4209";
			if ( this.name != null ) { PTO_Signatur.Schriftinhalt=name; }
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
   //End Class AX_Heide
   //------------------------
}//end FenteNor Namespace
