namespace PelroTro.FenteNor
{
    using System.Text;
    using System.Xml;

    /// <summary>
    /// Attribut: source
    /// <para>Art des Attributs: :C</para>
    /// <para>Struktur: Datentyp</para>
    /// <para>Name des Datentyps: AX_LI_Source_Punktort</para>
    /// <para></para>
    /// <para>Beschreibung:</para>
    /// <para>Referenz auf eine Datenquelle</para>
    /// </summary>
    public sealed class AX_LI_Source_Punktort : FM_NAS_AttributBase
    {
        /// <summary>
        /// Filled only from a sourceStep element in the XML; no property sets it, and it is written
        /// back only when present.
        /// </summary>
        private AX_LI_ProcessStep_Punktort sourceStep;

        /// <summary>
        /// Attribut: description
        /// <para>Art des Attributs: :C</para>
        /// <para>Struktur: Datentyp</para>
        /// <para>Name des Datentyps: AX_Datenerhebung_Punktort</para>
        /// <para></para>
        /// </summary>
        public AX_Datenerhebung_Punktort description { get; set; }

        /// <summary>
        /// Standard-Konstruktor
        /// </summary>
        public AX_LI_Source_Punktort()
        {
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="xmlBezeichnung">xml-Bezeichnung</param>
        /// <param name="KurzBezeichnung">Kontext-Schlüssel für Logdateien</param>
        public AX_LI_Source_Punktort(string xmlBezeichnung, string KurzBezeichnung)
            : base("", xmlBezeichnung, KurzBezeichnung)
        {
        }

        /// <summary>
        /// Konstruktor, Initialisierung des Textfelds mit Benutzerwert
        /// </summary>
        /// <param name="Text"></param>
        /// <param name="xmlBezeichnung">xml-Bezeichnung</param>
        /// <param name="KurzBezeichnung">Kontext-Schlüssel für Logdateien</param>
        public AX_LI_Source_Punktort(string Text, string xmlBezeichnung, string KurzBezeichnung)
            : base(Text, xmlBezeichnung, KurzBezeichnung)
        {
        }

        /// <summary>
        /// Konstruktor, Einlesen der XML-Datei, und übernehmen der Daten
        /// </summary>
        /// <param name="xmlR">xmlFile reader</param>
        public AX_LI_Source_Punktort(XmlReader xmlR, string KurzBezeichnung)
            : base(xmlR, KurzBezeichnung)
        {
            ReadXmlNodes("LI_Source", xmlR);
        }

        /// <summary>
        /// Attribute in XML-Nodes suchen und entsprechend behandeln
        /// </summary>
        /// <param name="xmlR">XmlReader</param>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "description":
                    //description : AX_Datenerhebung_Punktort
                    xmlR.Read();
                    description = new AX_Datenerhebung_Punktort(xmlR, "DES");
                    // Both branches end in break, so the result only matters for what
                    // SkipDecorator does to the reader.
                    if (FM_AA_XmlBase.SkipDecorator(xmlR, "description", "LI_Source"))
                        break;
                    break;

                case "sourceStep":
                    //Einlesen der XML-Datei, und übernehmen der Daten aller sourceStep-Attribute
                    sourceStep = new AX_LI_ProcessStep_Punktort(xmlR, "SRS");
                    break;

                default:
                    //nach Standard-Attributen suchen
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        /// <summary>
        /// Zugriff auf den Schlüssel der Datenerhebung
        /// </summary>
        public string DES
        {
            get
            {
                if (description != null)
                    return description.Schlüssel;
                else
                    return null;
            }
            set
            {
                // If no description exists yet, one is created whose element name is the plain
                // AX_Datenerhebung_Punktort tag, so Write_XML writes it without the gco prefix.
                if (description == null)
                {
                    description = new AX_Datenerhebung_Punktort(value, "description", "DES");
                    description.xmlBezeichnung = "AX_Datenerhebung_Punktort";
                }
                description.Schlüssel = value;
            }
        }

        /// <summary>
        /// Schreiben der Daten in XML
        /// </summary>
        /// <param name="xml_out">XML Ausgabe</param>
        /// <param name="tabs">Einzurückender Text</param>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            //mit diesemText beginnen alle Datentyp-Attribute
            xml_out.AppendLine(tabs + "<gmd:" + xmlBezeichnung + ">");
                // LI_Source is always written, even when description and sourceStep are both null.
                xml_out.AppendLine(tabs + "\t<gmd:LI_Source>");
                //description:AX_Datenerhebung_Punktort
                if (description != null)
                {
                    xml_out.AppendLine(tabs + "\t\t<gmd:description>");
                    {
                        description.Write_XML(xml_out, tabs + "\t\t\t");
                    }
                    xml_out.AppendLine(tabs + "\t\t</gmd:description>");
                }

                //sourceStep:AX_LI_ProcessStep_Punktort
                if (sourceStep != null)
                {
                    sourceStep.Write_XML(xml_out, tabs + "\t\t");
                }

                xml_out.AppendLine(tabs + "\t</gmd:LI_Source>");
            //mit diesemText enden alle Datentyp-Attribute
            xml_out.AppendLine(tabs + "</gmd:" + xmlBezeichnung + ">");
        }
    }
}
