using System;
using System.Xml;
using System.Text;

namespace PelroTro.FenteNor 
{
// ------------------------ 

  /// <summary>
  /// Tatsächliche Nutzung<br></br>
  /// DLM / DTI: Topographische Objekt-Klassen (TOBJ)<br></br>
  /// NAS-Name: AX_TatsaechlicheNutzung<br></br>
  /// <ul type="disc"><li><b>Beschreibung:</b> Soweit auf der Erdoberfläche in der Örtlichkeit identifizierbar und die Angaben in anderen Fachschalen nicht als für die Definition des mit der Tatsächlichen Nutzung beschriebenen Raumes unmittelbar von Bedeutung angesehen werden, haben die Angaben in der Fachschale Tatsächliche Nutzung grundsätzlich Vorrang vor den Angaben in anderen Fachschalen (vgl. Anhang, Abschnitt A4.5). Hierdurch werden die Fachbedeutungen der Tatsächlichen Nutzung (z.B bezüglich der Charakterisierung von Siedlung, Verkehr, Geländeform, Vegetation etc.) nicht berührt.</li></ul>
  /// Stereotypen:<ul><li>FeatureType</li></ul><br></br>
  /// </summary>
  public abstract class AX_TatsaechlicheNutzung : AX_FM_BasisGeometrieobjekt
  {
    // --------------------
    // Konstruktoren
    // --------------------
    
    /// <summary>
    /// Initialisiert eine neue Instanz (ohne Eigenschaften)
    /// </summary>
    public AX_TatsaechlicheNutzung() : base(true) 
    {
      // The parameterless constructor passes true to the base, so no attribute types are created
      // up front; both constructors then bind the two relation fields.
      Initialize();
    }
    
    /// <summary>
    /// Initialisiert eine neue Instanz
    /// </summary>
    /// <param name="Leer">Leer=false erzeugt alle Attributtypen ohne Inhalt, Leer=true erzeugt keine Attributtypen</param>
    public AX_TatsaechlicheNutzung(bool Leer) : base(Leer) 
    {
      Initialize();
    }
    
    /// <summary>
    /// Initialisiert das Objekt
    /// </summary>
    private void Initialize()
    {
      // These relation objects must exist before parsing, because AnalyseXML and Write_XML call
      // into hatDirektOben without a null check.
      hatDirektOben = this.GetFM_NAS_Relation("hatDirektOben");
      möglichesFlurstück = this.GetFM_NAS_Relation("möglichesFlurstück");
    }
    
    // --------------------
    // Attributtypen, Attribute = Daten, Relationen = Referenzen
    // --------------------
  
    /// <summary>
    /// DLU
    /// </summary>
    public FM_NAS_DatumAttribut datumDerLetztenUeberpruefung = null;
  
    /// <summary>
    /// DAQ
    /// </summary>
    public AX_DQMitDatenerhebung qualitaetsangaben = null;
  
    /// <summary>
    /// Bauwerk oder andere Anlage
    /// </summary>
    public IFM_NAS_Relation hatDirektOben;
  
    /// <summary>
    /// Mögliches Flurstück
    /// </summary>
    public IFM_NAS_Relation möglichesFlurstück;

    // --------------------
    // Konstruktor mit XML-Informationen
    // --------------------

    /// <summary>
    /// Analysiert die GML-Knoten 
    /// </summary>
    public override void AnalyseXML(XmlNode xmlNN)
    {
      // Only the three tags handled here are consumed at this level; every other element falls
      // through to the base class, so subclasses must call this method for tags they don't handle.
      String s = xmlNN.LocalName; 
      if (s == "datumDerLetztenUeberpruefung") 
      {
        // The date attribute is also added to _AlleAttribute, while qualitaetsangaben is not, so
        // only the date appears in the generic attribute list.
        this.datumDerLetztenUeberpruefung = new FM_NAS_DatumAttribut(xmlNN,"DLU");
        this._AlleAttribute.Add(this.datumDerLetztenUeberpruefung);
      }
      else if (s == "qualitaetsangaben") 
      {
        this.qualitaetsangaben = new AX_DQMitDatenerhebung(xmlNN,"DAQ");
      }
      else if (s == "hatDirektOben") 
      {
        // möglichesFlurstück is bound in Initialize but has no branch here, so a
        // "möglichesFlurstück" element goes to the base parser.
        this.hatDirektOben.Read_NAS_Relations(xmlNN);
      }
      else base.AnalyseXML(xmlNN);
    }  

    /// <summary>
    /// Lies XML 
    /// </summary>
    public override void AnalyseXML(XmlReader xmlR)
    {
      // The XmlReader overload must stay in step with the XmlNode overload above; both recognise
      // the same three tags and use the same short codes DLU and DAQ.
      switch(xmlR.LocalName) 
      {
        case "datumDerLetztenUeberpruefung": 
          this.datumDerLetztenUeberpruefung = new FM_NAS_DatumAttribut(xmlR,"DLU");
          this._AlleAttribute.Add(this.datumDerLetztenUeberpruefung);
          break;
        case "qualitaetsangaben": 
          this.qualitaetsangaben = new AX_DQMitDatenerhebung(xmlR,"DAQ");
          break;
        case "hatDirektOben": 
          this.hatDirektOben.Read_NAS_Relations(xmlR);
          break;
        default: 
          base.AnalyseXML(xmlR);
          break;
      }
    }  

    #region Eigenschaften 

    /// <summary>
    /// Objektartenname
    /// </summary>
    public override String Objektart{get{return "40001";}}
    
    /// <summary>
    /// Objektkurzbezeichnung
    /// </summary>
    public override String Objekt_Kurzbezeichnung{get{return "";}}

    /// <summary>
    /// Zur Darstellung erforderliche Präsentationsobjekte (x,y-Position) erzeugen
    /// </summary>
    public override void ErzeugeFehlendePräsentationsobjekte()
    {
      // Any exception from the geometry search or from creating the label point is caught and
      // reported with the object id, so one bad area does not stop the other objects from getting
      // labels.
      try 
      {
        if (this.Position != null)
        {
          SimplePoint SP;
          // A single Surface wins over a MultiSurface; the MultiSurface is only looked at when
          // Surface is null.
          if (Position.Surface != null)
          { 
            SP = Position.Surface.FindPunktInPolygon();
            this.ErzeugePto(SP);  
          } 
          else if (Position.MultiSurface != null) 
          {
            if (Position.MultiSurface.surfaceMember != null)
            {
              // More than one member is reported but still handled: the loop below creates one
              // label point per non-null member, so two members give two PTOs.
              if (Position.MultiSurface.surfaceMember.Count > 1)
              {
                NAS_Utility.ReportUnbehandelteNAS_Tags("PELROTRO.FENTENOR.AX_TATSAECHLICHENUTZUNG.ERZEUGEFEHLENDEPRÄSENTATIONSOBJEKTE "+this.id+" Mehr als ein surfaceMember");  
              }
              if (Position.MultiSurface.surfaceMember.Count > 0)
              {
                foreach (gml_Surface S in Position.MultiSurface.surfaceMember)
                {
                  // Null members are skipped silently, while an empty or null member list is
                  // reported.
                  if (S != null)
                  {
                    SP = S.FindPunktInPolygon();
                    this.ErzeugePto(SP);  
                  }
                } // foreach
              }
              else NAS_Utility.ReportUnbehandelteNAS_Tags("PELROTRO.FENTENOR.AX_TATSAECHLICHENUTZUNG.ERZEUGEFEHLENDEPRÄSENTATIONSOBJEKTE "+this.id+" Keine surfaceMember (Count=0)");  
            }
            else NAS_Utility.ReportUnbehandelteNAS_Tags("PELROTRO.FENTENOR.AX_TATSAECHLICHENUTZUNG.ERZEUGEFEHLENDEPRÄSENTATIONSOBJEKTE "+this.id+" Keine surfaceMember (==NULL)");  
          }
          else NAS_Utility.ReportUnbehandelteNAS_Tags("PELROTRO.FENTENOR.AX_TATSAECHLICHENUTZUNG.ERZEUGEFEHLENDEPRÄSENTATIONSOBJEKTE "+this.id+" kein Surface und  kein MultiSurface");  
        }
        else  NAS_Utility.ReportUnbehandelteNAS_Tags("PELROTRO.FENTENOR.AX_TATSAECHLICHENUTZUNG.ERZEUGEFEHLENDEPRÄSENTATIONSOBJEKTE "+this.id+" keine Position");  
      }
      catch (Exception E)
      {
        NAS_Utility.ReportUnbehandelteNAS_Tags("PELROTRO.FENTENOR.AX_TATSAECHLICHENUTZUNG.ERZEUGEFEHLENDEPRÄSENTATIONSOBJEKTE "+this.id+" \r\n"+E.ToString());  
      }
    }

    /// <summary>
    /// Creates one "NUTZA" label point at the given position, linked back to this object by id,
    /// with signature 4071 and the land-use description as its text. Point must not be null.
    /// </summary>
    private void ErzeugePto(SimplePoint Point)
    {
      IAP_PTO NEU_PTO = new AP_PTOExtra();
      NEU_PTO.art="NUTZA";
      NEU_PTO.SetzeRechtsHoch(Point.Rechts,Point.Hoch);
      NEU_PTO.dientZurDarstellungVon.Add(this.id,this);
      // BeschreibungNutzungsart falls back to LayerRing unless a subclass overrides it, so the
      // label text can be a layer name.
      NEU_PTO.schriftinhalt=this.BeschreibungNutzungsart;
      NEU_PTO.signaturnummer = "4071";
      this.RegisterAP_PTO(NEU_PTO);
    }

    /// <summary>
    /// Beschreibung NutzungsartNRW oder SN (MUSS ÜBERSCHRIEBEN WERDEN)
    /// </summary>
    public virtual String BeschreibungNutzungsart {get{return this.LayerRing;}}

    /// <summary>
    /// Beschreibung NutzungsartNRW oder SN (MUSS ÜBERSCHRIEBEN WERDEN)
    /// </summary>
    public virtual String NutzungsartAllgemein {get{return "";}}

    /// <summary>
    /// Beschreibung Zusätzlicher Informationen (KANN ÜBERSCHRIEBEN WERDEN)
    /// </summary>
    public virtual String NutzungsartZusatz {get{return null;}}

    /// <summary>
    /// NutzungsartNRW Schlüssel 
    /// </summary>
    protected String _NutzungsartNRWSchlüssel;

    /// <summary>
    /// NutzungsartNRW Beschreibung
    /// </summary>
    protected String _NutzungsartNRWBeschreibung;

    /// <summary>
    /// NutzungsartNRW Schlüssel 
    /// </summary>
    public virtual String NutzungsartNRWSchlüssel  
    {
      // The base key getter also resets the shared description field to "", so reading the key and
      // then the description gives "" for both.
      get 
      {
        // The key getters and NutzungsartNRWBeschreibung share this field. In AX_Bahnverkehr the
        // key getter overwrites it, so what the description returns depends on whether the key was
        // read first.
        _NutzungsartNRWBeschreibung = "";
        return "";
      }
    }

    /// <summary>
    /// NutzungsartNRW Beschreibung
    /// </summary>
    public virtual String NutzungsartNRWBeschreibung  
    {
      get 
      {
        return _NutzungsartNRWBeschreibung;
      }
    }


    /// <summary>
    /// NutzungsartSN Schlüssel 
    /// </summary>
    protected String _NutzungsartSNSchlüssel;

    /// <summary>
    /// NutzungsartSN Schlüssel 
    /// </summary>
    public virtual String NutzungsartSNSchlüssel  
    {
      get 
      {
        // This resets the NRW description, not an SN field, so reading the SN key clears a
        // description left by an earlier NRW key read.
        _NutzungsartNRWBeschreibung = "";
        return "";
      }
    }
    #endregion 

    /// <summary>
    /// Write_XML
    /// </summary>
    public override void Write_XML(StringBuilder xml_out,String tabs)
    {
      // Attribute order in the output follows the base attributes, then DLU, then DAQ, then the
      // hatDirektOben relation; optional attributes are written only when present.
      base.Write_XML(xml_out,tabs);
      if (this.datumDerLetztenUeberpruefung != null) {datumDerLetztenUeberpruefung.Write_XML(xml_out,tabs+"\t");}
      if (this.qualitaetsangaben != null) {qualitaetsangaben.Write_XML(xml_out,tabs+"\t");}
      // The relation is always written, with no null check; Initialize sets it during
      // construction.
      this.hatDirektOben.Write_XML(xml_out,tabs+"\t");
    }
  }


  /// <summary>
  /// Tatsächliche Nutzung mit Präsentationsregeln<br></br>
  /// </summary>
  public class AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln : AX_TatsaechlicheNutzung
  {
    /// <summary>
    /// Initialisiert eine neue Instanz
    /// </summary>
    public AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln() : this(true) 
    {
    }
    
    /// <summary>
    /// Initialisiert eine neue Instanz
    /// </summary>
    /// <param name="Leer">Leer=false erzeugt alle Attributtypen ohne Inhalt, Leer=true erzeugt keine Attributtypen</param>
    public AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln(bool Leer) : base(Leer) 
    {
    }

    #region Eigenschaften 

    /// <summary>
    /// Es gibt mehr als nur eine PosSignatur
    /// </summary>
    public override bool IsPosSignatur{get{return true;}}

    /// <summary>
    /// Es gibt mehr als nur eine PpoSignatur
    /// </summary>
    public override bool IsPpoSignatur{get{return true;}}

    /// <summary>
    /// Es gibt mehr als nur eine PtoSignatur
    /// </summary>
    public override bool IsPtoSignatur{get{return true;}}

    /// <summary>
    /// ptoSignaturnummer zurückgeben (String); Wegen Überladung zu nutzen, aber MUSS überschrieben werden
    /// </summary>
    /// <param name="Art">Art der Schriftzeichnummer (wird im Objekt im ptoSignaturart gespeichert)</param>
    /// <returns>PTO_Signatur</returns>
    public override PTO_Signatur GetPtoSignatur(String Art)
    {
      // Art values other than "FreierText" and "TNA" give a PTO_Signatur with no Signatur set.
      // AX_Bahnverkehr relies on this for its fallback.
      PTO_Signatur P;
      P = new PTO_Signatur();
      if (Art == "FreierText")
      {
        P.Signatur = "4070";
      }
      else if (Art == "TNA")
      {
        P.Signatur = "7900";
      }
      return P;
    }

    #endregion 
  }


/// <summary>
/// Sonstiges <br></br>
/// <ul type="disc"><li>NAS Name: AX_Bahnverkehr</li></ul>
/// <ul type="disc"><li>Kurzdefinition: Nutzungsart 'Bahnverkehr'.</li></ul>
/// <ul type="disc"><li>Attributarten: funktion, bahnkategorie, bezeichnung, nummerDerBahnstrecke, zweitname, zustand</li></ul>
/// </summary>
  public sealed class AX_Bahnverkehr : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln 
  {
    // -------------
    // Konstruktoren
    // -------------

    /// <summary>
    /// Initialisiert eine neue Instanz (ohne Eigenschaften)
    /// </summary>
    public AX_Bahnverkehr() : this(true) {}

    /// <summary>
    /// Initialisiert eine neue Instanz
    /// </summary>
    /// <param name="Leer">true: Felder werden nicht angelegt</param>
    public AX_Bahnverkehr(bool Leer) : base(Leer) 
    {
    }

    /// <summary>
    /// Initialisiert und liest einen XmlNode
    /// </summary>
    public AX_Bahnverkehr(System.Xml.XmlNode xmlN) : this(false) { base.ReadXmlNodes(this.GetType().Name,xmlN);}

    // -------------
    // Attributtypen, Attribute = Daten, Relationen = Referenzen
    // -------------

    /// <summary>
    /// FKT
    /// </summary>
    public AX_Funktion_Bahnverkehr funktion;
    /// <summary>
    /// BKT
    /// </summary>
    public AX_Bahnkategorie bahnkategorie;
    /// <summary>
    /// BEZ
    /// </summary>
    public AX_Lagebezeichnung bezeichnung;
    /// <summary>
    /// NRB
    /// </summary>
    public FM_NAS_StringAttribut nummerDerBahnstrecke;
    /// <summary>
    /// ZNM
    /// </summary>
    public FM_NAS_StringAttribut zweitname;
    /// <summary>
    /// ZUS
    /// </summary>
    public AX_Zustand_Bahnverkehr zustand;
    /// <summary>
    /// Analysiert die GML-Knoten 
    /// </summary>
    public override void AnalyseXML(XmlNode xmlNN)
    {
      // Each recognised attribute replaces the field and is also appended to _AlleAttribute. If
      // the same tag appears twice, the field keeps the last value while the list keeps both.
      switch (xmlNN.LocalName) 
      {
        case "funktion": this.funktion =  new AX_Funktion_Bahnverkehr(xmlNN,"FKT"); 
          this._AlleAttribute.Add(this.funktion);
        break;
        case "bahnkategorie": this.bahnkategorie =  new AX_Bahnkategorie(xmlNN,"BKT"); 
          this._AlleAttribute.Add(this.bahnkategorie);
        break;
        case "bezeichnung": this.bezeichnung =  new AX_Lagebezeichnung(xmlNN,"BEZ"); 
          this._AlleAttribute.Add(this.bezeichnung);
        break;
        case "nummerDerBahnstrecke": this.nummerDerBahnstrecke = new FM_NAS_StringAttribut(xmlNN,"NRB"); 
          this._AlleAttribute.Add(this.nummerDerBahnstrecke);
        break;
        case "zweitname": this.zweitname = new FM_NAS_StringAttribut(xmlNN,"ZNM"); 
          this._AlleAttribute.Add(this.zweitname);
        break;
        case "zustand": this.zustand =  new AX_Zustand_Bahnverkehr(xmlNN,"ZUS"); 
          this._AlleAttribute.Add(this.zustand);
        break;
        default:
          base.AnalyseXML(xmlNN);
          break;
      }
    }

    // --------------------
    // Eigenschaften
    // --------------------

    #region Eigenschaften 

    /// <summary>
    /// NAS-Objektart - gibt 42010 zurück
    /// </summary>
    private String NAS_Objektart() {return "42010";}

    /// <summary>
    /// Objekt-Kurzbezeichnung - gibt "" zurück
    /// </summary>
    private String NAS_Objekt_Kurzbezeichnung() {return "";}

    /// <summary>
    /// Interne Eigenschaft
    /// Layername, auf den die Ringe verteilt werden
    /// z.B. 91010_Messpunkte, 91010_AP_GPO
    /// im Grunde redundant zu Klasse, aber als Eigenschaft definiert
    /// und kann in abgeleiteten Klassen überschrieben werden, 
    /// falls es von dieser Festlegung Abweichungen gibt.
    /// </summary>
    public override String LayerRing
    {
      get  
      {
        // The layer name adds "_key_description" for each coded attribute that is present, in a
        // fixed order: function, then category, then state. For example, with funktion 2322 and no
        // other values, the base name gets "_2322_" plus the function's layer text.
        String S = base.LayerRing;
        if (this.funktion != null)
        { 
          S = S + "_"+this.funktion.Schlüssel+"_"+this.funktion.BeschreibungFürLayername;
        }
        if (this.bahnkategorie != null)
        { 
          S = S + "_"+this.bahnkategorie.Schlüssel+"_"+this.bahnkategorie.BeschreibungFürLayername;
        }
        if (this.zustand != null)
        { 
          S = S + "_"+this.zustand.Schlüssel+"_"+this.zustand.BeschreibungFürLayername;
        }
        return S; 
      }
    }

    /// <summary>
    /// Beschreibung NutzungsartNRW 
    /// </summary>
    public override String NutzungsartAllgemein 
    {
      get 
      {
        return "Bahnverkehr";
      }
    }

    /// <summary>
    /// Beschreibung Zusätzlicher Informationen 
    /// </summary>
    public override String NutzungsartZusatz 
    {
      get 
      {
        // Starts as null, not "", so an object without any of the four attributes returns null,
        // matching the base default. Present parts are joined with single spaces in the order
        // bezeichnung, track number, second name, state.
        String S = null;

        if (this.bezeichnung != null)
        { 
          S = bezeichnung.LageBezeichnung;
        }
        if (this.nummerDerBahnstrecke != null)
        { 
          if (S == null) S = nummerDerBahnstrecke.Text; 
          else S = S+" "+nummerDerBahnstrecke.Text;
        }
        if (this.zweitname != null)
        { 
          if (S == null) S = zweitname.Text; 
          else S = S+" "+zweitname.Text;
        }
        if (this.zustand != null)
        { 
          if (S == null) S = zustand.Beschreibung; 
          else S = S+" "+zustand.Beschreibung;
        }
        return S;
      }
    }

    /// <summary>
    /// Beschreibung NutzungsartNRW Beschreibung
    /// </summary>
    public override String NutzungsartNRWBeschreibung
    {
      get 
      {
        // Seeds the field with "Bahnverkehr". The key getter then overwrites it with the function
        // or category description when present, so the category description wins over the function
        // description.
        _NutzungsartNRWBeschreibung = NutzungsartAllgemein;
        // This call is kept for its effect on _NutzungsartNRWBeschreibung; its return value is
        // discarded on the next line.
        String S = NutzungsartNRWSchlüssel; 
        S = _NutzungsartNRWBeschreibung;
        return S;
      }
    }

    /// <summary>
    /// Beschreibung NutzungsartNRW Schlüssel 
    /// </summary>
    public override String NutzungsartNRWSchlüssel
    {
      // The key is rebuilt from the defaults on each read. Category is evaluated after function,
      // so a known category key overrides the function key; for example, funktion 2321 with
      // bahnkategorie 1104 gives 24012.
      get 
      {
        // default = 24000
        _NutzungsartNRWSchlüssel = "24000";

        if (this.funktion != null)
        { 
          String S = funktion.Schlüssel;
          _NutzungsartNRWBeschreibung = funktion.Beschreibung;
          switch (S)
          {
            case "2321": _NutzungsartNRWSchlüssel = "24001"; break;
            case "2322": _NutzungsartNRWSchlüssel = "24002"; break;
            // An unknown function key keeps the current key, 24000, but still replaces the
            // description with the function's description.
            default: NAS_Utility.ReportUnbehandelteNAS_Tags("42010 FKT:"+S+"!"); break;
          }
        }

        if (this.bahnkategorie != null)
        { 
          String S = bahnkategorie.Schlüssel;
          _NutzungsartNRWBeschreibung = bahnkategorie.Beschreibung;
          if (S == "1100") // Eisenbahn
          { 
            _NutzungsartNRWSchlüssel = "24010"; 
          }
          else if (S == "1102") // Güterverkehr
          { 
            _NutzungsartNRWSchlüssel = "24011"; 
          }
          else if (S == "1104") // S-Bahn
          { 
            _NutzungsartNRWSchlüssel = "24012"; 
          }
          else if (S == "1400") // Museumsbahn
          { 
            _NutzungsartNRWSchlüssel = "24013";
          }
          else if (S == "1200") // Stadtbahn
          { 
            _NutzungsartNRWSchlüssel = "24020"; 
          }
          else if (S == "1201") // Straßenbahn
          { 
            _NutzungsartNRWSchlüssel = "24021"; 
          }
          else if (S == "1202") // U-Bahn
          { 
            _NutzungsartNRWSchlüssel = "24022"; 
          }
          else if (S == "1300") // Seilbahn, Bergbahn
          { 
            _NutzungsartNRWSchlüssel = "24030"; 
          }
          else if (S == "1301") // Zahnradbahn
          { 
            _NutzungsartNRWSchlüssel = "24031"; 
          }
          else if (S == "1302") // Standseilbahn
          { 
            _NutzungsartNRWSchlüssel = "24032"; 
          }
          else if (S == "1600") // Magnetschwebebahn
          { 
            _NutzungsartNRWSchlüssel = "24040"; 
          }
          else 
          {
            // An unknown category key is only reported. The key keeps whatever the function step
            // set, but the description has already been replaced by the category's.
            NAS_Utility.ReportUnbehandelteNAS_Tags(this.Objektart+"  NutzaNRW BKT:"+S+"!");
          }
        }
        return _NutzungsartNRWSchlüssel;
      }
    }

    /// <summary>
    /// Beschreibung NutzungsartSN Schlüssel 
    /// </summary>
    public override String NutzungsartSNSchlüssel
    {
      // The SN key is always "BV", whatever the attributes hold.
      get 
      {
        // default = BV	Bahnverkehr
        _NutzungsartSNSchlüssel = "BV";

        return _NutzungsartSNSchlüssel;
      }
    }

    #endregion 


    /// <summary>
    /// Write_XML
    /// </summary>
    public override void Write_XML(StringBuilder xml_out)
    {
      // Opens the element with the object id before the base content and the six optional
      // attributes; the closing tag below must stay paired with this one.
      xml_out.AppendLine("<adv:AX_Bahnverkehr gml:id=\""+this.id+"\">");
      base.Write_XML(xml_out);
      if (this.funktion != null) {funktion.Write_XML(xml_out);}
      if (this.bahnkategorie != null) {bahnkategorie.Write_XML(xml_out);}
      if (this.bezeichnung != null) {bezeichnung.Write_XML(xml_out);}
      if (this.nummerDerBahnstrecke != null) {nummerDerBahnstrecke.Write_XML(xml_out);}
      if (this.zweitname != null) {zweitname.Write_XML(xml_out);}
      if (this.zustand != null) {zustand.Write_XML(xml_out);}
      xml_out.AppendLine("</adv:AX_Bahnverkehr>");
    }

    /// <summary>
    /// Liefert die LINIE-Signaturnummer im Objekt
    /// 2515 bzw. 2516 (im Bau) als Liniensignatur
    /// 1406 als Flächensignatur für Verkehrsbegleitfläche Bahnverkehr
    /// </summary>
    public override FM_ALKIS_SignaturNummern PosSignatur
    {
      get 
      {
        // Line signature 2516 is used only when the state key is "4000"; any other state, or no
        // state, gives 2515. An area signature is set only for function 2322; otherwise it is left
        // unset.
        FM_ALKIS_SignaturNummern F = new FM_ALKIS_SignaturNummern();
        if (zustand != null)
        {
          String S = zustand.Schlüssel;
          if (S == "4000")  // im Bau
          { 
            F.LinienSignaturName = "2516";
          }
          else 
          {
            F.LinienSignaturName = "2515";
          }
        }
        else F.LinienSignaturName = "2515";
        if (funktion != null)
        {
          String S = funktion.Schlüssel;
          if (S == "2322") // Verkehrsbegleitfläche Bahnverkehr
          { 
            F.FlächenSignaturName = "1406";
          }
        }
        return F; 
      }
    }

    /// <summary>
    /// ppoSignaturnummer zurückgeben (PPO_Signatur); Wegen Überladung zu nutzen, aber MUSS überschrieben werden
    /// </summary>
    /// <param name="Art">Art der Schriftzeichnummer (wird im Objekt im ppoSignaturart gespeichert)</param>
    /// <returns>PPO_Signatur</returns>
    public override PPO_Signatur GetPpoSignatur(String Art)
    {
      // Returns an empty signature for every Art, even though IsPpoSignatur reports true.
      PPO_Signatur P = new PPO_Signatur();
      return P;
    }

    /// <summary>
    /// ptoSignaturnummer zurückgeben (PTO_Signatur); Wegen Überladung zu nutzen, aber MUSS überschrieben werden
    /// </summary>
    /// <param name="Art">Art der Schriftzeichnummer (wird im Objekt im ptoSignaturart gespeichert)</param>
    /// <returns>PTO_Signatur</returns>
    public override PTO_Signatur GetPtoSignatur(String Art)
    {
      // 4070 is the starting value, but the final else replaces it with the base result, which
      // leaves Signatur unset for Art values the base doesn't know.
      PTO_Signatur P = new PTO_Signatur();
      P.Signatur = "4070";
      if (Art == "ZNM")
      {
        // For "ZNM" the text stays unset when there is no second name, unlike "BEZ", which falls
        // back to a placeholder text.
        P.Signatur = "4141";
        if (zweitname != null) 
        {
          P.Schriftinhalt = zweitname.Text;
        }
      }
      else if (Art == "BEZ")
      {
        P.Signatur = "4070";
        if (bezeichnung != null) 
        {
          P.Schriftinhalt = bezeichnung.Text;
        }
        else P.Schriftinhalt = "Bezeichnung";
      }
      else 
      {
        P.Signatur = base.GetPtoSignatur(Art).Signatur;
      }

      return P;
    }


    /// <summary>
    /// NAS-Objektart
    /// </summary>
    public override String Objektart{get{return NAS_Objektart();}}
    
    /// <summary>
    /// Objekt-Kurzbezeichnung
    /// </summary>
    public override String Objekt_Kurzbezeichnung{get{return NAS_Objekt_Kurzbezeichnung();}}
  }


/// <summary>
/// AX_Funktion_Bahnverkehr <br></br>
/// <ul type="disc"><li>NAS Name: AX_Funktion_Bahnverkehr</li></ul>
/// <ul type="disc"><li>Kurzdefinition: Funktion von Flächen des Bahnverkehrs</li></ul>
/// </summary>
  public sealed class AX_Funktion_Bahnverkehr : FM_NAS_SchlüsselWerte 
  {
    /// <summary>
    /// Statische Liste der erlaubten Schlüsselwerte
    /// </summary>
    static IFM_NAS_SchlüsselWerte_WerteListe Liste;

    /// <summary>
    /// The static constructor fills the shared list once per type; every instance points
    /// InterneListe at it. Key 2321 is added without a long description.
    /// </summary>
    static AX_Funktion_Bahnverkehr()
    {
      Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
      // "2321","Gebäude- und Freifläche zu Verkehrsanlagen, Schiene","'Gebäude- und Freifläche zu Verkehrsanlagen, Schiene' ist die Bezeichnung für eine bebaute und unbebaute Fläche, die den der Ausübung des Schienenverkehrs dienenden Gebäuden und Freiflächen zugeordnet ist (z.B. Lagergebäude)."
      Liste.Add("2321", "Gebäude- und Freifläche zu Verkehrsanlagen, Schiene");
      // ,"2322","Verkehrsbegleitfläche Bahnverkehr","'Verkehrsbegleitfläche Bahnverkehr' bezeichnet eine bebaute oder unbebaute, an den Bahnkörper angrenzende Fläche, die dem Schienenverkehr dient."
      Liste.Add("2322", "Verkehrsbegleitfläche Bahnverkehr", "'Verkehrsbegleitfläche Bahnverkehr' bezeichnet eine bebaute oder unbebaute, an den Bahnkörper angrenzende Fläche, die dem Schienenverkehr dient.");
    }
    /// <summary>
    /// initialisert eine neue Instanz
    /// </summary>
    public AX_Funktion_Bahnverkehr(System.Xml.XmlNode xmlNN, String KurzBezeichnung) : base(xmlNN,KurzBezeichnung) 
    { 
      // The shared list is assigned after the base constructor has run, so anything the base
      // constructor does with InterneListe cannot see these keys.
      this.InterneListe = Liste;
    }
  }


/// <summary>
/// AX_Bahnkategorie <br></br>
/// <ul type="disc"><li>NAS Name: AX_Bahnkategorie</li></ul>
/// <ul type="disc"><li>Kurzdefinition: Für den Bahnverkehr definierte Klassifikation.</li></ul>
/// <ul type="disc"><li>Beschreibung: Hier werden die verschiedenen Arten des Bahnverkehrs unterschieden.</li></ul>
/// </summary>
  public sealed class AX_Bahnkategorie : FM_NAS_SchlüsselWerte 
  {
    /// <summary>
    /// Statische Liste der erlaubten Schlüsselwerte
    /// </summary>
    static IFM_NAS_SchlüsselWerte_WerteListe Liste;

    /// <summary>
    /// Keys here must match the branches in NutzungsartNRWSchlüssel; a key that is allowed here but
    /// missing there is reported when the NRW key is derived.
    /// </summary>
    static AX_Bahnkategorie()
    {
      Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
      // "1100","Eisenbahn","'Eisenbahn' ist die Bezeichnung für einen schienengebundenen Verkehrsweg, auf dem  im Nah- und Fernverkehr Personen befördert und Güter transportiert werden."
      Liste.Add("1100", "Eisenbahn", "'Eisenbahn' ist die Bezeichnung für einen schienengebundenen Verkehrsweg, auf dem im Nah- und Fernverkehr Personen befördert und Güter transportiert werden.");
      // ,"1102","Güterverkehr","'Güterverkehr' ist die Bezeichnung für einen schienengebundenen Verkehrsweg, auf dem  im Nah- und Fernverkehr ausschließlich Güter transportiert werden."
      Liste.Add("1102", "Güterverkehr", "'Güterverkehr' ist die Bezeichnung für einen schienengebundenen Verkehrsweg, auf dem im Nah- und Fernverkehr ausschließlich Güter transportiert werden.");
      // ,"1104","S-Bahn","'S-Bahn' ist die Bezeichnung für einen schienengebundenen Verkehrsweg, der zur schnellen Personenbeförderung in Ballungsräumen dient und meist auf eigenen Gleisen verläuft."
      Liste.Add("1104", "S-Bahn", "'S-Bahn' ist die Bezeichnung für einen schienengebundenen Verkehrsweg, der zur schnellen Personenbeförderung in Ballungsräumen dient und meist auf eigenen Gleisen verläuft.");
      // ,"1200","Stadtbahn","'Stadtbahn' ist die Bezeichnung für einen schienengebundenen Verkehrsweg, auf dem eine elektrisch betriebene Schienenbahn zur Personenbeförderung im öffentlichen Nahverkehr fährt. Sie kann sowohl ober- als auch unterirdisch verlaufen."
      Liste.Add("1200", "Stadtbahn", "'Stadtbahn' ist die Bezeichnung für einen schienengebundenen Verkehrsweg, auf dem eine elektrisch betriebene Schienenbahn zur Personenbeförderung im öffentlichen Nahverkehr fährt. Sie kann sowohl ober- als auch unterirdisch verlaufen.");
      // ,"1201","Straßenbahn","'Straßenbahn' ist die Bezeichnung für einen schienengebundenen Verkehrsweg, auf dem eine elektrisch betriebene Schienbahn zur Personenbeförderung fährt. Sie verläuft i. d. R. oberirdisch."
      Liste.Add("1201", "Straßenbahn", "'Straßenbahn' ist die Bezeichnung für einen schienengebundenen Verkehrsweg, auf dem eine elektrisch betriebene Schienbahn zur Personenbeförderung fährt. Sie verläuft i. d. R. oberirdisch.");
      // ,"1202","U-Bahn","'U-Bahn' ist die Bezeichnung für einen schienengebundenen Verkehrsweg, auf dem eine elektrisch betriebene Schienenbahn zur Personenbeförderung in Großstädten fährt. Sie verläuft i. d. R. unterirdisch."
      Liste.Add("1202", "U-Bahn", "'U-Bahn' ist die Bezeichnung für einen schienengebundenen Verkehrsweg, auf dem eine elektrisch betriebene Schienenbahn zur Personenbeförderung in Großstädten fährt. Sie verläuft i. d. R. unterirdisch.");
      // ,"1300","Seilbahn, Bergbahn","'Seilbahn, Bergbahn' ist die Bezeichnung für einen schienengebundenen Verkehrsweg, auf dem eine Schienenbahn große Höhenunterschiede überwindet."
      Liste.Add("1300", "Seilbahn, Bergbahn", "'Seilbahn, Bergbahn' ist die Bezeichnung für einen schienengebundenen Verkehrsweg, auf dem eine Schienenbahn große Höhenunterschiede überwindet.");
      // ,"1301","Zahnradbahn","'Zahnradbahn' ist die Bezeichnung für einen schienengebundenen Verkehrsweg, auf dem eine Schienenbahn mittels Zahnradantrieb große Höhenunterschiede in stark geneigtem Gelände überwindet."
      Liste.Add("1301", "Zahnradbahn", "'Zahnradbahn' ist die Bezeichnung für einen schienengebundenen Verkehrsweg, auf dem eine Schienenbahn mittels Zahnradantrieb große Höhenunterschiede in stark geneigtem Gelände überwindet.");
      // ,"1302","Standseilbahn","'Standseilbahn' ist die Bezeichnung für einen schienengebundenen Verkehrsweg, auf dem eine Schienenbahn auf einer stark geneigten, meist kurzen und geraden Strecke verläuft. Mit Hilfe eines oder mehrerer Zugseile wird ein Schienenfahrzeug bergauf gezogen und gleichzeitig ein zweites bergab gelassen."
      Liste.Add("1302", "Standseilbahn", "'Standseilbahn' ist die Bezeichnung für einen schienengebundenen Verkehrsweg, auf dem eine Schienenbahn auf einer stark geneigten, meist kurzen und geraden Strecke verläuft. Mit Hilfe eines oder mehrerer Zugseile wird ein Schienenfahrzeug bergauf gezogen und gleichzeitig ein zweites bergab gelassen.");
      // ,"1400","Museumsbahn","'Museumsbahn' ist die Bezeichnung für einen schienengebundenen Verkehrsweg, auf dem ausschließlich Touristen in alten, meist restaurierten Zügen befördert werden."
      Liste.Add("1400", "Museumsbahn", "'Museumsbahn' ist die Bezeichnung für einen schienengebundenen Verkehrsweg, auf dem ausschließlich Touristen in alten, meist restaurierten Zügen befördert werden.");
      // ,"1600","Magnetschwebebahn","	'Magnetschwebebahn' ist die Bezeichnung für einen schienengebundenen Verkehrsweg, auf dem räderlose Schienenfahrzeuge mit Hilfe von Magnetfeldern an oder auf einer Fahrschiene schwebend entlanggeführt werden."
      Liste.Add("1600", "Magnetschwebebahn", "\t'Magnetschwebebahn' ist die Bezeichnung für einen schienengebundenen Verkehrsweg, auf dem räderlose Schienenfahrzeuge mit Hilfe von Magnetfeldern an oder auf einer Fahrschiene schwebend entlanggeführt werden.");
    }
    /// <summary>
    /// initialisert eine neue Instanz
    /// </summary>
    public AX_Bahnkategorie(System.Xml.XmlNode xmlNN, String KurzBezeichnung) : base(xmlNN,KurzBezeichnung) 
    { 
      // Every instance shares the same static list, so changing it affects all category
      // attributes.
      this.InterneListe = Liste;
    }
  }


/// <summary>
/// AX_Zustand_Bahnverkehr <br></br>
/// <ul type="disc"><li>NAS Name: AX_Zustand_Bahnverkehr</li></ul>
/// <ul type="disc"><li>Kurzdefinition: Zustand von Objekten des Bahnverkehrs</li></ul>
/// </summary>
  public sealed class AX_Zustand_Bahnverkehr : FM_NAS_SchlüsselWerte 
  {
    /// <summary>
    /// Statische Liste der erlaubten Schlüsselwerte
    /// </summary>
    static IFM_NAS_SchlüsselWerte_WerteListe Liste;

    /// <summary>
    /// Key "4000" is the one PosSignatur checks for the under-construction line signature.
    /// </summary>
    static AX_Zustand_Bahnverkehr()
    {
      Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
      // "2100","Außer Betrieb, stillgelegt, verlassen"
      Liste.Add("2100", "Außer Betrieb, stillgelegt, verlassen");
      // ,"4000","Im Bau"
      Liste.Add("4000", "Im Bau");
    }
    /// <summary>
    /// initialisert eine neue Instanz
    /// </summary>
    public AX_Zustand_Bahnverkehr(System.Xml.XmlNode xmlNN, String KurzBezeichnung) : base(xmlNN,KurzBezeichnung) 
    { 
      // All state attributes share this static list, as with the other coded attribute types.
      this.InterneListe = Liste;
    }
  }



} // NameSpace
