/*
 * Two map-object classes read their feature XML, derive layer names and presentation signatures
 * from key attributes, and write the feature back out, each with an NUnit round-trip test nested
 * inside. A reading constructor chains to the non-empty constructor so that Initialize creates the
 * key attributes before AnalyseXML fills their Schlüssel from child elements by local name; other
 * elements go to the base class. The keys then drive LayerRing, PosSignatur and GetPpoSignatur.
 * Write_XML emits base content first and then the class's own attributes in a fixed order, which
 * the tests compare against their input text.
 */
namespace PelroTro.FenteNor {
using System.Xml;
using System.Text;
using System.Windows;
using System.Windows.Controls;

using NUnit.Framework;

  public sealed class KS_EinrichtungImBahnverkehr : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln {
    
    /// <summary>
    /// Created by Initialize on every constructor path, so the code below reads art.Schlüssel
    /// without a null check.
    /// </summary>
    public KS_Art_EinrichtungImBahnverkehr art { get; set; }
    /// <summary>
    /// Stays null until a bezeichnung element is read; Write_XML checks for null before writing it.
    /// </summary>
    public FM_NAS_StringAttribut bezeichnung { get; set; }
    
    #region CONSTRUCT
    /// <summary>
    /// Parameterless construction passes true to the base and then runs Initialize.
    /// </summary>
    public KS_EinrichtungImBahnverkehr() : this( true ) {} 
    public KS_EinrichtungImBahnverkehr( bool Leer ) : base(Leer) {
        Initialize() ;  
    }
    
    /// <summary>
    /// Chains to this(false) first so that art already exists when elements are analysed, because
    /// AnalyseXML only sets its key and never creates it.
    /// </summary>
    public KS_EinrichtungImBahnverkehr( XmlReader xmlR ) : this( false ) {
      this.ReadXmlNodes( "KS_EinrichtungImBahnverkehr" , xmlR ) ;
    }
    
    #endregion
    #region INITIALIZE
    void Initialize() {

      art   = new KS_Art_EinrichtungImBahnverkehr()      ;
    }
    #endregion
    #region XML-READER
    /// <summary>
    /// Dispatches on the local name only, so asdkom:art and an unprefixed art are handled alike;
    /// each recognised attribute is also appended to _AlleAttribute in reading order.
    /// </summary>
    public override void AnalyseXML( XmlReader xmlR ) {
      switch( xmlR.LocalName ) {
        case "art" :
          // The element text becomes the key of the existing object, for example 1100 in the test.
          art.Schlüssel = xmlR.ReadElementContentAsString();
          _AlleAttribute.Add( art );
          break;
        case "bezeichnung":
          bezeichnung = new FM_NAS_StringAttribut( xmlR, "BEZ" ) ;
          _AlleAttribute.Add( bezeichnung );
          break;

        // Elements this class does not own, such as identifier, lebenszeitintervall or position,
        // fall through to the base class.
        default:
          base.AnalyseXML( xmlR );
          break;
      }
    }
    #endregion
    #region ABLEITUNGEN
    
    public override string Objektart            { get { return "59206" ; } }
    public override string Objekt_Kurzbezeichnung   { get { return "" ; } } 
    
    public override string LayerRing {
      get {
        string ret = base.LayerRing ;
     // A key of exactly four spaces adds nothing; otherwise art 1100 gives base.LayerRing +
     // "_1100_" + art.BeschreibungFürLayername.
     if( art.Schlüssel != "    " ) ret += "_" + art.Schlüssel + "_" + art.BeschreibungFürLayername ;       
        return ret ;
      }
    }
    
    /// <summary>
    /// Starts from the area, line and point defaults KS_3001, KS_2001 and KS_1001 and overrides
    /// only for known art keys: 1100 gives point KS_1020, 1200 gives point KS_1021, and any other
    /// key keeps the defaults.
    /// </summary>
    public override FM_ALKIS_SignaturNummern PosSignatur {
      get {
        FM_ALKIS_SignaturNummern  ret = new FM_ALKIS_SignaturNummern() ;
        FM_NAS_SchlüsselWerte     akt = art ;
        ret.FlächenSignaturName   = "KS_3001" ;
        ret.LinienSignaturName    = "KS_2001" ;
        ret.PunktSignaturName     = "KS_1001" ;
        if( akt != null ) {
        switch( akt.Schlüssel ) {
          // The line signature set here equals the default, so in effect only the point signature
          // changes.
          case "1100" : ret.PunktSignaturName = "KS_1020" ; ret.LinienSignaturName = "KS_2001" ;  break ; 
          case "1200" : ret.PunktSignaturName = "KS_1021" ; break ; 

        }
        }
        return ret ;
      }
    }
    
    /// <summary>
    /// Only the presentation kind ART is handled, mapping art keys as PosSignatur maps point
    /// signatures; any other kind is reported through NAS_Utility and the returned PPO_Signatur
    /// keeps the Signatur its constructor gave it.
    /// </summary>
    public override PPO_Signatur GetPpoSignatur( string Art) {
      PPO_Signatur ret = new PPO_Signatur() ;
      switch( Art ) {
        case "ART":          
          switch ( art.Schlüssel ) {
            case "1100" :   ret.Signatur = "KS_1020" ;  break ;
            case "1200" :   ret.Signatur = "KS_1021" ;  break ;
            default :       ret.Signatur = "KS_1001" ;  break ;
          }
        break ;
        default :
          NAS_Utility.ReportUnbehandelteNAS_Tags( "Präs:PPO " + Objektart + " Art: " + Art.ToString() ) ;
          break ;
      }
      return ret ;
    }
    #endregion
    #region XML-WRITE
    /// <summary>
    /// Writes the opening tag with only gml:id and none of the input's namespace declarations, then
    /// the base content one tab deeper, then art and bezeichnung with the asdkom: prefix; the
    /// round-trip test depends on this element order.
    /// </summary>
    public override void Write_XML(StringBuilder xml_out, string tabs) {
      xml_out.AppendLine( "<asdkom:KS_EinrichtungImBahnverkehr gml:id=\"" + id + "\">") ;
      base.Write_XML(xml_out, tabs + "\t") ;
      // A four-space key counts as unset and produces no element, the same rule LayerRing uses.
      if( art.Schlüssel != "    " ) art.Write_XML( xml_out, tabs + "\t" , "asdkom:" ) ;
      if( bezeichnung != null ) bezeichnung.Write_XML( xml_out, tabs + "\t" , "asdkom:" ) ;
      xml_out.AppendLine("</asdkom:KS_EinrichtungImBahnverkehr>") ;
    }
    #endregion
    #region MODULE-TESTS
    
    
    /// <summary>
    /// Round-trip test: it reads a complete feature and expects Write_XML to reproduce the child
    /// elements character for character.
    /// </summary>
    [TestFixture]
    public sealed class KS_EinrichtungImBahnverkehrTests {
      private KS_EinrichtungImBahnverkehr _KS_EinrichtungImBahnverkehr  ;
      string              Eingabe ;
      StringBuilder       xml_out ;
      string              Zeile1_Input ;
      string              Zeile1_Output ;
      
      public void InitReader() {
        // The static flag is set before parsing, so each run starts from the same value regardless
        // of earlier tests.
        NortaZa.XanaDu = false ;
        Zeile1_Input  = "<asdkom:KS_EinrichtungImBahnverkehr xmlns:gml=\"http://www.opengis.net/gml/3.2\" xmlns:xlink=\"http://www.opengis.net/xlink\" xmlns:asdkom=\"http://www.opengis.net/dkom\" gml:id=\"DEBBAL680003HZG6\">\r\n" ;
        // The expected first line keeps the id but drops the xmlns declarations, because Write_XML
        // writes only gml:id.
        Zeile1_Output = "<asdkom:KS_EinrichtungImBahnverkehr gml:id=\"DEBBAL680003HZG6\">\r\n" ;
        // The same body text is both parsed and used as the expected output.
        Eingabe = GetEingabe() ;
        _KS_EinrichtungImBahnverkehr    = new KS_EinrichtungImBahnverkehr( FM_AA_XmlBase.CreateReader( Zeile1_Input  + Eingabe ) );
        xml_out = new StringBuilder() ;
      }
      
      /// <summary>
      /// Builds the children in the order Write_XML produces them, with tab indentation and CRLF
      /// endings; the art key 1100 would select KS_1020, but this test checks only the XML.
      /// </summary>
      string GetEingabe() {
        string ret = "\t<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL680003HZG6</gml:identifier>\r\n" ;
        ret += "\t<lebenszeitintervall>\r\n" ;
        ret += "\t\t<AA_Lebenszeitintervall>\r\n" ;
        ret += "\t\t\t<beginnt>2013-11-15T19:04:28Z</beginnt>\r\n" ;
        ret += "\t\t</AA_Lebenszeitintervall>\r\n" ;
        ret += "\t</lebenszeitintervall>\r\n" ;
        ret += "\t<modellart>\r\n" ;
        ret += "\t\t<AA_Modellart>\r\n" ;
        ret += "\t\t\t<sonstigesModell>NWDKOM</sonstigesModell>\r\n" ;
        ret += "\t\t</AA_Modellart>\r\n" ;
        ret += "\t</modellart>\r\n" ;
        ret += "\t<anlass>000000</anlass>\r\n" ;
        ret += "\t<position>\r\n" ;
        ret += "\t\t<gml:Point gml:id=\"DENW24AL60003fuV_G0\" srsName=\"urn:adv:crs:ETRS89_UTM32\">\r\n" ;
        ret += "\t\t\t<gml:pos>320867.195 5675982.021</gml:pos>\r\n" ;
        ret += "\t\t</gml:Point>\r\n" ;
        ret += "\t</position>\r\n" ;
        ret += "\t<asdkom:art>1100</asdkom:art>\r\n" ;
        ret += "\t<asdkom:bezeichnung>Bahnverkehr</asdkom:bezeichnung>\r\n" ;
        ret += "</asdkom:KS_EinrichtungImBahnverkehr>\r\n" ;
        return ret ;
      }
      #region TEST

      [Test]
      public void Reader_WriteXml() {
        InitReader() ;
        _KS_EinrichtungImBahnverkehr.Write_XML( xml_out, "" );
        // Passes only if every child, including the prefixed asdkom:art and asdkom:bezeichnung,
        // comes back unchanged after the outer first line.
        Assert.AreEqual( Zeile1_Output + Eingabe, xml_out.ToString() );
      
      }

      #endregion
        
    }
    
    #endregion
  }
  
  
  /// <summary>
  /// Same scheme as KS_EinrichtungImBahnverkehr, but with two key attributes, bauwerksfunktion and
  /// zustand, plus an optional bezeichnung.
  /// </summary>
  public sealed class KS_BauwerkImGewaesserbereich : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln {
    
    /// <summary>
    /// Both key attributes are created in Initialize, so every constructor path leaves them
    /// non-null for AnalyseXML, LayerRing and Write_XML.
    /// </summary>
    public KS_Bauwerksfunktion_BauwerkImGewaesserbereich bauwerksfunktion       { get; set; }
    public FM_NAS_StringAttribut bezeichnung  { get; set; }
    public KS_Zustand_BauwerkImGewaesserbereich zustand { get; set; }
    
    #region CONSTRUCT
    public KS_BauwerkImGewaesserbereich() : this( true ) {} 
    public KS_BauwerkImGewaesserbereich( bool Leer ) : base(Leer) {
        Initialize() ;  
    }
    
    /// <summary>
    /// Chains to this(false) so that Initialize has created both key objects before their keys are
    /// read.
    /// </summary>
    public KS_BauwerkImGewaesserbereich( XmlReader xmlR ) : this( false ) {
      this.ReadXmlNodes( "KS_BauwerkImGewaesserbereich" , xmlR ) ;
    }
    
    #endregion
    #region INITIALIZE
    void Initialize() {

      bauwerksfunktion = new KS_Bauwerksfunktion_BauwerkImGewaesserbereich()    ;
      zustand = new KS_Zustand_BauwerkImGewaesserbereich()      ;
    }
    #endregion
    #region XML-READER
    /// <summary>
    /// Each of the three known elements is recorded in _AlleAttribute, and all others go to the
    /// base class.
    /// </summary>
    public override void AnalyseXML( XmlReader xmlR ) {
      switch( xmlR.LocalName ) {
        case "bauwerksfunktion" :
          bauwerksfunktion.Schlüssel = xmlR.ReadElementContentAsString();
          _AlleAttribute.Add( bauwerksfunktion );
          break;
        case "bezeichnung":
          bezeichnung = new FM_NAS_StringAttribut( xmlR, "BEZ" ) ;
          _AlleAttribute.Add( bezeichnung );
          break;
        case "zustand":
          zustand.Schlüssel = xmlR.ReadElementContentAsString();
          _AlleAttribute.Add( zustand );
          break;

        default:
          base.AnalyseXML( xmlR );
          break;
      }
    }
    #endregion
    #region ABLEITUNGEN
    
    public override string Objektart            { get { return "59207" ; } }
    public override string Objekt_Kurzbezeichnung   { get { return "" ; } } 
    
    /// <summary>
    /// Adds one suffix per set key, bauwerksfunktion first; for example, keys 2200 and 4100 give
    /// base.LayerRing + "_2200_" + its description + "_4100_" + its description.
    /// </summary>
    public override string LayerRing {
      get {
        string ret = base.LayerRing ;
     if( bauwerksfunktion.Schlüssel != "    " ) ret += "_" + bauwerksfunktion.Schlüssel + "_" + bauwerksfunktion.BeschreibungFürLayername ;       
     if( zustand.Schlüssel != "    " ) ret += "_" + zustand.Schlüssel + "_" + zustand.BeschreibungFürLayername ;       
        return ret ;
      }
    }
    
    /// <summary>
    /// Only bauwerksfunktion picks signatures: 1100 changes the line signature to KS_2002, 1200
    /// changes the point signature to KS_1022, and zustand has no effect here.
    /// </summary>
    public override FM_ALKIS_SignaturNummern PosSignatur {
      get {
        FM_ALKIS_SignaturNummern  ret = new FM_ALKIS_SignaturNummern() ;
        FM_NAS_SchlüsselWerte     akt = bauwerksfunktion ;
        ret.FlächenSignaturName   = "KS_3001" ;
        ret.LinienSignaturName    = "KS_2001" ;
        ret.PunktSignaturName     = "KS_1001" ;
        if( akt != null ) {
        switch( akt.Schlüssel ) {
          case "1100" : ret.LinienSignaturName = "KS_2002" ; break ; 
          case "1200" : ret.PunktSignaturName = "KS_1022" ; ret.LinienSignaturName = "KS_2001" ;   break ; 

        }
        }
        return ret ;
      }
    }
    
    /// <summary>
    /// Only key 1200 gets its own signature, KS_1022; key 1100 falls to KS_1001 here because its
    /// case in PosSignatur changes only the line signature.
    /// </summary>
    public override PPO_Signatur GetPpoSignatur( string Art) {
      PPO_Signatur ret = new PPO_Signatur() ;
      switch( Art ) {
        case "ART":          
          switch ( bauwerksfunktion.Schlüssel ) {
            case "1200" :   ret.Signatur = "KS_1022" ;  break ;
            default :       ret.Signatur = "KS_1001" ;  break ;
          }
        break ;
        default :
          NAS_Utility.ReportUnbehandelteNAS_Tags( "Präs:PPO " + Objektart + " Art: " + Art.ToString() ) ;
          break ;
      }
      return ret ;
    }
    #endregion
    #region XML-WRITE
    /// <summary>
    /// bezeichnung is written without the asdkom: prefix argument, which matches the unprefixed
    /// bezeichnung in this class's test input; the two keys still carry the prefix.
    /// </summary>
    public override void Write_XML(StringBuilder xml_out, string tabs) {
      xml_out.AppendLine( "<asdkom:KS_BauwerkImGewaesserbereich gml:id=\"" + id + "\">") ;
      base.Write_XML(xml_out, tabs + "\t") ;
      if( bauwerksfunktion.Schlüssel != "    " ) bauwerksfunktion.Write_XML( xml_out, tabs + "\t" , "asdkom:" ) ;
      if( bezeichnung != null ) bezeichnung.Write_XML( xml_out, tabs + "\t" ) ;
      if( zustand.Schlüssel != "    " ) zustand.Write_XML( xml_out, tabs + "\t" , "asdkom:" ) ;
      xml_out.AppendLine("</asdkom:KS_BauwerkImGewaesserbereich>") ;
    }
    #endregion
    #region MODULE-TESTS
    
    
    /// <summary>
    /// Same round-trip check; keys 2200 and 4100 match none of the signature cases, so they only
    /// exercise reading and writing.
    /// </summary>
    [TestFixture]
    public sealed class KS_BauwerkImGewaesserbereichTests {
      private KS_BauwerkImGewaesserbereich _KS_BauwerkImGewaesserbereich  ;
      string              Eingabe ;
      StringBuilder       xml_out ;
      string              Zeile1_Input ;
      string              Zeile1_Output ;
      
      public void InitReader() {
        NortaZa.XanaDu = false ;
        Zeile1_Input  = "<asdkom:KS_BauwerkImGewaesserbereich xmlns:gml=\"http://www.opengis.net/gml/3.2\" xmlns:xlink=\"http://www.opengis.net/xlink\" xmlns:asdkom=\"http://www.opengis.net/dkom\" gml:id=\"DEBBAL680003HZG6\">\r\n" ;
        Zeile1_Output = "<asdkom:KS_BauwerkImGewaesserbereich gml:id=\"DEBBAL680003HZG6\">\r\n" ;
        Eingabe = GetEingabe() ;
        _KS_BauwerkImGewaesserbereich    = new KS_BauwerkImGewaesserbereich( FM_AA_XmlBase.CreateReader( Zeile1_Input  + Eingabe ) );
        xml_out = new StringBuilder() ;
      }
      
      string GetEingabe() {
        string ret = "\t<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL680003HZG6</gml:identifier>\r\n" ;
        ret += "\t<lebenszeitintervall>\r\n" ;
        ret += "\t\t<AA_Lebenszeitintervall>\r\n" ;
        ret += "\t\t\t<beginnt>2013-11-15T19:04:28Z</beginnt>\r\n" ;
        ret += "\t\t</AA_Lebenszeitintervall>\r\n" ;
        ret += "\t</lebenszeitintervall>\r\n" ;
        ret += "\t<modellart>\r\n" ;
        ret += "\t\t<AA_Modellart>\r\n" ;
        ret += "\t\t\t<sonstigesModell>NWDKOM</sonstigesModell>\r\n" ;
        ret += "\t\t</AA_Modellart>\r\n" ;
        ret += "\t</modellart>\r\n" ;
        ret += "\t<anlass>000000</anlass>\r\n" ;
        ret += "\t<position>\r\n" ;
        ret += "\t\t<gml:Point gml:id=\"DENW24AL60003fuV_G0\" srsName=\"urn:adv:crs:ETRS89_UTM32\">\r\n" ;
        ret += "\t\t\t<gml:pos>320867.195 5675982.021</gml:pos>\r\n" ;
        ret += "\t\t</gml:Point>\r\n" ;
        ret += "\t</position>\r\n" ;
        ret += "\t<asdkom:bauwerksfunktion>2200</asdkom:bauwerksfunktion>\r\n" ;
        // This element is unprefixed here, unlike in the first test, because Write_XML writes this
        // attribute without asdkom:.
        ret += "\t<bezeichnung>Bauwerk</bezeichnung>\r\n" ;
        ret += "\t<asdkom:zustand>4100</asdkom:zustand>\r\n" ;
        ret += "</asdkom:KS_BauwerkImGewaesserbereich>\r\n" ;
        return ret ;
      }
      #region TEST

      [Test]
      public void Reader_WriteXml() {
        InitReader() ;
        _KS_BauwerkImGewaesserbereich.Write_XML( xml_out, "" );
        Assert.AreEqual( Zeile1_Output + Eingabe, xml_out.ToString() );
      
      }

      #endregion
        
    }
    
    #endregion
  }
}
