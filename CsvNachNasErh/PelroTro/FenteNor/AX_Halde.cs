using System.Text;
using System.Xml;
namespace PelroTro.FenteNor
{
/// <summary>
/// Heap feature; name, stored material and state are also listed in _AlleAttribute for lookup by
/// short name.
/// </summary>
public sealed class AX_Halde : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
{

	public FM_NAS_StringAttribut name;

	public AX_Lagergut_Halde lagergut;

	public AX_Zustand_Halde zustand;

	public AX_Halde() : this(true)
{
	}


	public AX_Halde(bool Leer) : base(Leer)
{
	}


	public AX_Halde(System.Xml.XmlNode xmlN) : base(false)
{
		ReadXmlNodes("AX_Halde", xmlN);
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
			name = new FM_NAS_StringAttribut(xmlNN, "NAM");
			// Labels find this entry again through GetAttributByKurzbezeichnung("NAM").
			this._AlleAttribute.Add(name);

		}
		else
		if ( S == "lagergut") {
			lagergut = new AX_Lagergut_Halde(xmlNN, "LGT");
			// The "Halde_LGT" label reads the stored material back through the short name LGT.
			this._AlleAttribute.Add(lagergut);

		}
		else
		if ( S == "zustand") {
			zustand = new AX_Zustand_Halde(xmlNN, "ZUS");
			this._AlleAttribute.Add(zustand);

		}
		else {
			base.AnalyseXML(xmlNN);
		}

	}


	private  string LiefereObjektart()
{
		return "41003";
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

			if(this.lagergut != null)
{//LGT
				// Stored material comes before state, e.g. base + "_2000_..." + "_2100_...".
				Ret = Ret + "_" + lagergut.Schlüssel + "_" + lagergut.BeschreibungFürLayername;
			}//LGT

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
			string NutzungsartAllgemein = "Halde";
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
				TMP = name.Text;
			}

			if(this.zustand != null)
{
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

			if(this.lagergut != null)
{
				// 9999 ("Sonstiges") says nothing useful, so the general "Halde" text is kept in
				// its place.
				if ( lagergut.Schlüssel != "9999" ) {
					_NutzungsartNRWBeschreibung = lagergut.Beschreibung;
				}
			}

			return _NutzungsartNRWBeschreibung;
		}
	}

	/// <summary>Nutzungsart NRW Schlüssel</summary>
	override public string NutzungsartNRWSchlüssel
{
		get{
			// Used when no material is given, and kept for any unlisted key after it is reported.
			_NutzungsartNRWSchlüssel = "13000";

			if(this.lagergut != null)
{
				switch(lagergut.Schlüssel)
{
					case "1000":
						_NutzungsartNRWSchlüssel = "13001";//Baustoffe
						break;
					case "2000":
						_NutzungsartNRWSchlüssel = "13002";//Kohle
						break;
					case "4000":
						_NutzungsartNRWSchlüssel = "13003";//Erde
						break;
					case "5000":
						_NutzungsartNRWSchlüssel = "13004";//Schutt
						break;
					case "6000":
						_NutzungsartNRWSchlüssel = "13005";//Schlacke
						break;
					case "7000":
						_NutzungsartNRWSchlüssel = "13006";//Abraum
						break;
					case "8000":
						_NutzungsartNRWSchlüssel = "13007";//Schrott; Altmaterial
						break;
					case "9999":
						// 9999 maps to the same key as the fallback but is listed so it is not
						// reported as unhandled.
						_NutzungsartNRWSchlüssel = "13000";//Sonstiges
						break;
					default:
						// The report format here has a space and no "!", unlike the other classes.
						NAS_Utility.ReportUnbehandelteNAS_Tags(this.Objektart + " LGT: " + lagergut.Schlüssel);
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
			_NutzungsartSNSchlüssel = "HAL";
			return _NutzungsartSNSchlüssel;
		}
	}

#region XML Schreiben
public override void Write_XML(StringBuilder xml_out)
{
		xml_out.AppendLine("<adv:AX_Halde gml:id=\"" + this.id + "\">");
		base.Write_XML(xml_out);

		if ( this.name!= null ) {
			this.name.Write_XML(xml_out);
		}

		if ( this.lagergut!= null ) {
			this.lagergut.Write_XML(xml_out);
		}

		if ( this.zustand!= null ) {
			this.zustand.Write_XML(xml_out);
		}

		xml_out.AppendLine("</adv:AX_Halde>");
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
			FM_ALKIS_SignaturNummern.FlächenSignaturName = "1403";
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

		if ( Art=="Halde_LGT" ) {
			// Label "Halde" with the material in brackets on a new line, e.g. "Halde\n(Kohle)";
			// 9999 leaves the brackets out.
			PTO_Signatur.Signatur="4140";
			PTO_Signatur.Schriftinhalt="Halde";

			// The cast assumes the LGT entry is a code list value; in this class only lagergut is
			// stored under that short name.
			FM_NAS_SchlüsselWerte TMP =  (FM_NAS_SchlüsselWerte) GetAttributByKurzbezeichnung("LGT");
			if ( TMP != null ) {
				if ( TMP.Schlüssel != "9999" ) {
					PTO_Signatur.Schriftinhalt = PTO_Signatur.Schriftinhalt + "\\n(" + TMP.Beschreibung + ")";
				}
			}
		} else

		if ( Art=="NAM" ) {
			PTO_Signatur.Signatur="4141";
			// The cast assumes the NAM entry is a string attribute, which only the name field
			// provides here.
			FM_NAS_StringAttribut TMP =  (FM_NAS_StringAttribut) GetAttributByKurzbezeichnung("NAM");
			if ( TMP != null ) {
				PTO_Signatur.Schriftinhalt = TMP.Text;
			}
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
   //End Class AX_Halde
   //------------------------
}//end FenteNor Namespace
