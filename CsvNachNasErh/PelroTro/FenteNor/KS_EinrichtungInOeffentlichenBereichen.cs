/*
 * Represents a facility in public areas, object type 59102, read from NAS XML and written back to
 * it. Building from an XmlReader creates the four key attributes first and then reads the element.
 * AnalyseXML fills this class's own attributes by tag name and hands every other tag to the base
 * class. The art key drives both the layer name suffix and the presentation signatures. Write_XML
 * emits the base content followed by each attribute that is set. A nested NUnit fixture reads a
 * sample element and checks that writing it reproduces the input, except for the namespace
 * declarations.
 */
using System;
using System.Text;
using System.Xml;
using NUnit.Framework;
namespace PelroTro.FenteNor
{
 //====================================================================
// objektartenbezogene Klasse
//NAS-Name: KS_EinrichtungInOeffentlichenBereichen
//NAS-Beschreibung: Kommunales Bauwerk für Einrichtung in öffentlichen Bereichen
//Stereotype: «Class»
//ObjektartNummer: 59102
//AAA Paketname: KommunaleBauwerkeEinrichtungen
//AAA-XMLSchemaName:BBA06_BBA06_KommunaleBauwerkeEinrichtungen_full22010_10_25_15_07_06.xsd
//--------------------------------------------------------------------
public sealed class KS_EinrichtungInOeffentlichenBereichen : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
{
	// Attribute
	public KS_Art_EinrichtungInOeffentlichenBereichen art{ get; set;}
	/// <summary>
	/// The four key attributes are never null after construction, because Initialize creates them.
	/// bezeichnung stays null until a bezeichnung element is read.
	/// </summary>
	public KS_Oberflaechenmaterial_KommunaleBauwerkeEinrichtungen oberflaechenmaterial{ get; set;}
	public KS_Material_EinrichtungInOeffentlichenBereichen material{ get; set;}
	public FM_NAS_StringAttribut bezeichnung{ get; set;}
	public KS_Zustand_KommunaleBauwerkeEinrichtungen zustand{ get; set;}

// Konstruktor 1
public KS_EinrichtungInOeffentlichenBereichen() : this(true){}
// Konstruktor 2
public KS_EinrichtungInOeffentlichenBereichen(bool Leer) : base(Leer)
{
 // Creating the key objects here lets LayerRing, Write_XML and AnalyseXML compare and set
 // Schlüssel without a null check. Each object starts at the four-space unset key.
 Initialize ();
}
//--------------------------------------------------------------------
//Konstruktor 3
//kreiert aus den strukturierten NAS-Daten im XmlReader xmlR das Objekt
public KS_EinrichtungInOeffentlichenBereichen(XmlReader xmlR): this(false)
{
	// Initialize has already run through this(false), so the attribute objects that AnalyseXML
	// writes into exist before reading starts.
	ReadXmlNodes ("KS_EinrichtungInOeffentlichenBereichen", xmlR);
}
//--------------------------------------------------------------------
void Initialize ()
{
	art = new KS_Art_EinrichtungInOeffentlichenBereichen();
	oberflaechenmaterial = new KS_Oberflaechenmaterial_KommunaleBauwerkeEinrichtungen();
	material = new KS_Material_EinrichtungInOeffentlichenBereichen();
	zustand = new KS_Zustand_KommunaleBauwerkeEinrichtungen();
}

/// <summary>
/// Switches on LocalName, so the asdkom: prefix in the input does not matter. For example,
/// asdkom:art reaches case "art".
/// </summary>
public override void AnalyseXML(XmlReader xmlR)
{
	string TagName =xmlR.LocalName;
	switch (TagName)
		{
	case "art": 
		// ReadElementContentAsString returns the text, for example "1100", and moves the reader
		// past the end tag. The existing key object is reused and only its key changes.
		art.Schlüssel = xmlR.ReadElementContentAsString();
		// Each attribute read is also recorded in _AlleAttribute, next to the typed property.
		_AlleAttribute.Add(art);
		break; 
	case "oberflaechenmaterial": 
		oberflaechenmaterial.Schlüssel = xmlR.ReadElementContentAsString();
		_AlleAttribute.Add(oberflaechenmaterial);
		break; 
	case "material": 
		material.Schlüssel = xmlR.ReadElementContentAsString();
		_AlleAttribute.Add(material);
		break; 
	case "bezeichnung": 
		// Unlike the key attributes, the name is a new object built from the reader with the short
		// code BEZ.
		bezeichnung=new FM_NAS_StringAttribut(xmlR,"BEZ");
		_AlleAttribute.Add(bezeichnung);
		break; 
	case "zustand": 
		zustand.Schlüssel = xmlR.ReadElementContentAsString();
		_AlleAttribute.Add(zustand);
		break; 
	default:
		// Tags such as identifier, lebenszeitintervall, modellart, anlass and position fall
		// through to the base class.
		base.AnalyseXML(xmlR);
		break;
		}
}
//--------------------------------------------------------------------
// über abstract überschriebene, objektartenbezogene Eigenschaften/Methoden
//--------------------------------------------------------------------
public override string Objektart { get { return "59102";  }}
/// <summary>
/// Empty short label for this object type.
/// </summary>
public override string Objekt_Kurzbezeichnung { get { return "";  }}
// Layer-Name für ALKIS-Präsentationsobjekt-Ringe in NWDKOM /TNwStra
public override string LayerRing {get {
	// Each set key adds "_", its key and its BeschreibungFürLayername to the base layer name. For
	// example, art 1100 alone gives base + "_1100_" + that text. Attributes still at four spaces
	// add nothing.
	var Layer = base.LayerRing;
	
	if (art.Schlüssel != "    ") Layer += "_"+art.Schlüssel+"_"+art.BeschreibungFürLayername;
	if (oberflaechenmaterial.Schlüssel != "    ") Layer += "_"+oberflaechenmaterial.Schlüssel+"_"+oberflaechenmaterial.BeschreibungFürLayername;
	if (material.Schlüssel != "    ") Layer += "_"+material.Schlüssel+"_"+material.BeschreibungFürLayername;
	if (zustand.Schlüssel != "    ") Layer += "_"+zustand.Schlüssel+"_"+zustand.BeschreibungFürLayername;
	
	return Layer;
}}

// Standardsignaturzuordnung für ALKIS-Präsentationsobjekt-Ringe
public override FM_ALKIS_SignaturNummern PosSignatur{get {
	// Starts from the default area, line and point signatures KS_3001, KS_2001 and KS_1001. Only
	// the art key then overrides the point signature.
	FM_ALKIS_SignaturNummern PosSignatur = new FM_ALKIS_SignaturNummern();
	FM_NAS_SchlüsselWerte AttributSchlüssel;
	AttributSchlüssel = art;
	// Standardsignatur bzgl Position,Linie und Fläche
	PosSignatur.FlächenSignaturName="KS_3001";
	PosSignatur.LinienSignaturName="KS_2001";
	PosSignatur.PunktSignaturName="KS_1001";
	// art is null only if the public setter assigned null. In that case the three defaults are
	// returned unchanged.
	if (AttributSchlüssel!=null){
	// Keys without a case, 5000 to 5500 and the unset four spaces, keep the point default KS_1001.
	switch(AttributSchlüssel.Schlüssel)
	{		    
		case "1100":    //Bank
				PosSignatur.PunktSignaturName = "KS_1014"; 
				break;
		case "1200":    //Spielgerät
				PosSignatur.PunktSignaturName = "KS_1002"; 
				break;
		case "1300":    //Fahrradständer
				PosSignatur.PunktSignaturName = "KS_1003"; 
			// Fahrradständer is the only kind that also gets a rule for placing symbols along
			// lines and a line symbol.
			PosSignatur.PositionierungsregelSymboleAnLinien = "KS_9999";
			PosSignatur.LinenSymbolName = "KS_1003"; 
				break;
		case "1400":    //Abfalleimer
				PosSignatur.PunktSignaturName = "KS_1004"; 
				break;
		case "1500":    //Postdepot
				PosSignatur.PunktSignaturName = "KS_1005"; 
				break;
		case "1600":    //Blumenkübel
				PosSignatur.PunktSignaturName = "KS_1006"; 
				break;
		case "1700":    //Tisch
				PosSignatur.PunktSignaturName = "KS_1027"; 
				break;
	} // switch
} 
	// gesetzte Signatur zurückgeben
	return PosSignatur;
}}

/// <summary>
/// Returns a point signature for the presentation attribute name ART. The same key-to-signature
/// pairs are used as in PosSignatur, with KS_1001 as the fallback.
/// </summary>
public override PPO_Signatur GetPpoSignatur  (String Art)
{
	// If Art is not "ART", this default value is returned unchanged after the report below.
	PPO_Signatur Signatur = default(PPO_Signatur);
    if(Art=="ART")
    {
        switch(art.Schlüssel)
        {
            case"1100": Signatur.Signatur="KS_1014"; break;
            case"1200": Signatur.Signatur="KS_1002"; break;
            case"1300": Signatur.Signatur="KS_1003"; break;
            case"1400": Signatur.Signatur="KS_1004"; break;
            case"1500": Signatur.Signatur="KS_1005"; break;
            case"1600": Signatur.Signatur="KS_1006"; break;
            case"1700": Signatur.Signatur="KS_1027"; break;
            default: Signatur.Signatur="KS_1001"; break;
        }
    }
    else
        NAS_Utility.ReportUnbehandelteNAS_Tags("Präs:PPO "+Objektart+" Art: "+Art.ToString()+"" );
    // For Art "ART" with key 1300 this returns a value whose Signatur is KS_1003.
    return Signatur;
}

//--------------------------------------------------------------------
// overrides; spezifisch für diese objektartbezogene Klasse
//--------------------------------------------------------------------
public override void  Write_XML(StringBuilder xml_out, string tabs)
{
	// Identifikator und referenzierten Attribute werden näher referenziert
	xml_out.AppendLine("<asdkom:KS_EinrichtungInOeffentlichenBereichen gml:id=\""+id+"\">");
	// Base content is written one tab deeper, before the own attributes. The output order must
	// match the order the test input expects.
	base.Write_XML(xml_out,tabs+"\t");
	// jetzt für alle nicht NULL-Attribute den xml-output:
	if (art.Schlüssel != "    ") art.Write_XML(xml_out,tabs+"\t","asdkom:");
	if (oberflaechenmaterial.Schlüssel != "    ") oberflaechenmaterial.Write_XML(xml_out,tabs+"\t","asdkom:");
	if (material.Schlüssel != "    ") material.Write_XML(xml_out,tabs+"\t","asdkom:");
	// bezeichnung is written with the asdkom: prefix, which matches the sample input.
	if (bezeichnung!=null) bezeichnung.Write_XML(xml_out,tabs+"\t","asdkom:");
	if (zustand.Schlüssel != "    ") zustand.Write_XML(xml_out,tabs+"\t","asdkom:");
	
	// The opening and closing lines ignore tabs and are written without indentation.
	xml_out.AppendLine("</asdkom:KS_EinrichtungInOeffentlichenBereichen"+">");
}
//====================================================================
// objektartenbezogene Testklasse
//--------------------------------------------------------------------
[TestFixture] public sealed class KS_EinrichtungInOeffentlichenBereichenTests
{
	/// <summary>
	/// Object under test, built by InitReader from the sample XML.
	/// </summary>
	KS_EinrichtungInOeffentlichenBereichen _KS_EinrichtungInOeffentlichenBereichen;
	string Eingabe;
	StringBuilder xml_out;
	string Zeile1_Input,Zeile1_Output;
	
	public void InitReader ()
	{
		// InitReader sets this flag to false before reading.
		NortaZa.XanaDu = false;
		// The input's first line declares the gml, xlink and asdkom namespaces. The expected
		// output line repeats only the gml:id.
		Zeile1_Input = "<asdkom:KS_EinrichtungInOeffentlichenBereichen xmlns:gml=\"http://www.opengis.net/gml/3.2\" xmlns:xlink=\"http://www.opengis.net/xlink\" xmlns:asdkom=\"http://www.opengis.net/dkom\" gml:id=\"DEBBAL680003HZG6\">\r\n";
		Zeile1_Output = "<asdkom:KS_EinrichtungInOeffentlichenBereichen gml:id=\"DEBBAL680003HZG6\">\r\n";
		Eingabe = GetEingabe();
		// The reader gets the opening line plus the body, so the constructor parses one complete
		// element.
		_KS_EinrichtungInOeffentlichenBereichen = new KS_EinrichtungInOeffentlichenBereichen(FM_AA_XmlBase.CreateReader(Zeile1_Input + Eingabe));
		xml_out=new StringBuilder();
	}
	/// <summary>
	/// Builds the element body, including the closing tag, in the exact form Write_XML must
	/// produce. It uses tab indentation and CRLF line ends.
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
		xml_in += "\t<modellart>\r\n";
		xml_in += "\t\t<AA_Modellart>\r\n";
		xml_in += "\t\t\t<sonstigesModell>NWDKOM1</sonstigesModell>\r\n";
		xml_in += "\t\t</AA_Modellart>\r\n";
		xml_in += "\t</modellart>\r\n";
		xml_in += "\t<anlass>000000</anlass>\r\n";
		xml_in += "\t<position>\r\n";
		xml_in += "\t\t<gml:Surface gml:id=\"DENW24AL60003e1K_G0\" srsName=\"urn:adv:crs:ETRS89_UTM32\">\r\n";
		xml_in += "\t\t\t<gml:patches>\r\n";
		xml_in += "\t\t\t\t<gml:PolygonPatch interpolation=\"planar\">\r\n";
		xml_in += "\t\t\t\t\t<gml:exterior>\r\n";
		xml_in += "\t\t\t\t\t\t<gml:Ring>\r\n";
		xml_in += "\t\t\t\t\t\t\t<gml:curveMember>\r\n";
		xml_in += "\t\t\t\t\t\t\t\t<gml:Curve gml:id=\"DENW24AL60003e1K_G1\">\r\n";
		xml_in += "\t\t\t\t\t\t\t\t\t<gml:segments>\r\n";
		xml_in += "\t\t\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
		xml_in += "\t\t\t\t\t\t\t\t\t\t\t<gml:posList>320832.860 5676172.317 320835.193 5676173.425</gml:posList>\r\n";
		xml_in += "\t\t\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
		xml_in += "\t\t\t\t\t\t\t\t\t</gml:segments>\r\n";
		xml_in += "\t\t\t\t\t\t\t\t</gml:Curve>\r\n";
		xml_in += "\t\t\t\t\t\t\t</gml:curveMember>\r\n";
		xml_in += "\t\t\t\t\t\t\t<gml:curveMember>\r\n";
		xml_in += "\t\t\t\t\t\t\t\t<gml:Curve gml:id=\"DENW24AL60003e1K_G2\">\r\n";
		xml_in += "\t\t\t\t\t\t\t\t\t<gml:segments>\r\n";
		xml_in += "\t\t\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
		xml_in += "\t\t\t\t\t\t\t\t\t\t\t<gml:posList>320835.193 5676173.425 320834.757 5676175.527</gml:posList>\r\n";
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
		// Key values here are 1100 for art, 1010 for surface material, 1000 for material and 1100
		// for condition. They appear in the output because none of them is the unset four spaces.
		xml_in += "\t<asdkom:art>1100</asdkom:art>\r\n";
		xml_in += "\t<asdkom:oberflaechenmaterial>1010</asdkom:oberflaechenmaterial>\r\n";
		xml_in += "\t<asdkom:material>1000</asdkom:material>\r\n";
		xml_in += "\t<asdkom:bezeichnung>Einrichtung</asdkom:bezeichnung>\r\n";
		xml_in += "\t<asdkom:zustand>1100</asdkom:zustand>\r\n";
		xml_in += "</asdkom:KS_EinrichtungInOeffentlichenBereichen>\r\n";
	return xml_in;
}
	/// <summary>
	/// Round trip: read the sample, write it with no leading tabs, and expect the output line
	/// followed by the unchanged body.
	/// </summary>
	[Test] public void Reader_WriteXml()
	{	InitReader();
		_KS_EinrichtungInOeffentlichenBereichen.Write_XML(xml_out,"");
		Assert.AreEqual( Zeile1_Output+Eingabe,xml_out.ToString());
	}
}	//	class KS_EinrichtungInOeffentlichenBereichenTests
}	//	class KS_EinrichtungInOeffentlichenBereichen
}	//namespace PelroTro.FenteNor
