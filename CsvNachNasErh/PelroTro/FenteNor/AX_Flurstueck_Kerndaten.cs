using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Klasse AX_Flürstuck_Kerndaten basiert auf der Objektart 'AX_Flurstueck'. 
    /// <para>Art: Liegenschaft </para>
    /// <para>abstrakte Oberklasse: Objekt hat einen eigenen Geometrietyp.</para>
    /// <para>[ Objektart: abgemarkter Teil der Erdoberfläche. [ DKM ] [ Katasterkonto - Flur / Flurstück ] [ Flurstück ASK ]]</para>
    /// </summary>
    public abstract class AX_Flurstueck_Kerndaten : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Klasseninterne Variable für das Attribut 'gemarkung'.
        /// </summary>
        public AX_Gemarkung_Schluessel gemarkung;
        
        /// <summary>
        /// Klasseninterne Variable für das Attribut 'flurstuecksnummer'.
        /// </summary>
        public AX_Flurstuecksnummer flurstuecksnummer;
        
        /// <summary>
        /// Klasseninterne Variable für das Attribut 'flurstueckskennzeichen'.
        /// </summary>
        public FM_NAS_StringAttribut flurstueckskennzeichen;
        
        /// <summary>
        /// Klasseninterne Variable für das Attribut 'amtlicheFlaeche'.
        /// </summary>
        public FM_NAS_RealAttribut amtlicheFlaeche;
        
        /// <summary>
        /// Klasseninterne Variable für das Attribut 'flurnummer'.
        /// </summary>
        public FM_NAS_StringAttribut flurnummer;
        
        /// <summary>
        /// Klasseninterne Variable für das Attribut 'flurstuecksfolge'.
        /// </summary>
        public FM_NAS_StringAttribut flurstuecksfolge;
        
        /// <summary>
        /// Klasseninterne Variable für das Attribut 'abweichenderRechtszustand'.
        /// </summary>
        protected FM_NAS_BooleanAttribut _abweichenderRechtszustand;
        
        /// <summary>
        /// Klasseninterne Variable für das Attribut 'zweifelhafterFlurstuecksnachweis'.
        /// </summary>
        private FM_NAS_BooleanAttribut _zweifelhafterFlurstuecksnachweis;
        
        /// <summary>
        /// Klasseninterne Variable für das Attribut 'rechtsbehelfsverfahren'.
        /// </summary>
        private FM_NAS_BooleanAttribut _rechtsbehelfsverfahren;
        
        /// <summary>
        /// Klasseninterne Variable für das Attribut 'gml:Point' Position des Objekts.
        /// </summary>
        private gml_point objektkoordinaten;
        
        /// <summary>
        /// Klasseninterne Variable für das Attribut 'sonstigeEigenschaften'.
        /// </summary>
        public List<AX_SonstigeEigenschaften_Flurstueck> sonstigeEigenschaften;
        
        /// <summary>
        /// Klasseninterne Variable für das Attribut 'zeitpunktDerEntstehung'.
        /// </summary>
        public FM_NAS_StringAttribut zeitpunktDerEntstehung;

        /// <summary>
        /// Klasseninterne Variable für das Attribut 'gemeindezugehoerigkeit'.
        /// </summary>
        public AX_Gemeindekennzeichen gemeindezugehoerigkeit;



        

        /// <summary>
        /// Konstruktor
        /// </summary>
        public AX_Flurstueck_Kerndaten(bool Leer) : base(Leer) { }

        /// <summary>
        /// Analysiert einen xmlNode der basisklasse AA_Basis_Objekt
        /// </summary>
        /// <param name="xmlNN">der zu analysierende XmlNode</param>
        public override void AnalyseXML(XmlNode xmlNN)
        {
            string localName = xmlNN.LocalName;
            switch (localName)
            {
                case "gemarkung":
                    // Each attribute object gets a short code, such as "GMK", and is also added to
                    // _AlleAttribute. A repeated element overwrites the field, but both objects
                    // remain in that list.
                    this.gemarkung = new AX_Gemarkung_Schluessel(xmlNN, "GMK");
                    _AlleAttribute.Add(gemarkung); // Damit wird alles automatisch verwaltet!
                    break;
                case "flurstuecksnummer":
                    this.flurstuecksnummer = new AX_Flurstuecksnummer(xmlNN, "FSN");
                    _AlleAttribute.Add(flurstuecksnummer); // Damit wird alles automatisch verwaltet!
                    break;
                case "flurstueckskennzeichen":
                    this.flurstueckskennzeichen = new FM_NAS_StringAttribut(xmlNN, "FSK");
                    _AlleAttribute.Add(flurstueckskennzeichen); // Damit wird alles automatisch verwaltet!
                    break;
                case "amtlicheFlaeche":
                    this.amtlicheFlaeche = new FM_NAS_RealAttribut(xmlNN, "AFL");
                    _AlleAttribute.Add(amtlicheFlaeche); // Damit wird alles automatisch verwaltet!
                    break;
                case "flurnummer":
                    this.flurnummer = new FM_NAS_StringAttribut(xmlNN, "FLN");
                    _AlleAttribute.Add(flurnummer); // Damit wird alles automatisch verwaltet!
                    break;
                case "flurstuecksfolge":
                    this.flurstuecksfolge = new FM_NAS_StringAttribut(xmlNN, "FSF");
                    _AlleAttribute.Add(flurstuecksfolge); // Damit wird alles automatisch verwaltet!
                    break;
                case "abweichenderRechtszustand":
                    this._abweichenderRechtszustand = new FM_NAS_BooleanAttribut(xmlNN, "ARZ");
                    _AlleAttribute.Add(_abweichenderRechtszustand); // Damit wird alles automatisch verwaltet!
                    break;
                case "zweifelhafterFlurstuecksnachweis":
                    this._zweifelhafterFlurstuecksnachweis = new FM_NAS_BooleanAttribut(xmlNN, "ZFM");
                    _AlleAttribute.Add(_zweifelhafterFlurstuecksnachweis); // Damit wird alles automatisch verwaltet!
                    break;
                case "rechtsbehelfsverfahren":
                    this._rechtsbehelfsverfahren = new FM_NAS_BooleanAttribut(xmlNN, "RBV");
                    _AlleAttribute.Add(_rechtsbehelfsverfahren); // Damit wird alles automatisch verwaltet!
                    break;
                case "objektkoordinaten":
                    // Only the first child of the element is read as the point. Any further
                    // children are not read.
                    this.objektkoordinaten = new gml_point(new XmlNodeReader(xmlNN.ChildNodes[0]));
                    break;
                case "sonstigeEigenschaften":
                    // sonstigeEigenschaften may repeat, so each occurrence is collected. The list
                    // is created on the first occurrence and stays null when there is none.
                    AX_SonstigeEigenschaften_Flurstueck tmp_sonstigeEigenschaften = new AX_SonstigeEigenschaften_Flurstueck(xmlNN, "SES");
                    if (sonstigeEigenschaften == null)
                    {
                        sonstigeEigenschaften = new List<AX_SonstigeEigenschaften_Flurstueck>();
                    }
                    sonstigeEigenschaften.Add(tmp_sonstigeEigenschaften);
                    _AlleAttribute.Add(tmp_sonstigeEigenschaften); // Damit wird alles automatisch verwaltet!
                    break;
                case "zeitpunktDerEntstehung":
                    this.zeitpunktDerEntstehung = new FM_NAS_StringAttribut(xmlNN, "ZDE");
                    _AlleAttribute.Add(zeitpunktDerEntstehung); // Damit wird alles automatisch verwaltet!
                    break;
                case "gemeindezugehoerigkeit":
                    this.gemeindezugehoerigkeit = new AX_Gemeindekennzeichen(xmlNN, "GDZ");
                    _AlleAttribute.Add(gemeindezugehoerigkeit); // Damit wird alles automatisch verwaltet!
                    break;
 
                // Names not handled here go to the base class for the inherited attributes.
                default:
                    base.AnalyseXML(xmlNN);
                    break;
            }
        }

        #region Standard GET / SET Methoden nach "Arbeitsgemeinschaft der Vermessungsverwaltungen 
        #region Arbeitsgemeinschaft der Vermessungsverwaltungen der Länder der Bundesrepublik Deutschland

        #region AAA_ObjektartenUndLayer: Entwurf, Stand: 06.11.2013
        private string GML_Objektname()
        {
            // Object type number shared by all classes derived from this one.
            return "11004";
        }

        private string GML_Objekt_Kurzbezeichnung()
        {
            return "";
        }

        public override string Objektart
        {
            get
            {
                return GML_Objektname();
            }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get
            {
                return GML_Objekt_Kurzbezeichnung();
            }
        }


        public virtual bool AbweichenderRechtszustand
        {
            get
            {
                // An absent attribute reads as false, so absent and an explicit false cannot be
                // told apart through this property.
                bool ab_R_B = false;
                if (_abweichenderRechtszustand != null)
                {
                    ab_R_B = this._abweichenderRechtszustand.Wert;
                }

                return ab_R_B;
            }
        }

        public virtual bool ZweifelhafterFlurstuecksnachweis
        {
            get
            {
                // An absent attribute reads as false, so absent and an explicit false cannot be
                // told apart through this property.
                bool ab_R_B = false;
                if (_zweifelhafterFlurstuecksnachweis != null)
                {
                    ab_R_B = this._zweifelhafterFlurstuecksnachweis.Wert;
                }

                return ab_R_B;
            }
        }

        public virtual bool Rechtsbehelfsverfahren
        {
            get
            {
                // An absent attribute reads as false, so absent and an explicit false cannot be
                // told apart through this property.
                bool ab_R_B = false;
                if (_rechtsbehelfsverfahren != null)
                {
                    ab_R_B = this._rechtsbehelfsverfahren.Wert;
                }

                return ab_R_B;
            }
        }

        #endregion
        #endregion
        #endregion
        /// <summary>
        /// XML Ausgabe
        /// </summary>
        /// <param name="xml_out">StringBuilder ist eine Referenz, eine Übergabe als
        /// Parameter ist also nicht erforderlich.</param>
        public override void Write_XML(StringBuilder xml_out)
        {
            // Writes no enclosing element of its own, only the child elements after the base
            // class's. Present attributes are written in this order; absent ones are skipped.
            base.Write_XML(xml_out);

            if (this.gemarkung != null)
            {
                gemarkung.Write_XML(xml_out);
            }
            if (this.flurstuecksnummer != null)
            {
                flurstuecksnummer.Write_XML(xml_out);
            }
            if (this.flurstueckskennzeichen != null)
            {
                flurstueckskennzeichen.Write_XML(xml_out);
            }
            if (this.amtlicheFlaeche != null)
            {
                amtlicheFlaeche.Write_XML(xml_out);
            }
            if (this.flurnummer != null)
            {
                flurnummer.Write_XML(xml_out);
            }
            if (this.flurstuecksfolge != null)
            {
                flurstuecksfolge.Write_XML(xml_out);
            }
            if (this._abweichenderRechtszustand != null)
            {
                _abweichenderRechtszustand.Write_XML(xml_out);
            }
            if (this._zweifelhafterFlurstuecksnachweis != null)
            {
                _zweifelhafterFlurstuecksnachweis.Write_XML(xml_out);
            }
            if (this._rechtsbehelfsverfahren != null)
            {
                _rechtsbehelfsverfahren.Write_XML(xml_out);
            }
            if (this.objektkoordinaten != null)
            {
                xml_out.AppendLine("\t<objektkoordinaten>");
                objektkoordinaten.Write_XML(xml_out, "\t\t");
                xml_out.AppendLine("\t</objektkoordinaten>");
            }
            // The list is null when no sonstigeEigenschaften was read, so the check avoids a null
            // reference. Entries are written in the order they were read.
            if (sonstigeEigenschaften != null)
            {
                foreach (AX_SonstigeEigenschaften_Flurstueck tSonstigeEigenschaften in sonstigeEigenschaften)
                {
                    tSonstigeEigenschaften.Write_XML(xml_out);
                }
            }
            if (this.zeitpunktDerEntstehung != null)
            {
                zeitpunktDerEntstehung.Write_XML(xml_out);
            }
            if (this.gemeindezugehoerigkeit != null)
            {
                gemeindezugehoerigkeit.Write_XML(xml_out);
            }
        }
    }
}
