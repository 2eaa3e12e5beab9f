/*
 * Represents an other structure, object type 59109, with a function key and an optional name, read
 * from NAS XML and written back. Building from an XmlReader creates the function key object first,
 * and then AnalyseXML fills it and the name by tag name while the base class handles everything
 * else. The function key decides the layer name suffix and the signatures. Write_XML emits the
 * base content followed by the set attributes. A nested NUnit fixture checks that reading a sample
 * element and writing it back gives the same text, except for the namespace declarations on the
 * opening line.
 */
using System;
using System.Text;
using System.Xml;
using NUnit.Framework;
namespace PelroTro.FenteNor
{
//====================================================================
// objektartenbezogene Klasse
//NAS-Name: KS_SonstigesBauwerk
//NAS-Beschreibung: Kommunales Bauwerk für sonstiges Bauwerk
//Stereotype: «Class»
//ObjektartNummer: 59109
//AAA Paketname: KommunaleBauwerkeEinrichtungen
//AAA-XMLSchemaName:BBA06_BBA06_KommunaleBauwerkeEinrichtungen_full22010_10_25_15_07_06.xsd
//--------------------------------------------------------------------
public sealed class KS_SonstigesBauwerk : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
{
	// Attribute
	public KS_Bauwerksfunktion_SonstigesBauwerk bauwerksfunktion{ get; set;}
	/// <summary>
	/// Null until a bezeichnung element is read. Write_XML skips it while null.
	/// </summary>
	public FM_NAS_StringAttribut bezeichnung{ get; set;}

// Konstruktor 1
public KS_SonstigesBauwerk() : this(true){}
// Konstruktor 2
public KS_SonstigesBauwerk(bool Leer) : base(Leer)
{
 // Creates bauwerksfunktion with the four-space unset key, so later code can read Schlüssel
 // without a null check.
 Initialize ();
}
//--------------------------------------------------------------------
//Konstruktor 3
//kreiert aus den strukturierten NAS-Daten im XmlReader xmlR das Objekt
public KS_SonstigesBauwerk(XmlReader xmlR): this(false)
{
	// Runs after this(false), so the function key object already exists when its key is set during
	// reading.
	ReadXmlNodes ("KS_SonstigesBauwerk", xmlR);
}
//--------------------------------------------------------------------
void Initialize ()
{
	bauwerksfunktion = new KS_Bauwerksfunktion_SonstigesBauwerk();
}

/// <summary>
/// Dispatches on the local name, so asdkom:bauwerksfunktion and a bezeichnung element without a
/// prefix are both caught.
/// </summary>
public override void AnalyseXML(XmlReader xmlR)
{
	string TagName =xmlR.LocalName;
	switch (TagName)
		{
	case "bauwerksfunktion": 
		// Reads the text, for example "1100", into the existing key object. The reader then moves
		// past the element.
		bauwerksfunktion.Schlüssel = xmlR.ReadElementContentAsString();
		_AlleAttribute.Add(bauwerksfunktion);
		break; 
	case "bezeichnung": 
		// The name becomes a new string attribute built from the reader with the short code BEZ.
		bezeichnung=new FM_NAS_StringAttribut(xmlR,"BEZ");
		_AlleAttribute.Add(bezeichnung);
		break; 
	default:
		// All other tags, such as position or modellart, are handled by the base class.
		base.AnalyseXML(xmlR);
		break;
		}
}
//--------------------------------------------------------------------
// über abstract überschriebene, objektartenbezogene Eigenschaften/Methoden
//--------------------------------------------------------------------
public override string Objektart { get { return "59109";  }}
/// <summary>
/// No short label for this object type.
/// </summary>
public override string Objekt_Kurzbezeichnung { get { return "";  }}
// Layer-Name für ALKIS-Präsentationsobjekt-Ringe in NWDKOM /TNwStra
public override string LayerRing {get {
	var Layer = base.LayerRing;
	
	// Only the function key can extend the layer name. Key 1100 gives base + "_1100_" + its
	// BeschreibungFürLayername, and the unset key adds nothing.
	if (bauwerksfunktion.Schlüssel != "    ") Layer += "_"+bauwerksfunktion.Schlüssel+"_"+bauwerksfunktion.BeschreibungFürLayername;
	
	return Layer;
}}

// Standardsignaturzuordnung für ALKIS-Präsentationsobjekt-Ringe
public override FM_ALKIS_SignaturNummern PosSignatur{get {
	// Defaults are area KS_3001, line KS_2001 and point KS_1001. The function key may then change
	// one or more of them.
	FM_ALKIS_SignaturNummern PosSignatur = new FM_ALKIS_SignaturNummern();
	FM_NAS_SchlüsselWerte AttributSchlüssel;
	AttributSchlüssel = bauwerksfunktion;
	// Standardsignatur bzgl Position,Linie und Fläche
	PosSignatur.FlächenSignaturName="KS_3001";
	PosSignatur.LinienSignaturName="KS_2001";
	PosSignatur.PunktSignaturName="KS_1001";
	// Stays at the defaults only if bauwerksfunktion was set to null through its setter.
	if (AttributSchlüssel!=null){
	switch(AttributSchlüssel.Schlüssel)
	{		    
		// Balkon and Wetterschutzüberdachung set the area signature to the same value as the
		// default.
		case "1100":    //Balkon
                PosSignatur.FlächenSignaturName = "KS_3001";
				break;
		case "3000":    //einzelner Zaun
				PosSignatur.PunktSignaturName = "KS_2001"; 
			// Only einzelner Zaun sets a line positioning rule and a line symbol.
			PosSignatur.PositionierungsregelLinie = "KS_9998";
			PosSignatur.LinenSymbolName = "KS_1026"; 
				break;
		case "4000":    //Schwengelpumpe
				// Schwengelpumpe is the one key with its own point symbol.
				PosSignatur.PunktSignaturName = "KS_1012"; 
				break;
		case "5000":    //Wetterschutzüberdachung
                PosSignatur.FlächenSignaturName = "KS_3001";
				break;
	} // switch
} 
	// gesetzte Signatur zurückgeben
	return PosSignatur;
}}

/// <summary>
/// Only Schwengelpumpe, key 4000, gets its own point signature for Art "ART". Every other key,
/// including the unset one, gets KS_1001.
/// </summary>
public override PPO_Signatur GetPpoSignatur  (String Art)
{
	// Returned unchanged when Art is not "ART", after the tag is reported.
	PPO_Signatur Signatur = default(PPO_Signatur);
    if(Art=="ART")
    {
        switch(bauwerksfunktion.Schlüssel)
        {
            case"4000": Signatur.Signatur="KS_1012"; break;
            default: Signatur.Signatur="KS_1001"; break;
        }
    }
    else
        NAS_Utility.ReportUnbehandelteNAS_Tags("Präs:PPO "+Objektart+" Art: "+Art.ToString()+"" );
    // For Art "ART" and key 1100 the result carries KS_1001.
    return Signatur;
}

//--------------------------------------------------------------------
// overrides; spezifisch für diese objektartbezogene Klasse
//--------------------------------------------------------------------
public override void  Write_XML(StringBuilder xml_out, string tabs)
{
	// Identifikator und referenzierten Attribute werden näher referenziert
	xml_out.AppendLine("<asdkom:KS_SonstigesBauwerk gml:id=\""+id+"\">");
	// Base content comes first, one tab deeper, followed by the function key and the name in that
	// order.
	base.Write_XML(xml_out,tabs+"\t");
	// jetzt für alle nicht NULL-Attribute den xml-output:
	if (bauwerksfunktion.Schlüssel != "    ") bauwerksfunktion.Write_XML(xml_out,tabs+"\t","asdkom:");
	// Unlike the function key, bezeichnung is written without a namespace prefix. This matches the
	// sample element's bezeichnung tag, which has no prefix.
	if (bezeichnung!=null) bezeichnung.Write_XML(xml_out,tabs+"\t");
	
	// Like the opening line, the closing tag is written without the tabs prefix.
	xml_out.AppendLine("</asdkom:KS_SonstigesBauwerk"+">");
}
//====================================================================
// objektartenbezogene Testklasse
//--------------------------------------------------------------------
[TestFixture] public sealed class KS_SonstigesBauwerkTests
{
	/// <summary>
	/// Built in InitReader from the sample XML.
	/// </summary>
	KS_SonstigesBauwerk _KS_SonstigesBauwerk;
	string Eingabe;
	StringBuilder xml_out;
	string Zeile1_Input,Zeile1_Output;
	
	public void InitReader ()
	{
		// InitReader sets this flag to false before reading.
		NortaZa.XanaDu = false;
		// Only the input line carries the xmlns declarations. The expected output line keeps just
		// gml:id.
		Zeile1_Input = "<asdkom:KS_SonstigesBauwerk xmlns:gml=\"http://www.opengis.net/gml/3.2\" xmlns:xlink=\"http://www.opengis.net/xlink\" xmlns:asdkom=\"http://www.opengis.net/dkom\" gml:id=\"DEBBAL680003HZG6\">\r\n";
		Zeile1_Output = "<asdkom:KS_SonstigesBauwerk gml:id=\"DEBBAL680003HZG6\">\r\n";
		Eingabe = GetEingabe();
		// Parses the opening line plus the body as one complete element.
		_KS_SonstigesBauwerk = new KS_SonstigesBauwerk(FM_AA_XmlBase.CreateReader(Zeile1_Input + Eingabe));
		xml_out=new StringBuilder();
	}
	/// <summary>
	/// Returns the body up to and including the closing tag, in the exact text Write_XML is
	/// expected to produce.
	/// </summary>
	private string GetEingabe()
	{
		string xml_in;
		xml_in =  "\t<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL680003HZG6</gml:identifier>\r\n";
		xml_in += "\t<lebenszeitintervall>\r\n";
		xml_in += "\t\t<AA_Lebenszeitintervall>\r\n";
		xml_in += "\t\t\t<beginnt>2013-11-15T19:04:28Z</beginnt>\r\n";
		xml_in += "\t\t</AA_Lebenszeitintervall>\r\n";
		xml_in += "\t</lebenszeitintervall>\r\n";
		xml_in += "\t<modellart>\r\n";
		xml_in += "\t\t<AA_Modellart>\r\n";
		xml_in += "\t\t\t<sonstigesModell>NWDKOM</sonstigesModell>\r\n";
		xml_in += "\t\t</AA_Modellart>\r\n";
		xml_in += "\t</modellart>\r\n";
		xml_in += "\t<anlass>000000</anlass>\r\n";
		xml_in += "\t<position>\r\n";
		xml_in += "\t\t<gml:Surface gml:id=\"DENW24AL60003iwS_G0\" srsName=\"urn:adv:crs:ETRS89_UTM32\">\r\n";
		xml_in += "\t\t\t<gml:patches>\r\n";
		xml_in += "\t\t\t\t<gml:PolygonPatch interpolation=\"planar\">\r\n";
		xml_in += "\t\t\t\t\t<gml:exterior>\r\n";
		xml_in += "\t\t\t\t\t\t<gml:Ring>\r\n";
		xml_in += "\t\t\t\t\t\t\t<gml:curveMember>\r\n";
		xml_in += "\t\t\t\t\t\t\t\t<gml:Curve gml:id=\"DENW24AL60003iwS_G1\">\r\n";
		xml_in += "\t\t\t\t\t\t\t\t\t<gml:segments>\r\n";
		xml_in += "\t\t\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
		xml_in += "\t\t\t\t\t\t\t\t\t\t\t<gml:posList>320849.863 5676227.767 320848.062 5676231.501</gml:posList>\r\n";
		xml_in += "\t\t\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
		xml_in += "\t\t\t\t\t\t\t\t\t</gml:segments>\r\n";
		xml_in += "\t\t\t\t\t\t\t\t</gml:Curve>\r\n";
		xml_in += "\t\t\t\t\t\t\t</gml:curveMember>\r\n";
		xml_in += "\t\t\t\t\t\t\t<gml:curveMember>\r\n";
		xml_in += "\t\t\t\t\t\t\t\t<gml:Curve gml:id=\"DENW24AL60003iwS_G2\">\r\n";
		xml_in += "\t\t\t\t\t\t\t\t\t<gml:segments>\r\n";
		xml_in += "\t\t\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
		xml_in += "\t\t\t\t\t\t\t\t\t\t\t<gml:posList>320848.062 5676231.501 320848.897 5676231.884</gml:posList>\r\n";
		xml_in += "\t\t\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
		xml_in += "\t\t\t\t\t\t\t\t\t</gml:segments>\r\n";
		xml_in += "\t\t\t\t\t\t\t\t</gml:Curve>\r\n";
		xml_in += "\t\t\t\t\t\t\t</gml:curveMember>\r\n";
		xml_in += "\t\t\t\t\t\t</gml:Ring>\r\n";
		xml_in += "\t\t\t\t\t</gml:exterior>\r\n";
		xml_in += "\t\t\t\t</gml:PolygonPatch>\r\n";
		xml_in += "\t\t\t</gml:patches>\r\n";
		xml_in += "\t\t</gml:Surface>\r\n";
		xml_in += "\t</position>\r\n";
		// Function key 1100, Balkon, is set, so it appears in the output. The following
		// bezeichnung element has no prefix.
		xml_in += "\t<asdkom:bauwerksfunktion>1100</asdkom:bauwerksfunktion>\r\n";
		xml_in += "\t<bezeichnung>Bauwerk</bezeichnung>\r\n";
		xml_in += "</asdkom:KS_SonstigesBauwerk>\r\n";
	return xml_in;
}
	/// <summary>
	/// Writes with an empty tabs string, so the body must match character for character, including
	/// tabs and CRLF line ends.
	/// </summary>
	[Test] public void Reader_WriteXml()
	{	InitReader();
		_KS_SonstigesBauwerk.Write_XML(xml_out,"");
		Assert.AreEqual( Zeile1_Output+Eingabe,xml_out.ToString());
	}
}	//	class KS_SonstigesBauwerkTests
}	//	class KS_SonstigesBauwerk
}	//namespace PelroTro.FenteNor
