/*
 * Reads and writes a metadata process step of a point location with a streaming XmlReader.
 * AnalyseXML steps into the wrapped description and dateTime values and hands processor to
 * LeseProcessor, which pulls the organisation name and role out of the nested responsible-party
 * markup. It also builds a source object, and other elements go to the base. The Punktort
 * properties create description or source on first set, so a step built with the text constructor
 * can be filled in later. Write_XML rebuilds the gmd and gco markup, leaving out dateTime and
 * processor for the NRW output type.
 */
namespace PelroTro.FenteNor
{
    using System.Text;
    using System.Xml;

    /// <summary>
    /// Attribut: processStep (auch sourceStep)
    /// <para>Struktur: Datentyp</para>
    /// <para>Name des Datentyps: AX_LI_ProcessStep_Punktort</para>
    /// <para>Beschreibung:</para>
    /// <para>Ein Prozessschritt der Herkunft: Beschreibung, Zeitpunkt, ausführende Stelle und
    /// Quelle.</para>
    /// </summary>
    public sealed class AX_LI_ProcessStep_Punktort : FM_NAS_AttributBase
    {
        /// <summary>
        /// AX_LI_ProcessStep_Punktort_Description, z.B. "Erhebung"
        /// </summary>
        public FM_NAS_StringAttribut description { get; set; }

        /// <summary>
        /// gco:DateTime, und processor/CI_ResponsibleParty: organisationName (die ausführende
        /// Stelle) und role mit den Attributen des CI_RoleCode
        /// </summary>
        private FM_NAS_StringAttribut dateTime;
        public string organisationName { get; set; }
        private string role;
        private string roleCodeList;
        private string roleCodeListValue;

        /// <summary>
        /// Quelle des Prozessschritts
        /// </summary>
        public AX_LI_Source_Punktort source { get; set; }

        /// <summary>
        /// Konstruktor, Initialisierung des Textfelds mit Benutzerwert
        /// </summary>
        public AX_LI_ProcessStep_Punktort(string Text, string xmlBezeichnung, string KurzBezeichnung)
            : base(Text, xmlBezeichnung, KurzBezeichnung)
        {
        }

        /// <summary>
        /// Konstruktor, Einlesen der XML-Datei, und übernehmen der Daten
        /// </summary>
        public AX_LI_ProcessStep_Punktort(XmlReader xmlR, string KurzBezeichnung)
            : base(xmlR, KurzBezeichnung)
        {
            ReadXmlNodes("LI_ProcessStep", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "description":
                    // Read moves from the gmd:description wrapper onto its inner value, so that
                    // the attribute reads the value rather than the wrapper. SkipDecorator is then
                    // given the wrapper and parent names.
                    xmlR.Read();
                    description = new FM_NAS_StringAttribut(xmlR, "PSD");
                    FM_AA_XmlBase.SkipDecorator(xmlR, "description", "LI_ProcessStep");
                    break;
                case "dateTime":
                    // This follows the same pattern as description, for the wrapped dateTime
                    // value.
                    xmlR.Read();
                    dateTime = new FM_NAS_StringAttribut(xmlR, "PDT");
                    FM_AA_XmlBase.SkipDecorator(xmlR, "dateTime", "LI_ProcessStep");
                    break;
                case "processor":
                    LeseProcessor(xmlR);
                    break;
                case "source":
                    source = new AX_LI_Source_Punktort(xmlR, "SRC");
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        /// <summary>
        /// Der Reader bleibt auf dem Ende-Tag von processor stehen.
        /// </summary>
        private void LeseProcessor(XmlReader xmlR)
        {
            // ReadSubtree limits reading to processor and its descendants, and disposing it
            // returns control to the outer reader at processor's end tag.
            using (XmlReader Teil = xmlR.ReadSubtree())
            {
                while (Teil.Read())
                {
                    // Only elements are inspected, so text and whitespace nodes are skipped.
                    if (Teil.NodeType != XmlNodeType.Element)
                        continue;
                    // Any CharacterString inside processor is taken, and the last one wins if
                    // several occur.
                    if (Teil.LocalName == "CharacterString")
                        organisationName = Teil.ReadString();
                    else if (Teil.LocalName == "CI_RoleCode")
                    {
                        // GetAttribute returns null for a missing attribute, which Write_XML then
                        // writes as an empty attribute value.
                        roleCodeList = Teil.GetAttribute("codeList");
                        roleCodeListValue = Teil.GetAttribute("codeListValue");
                        role = Teil.ReadString();
                    }
                }
            }
        }

        /// <summary>
        /// Der Schlüssel der Datenerhebung aus der Quelle
        /// </summary>
        public string PunktortSource
        {
            // This is null when no source was read or set.
            get { return source == null ? null : source.DES; }
            set
            {
                // Setting the value creates the source on demand, so assigning DES works on a step
                // that had none; the getter never creates one.
                if (source == null)
                    source = new AX_LI_Source_Punktort("source", "SRC");
                source.DES = value;
            }
        }

        /// <summary>
        /// Die Beschreibung des Prozessschritts
        /// </summary>
        public string PunktortDescription
        {
            get { return description == null ? null : description.Text; }
            set
            {
                // The new attribute uses the same short code, PSD, as the reading path.
                if (description == null)
                    description = new FM_NAS_StringAttribut(value, "AX_LI_ProcessStep_Punktort_Description", "PSD");
                else
                    description.Text = value;
            }
        }

        /// <summary>
        /// Schreiben der Daten in XML; im erhobenen NAS für NRW ohne Zeitpunkt und ausführende
        /// Stelle.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<gmd:" + xmlBezeichnung + ">");
            xml_out.AppendLine(tabs + "\t<gmd:LI_ProcessStep>");
            if (description != null)
            {
                xml_out.AppendLine(tabs + "\t\t<gmd:description>");
                description.Write_XML(xml_out, tabs + "\t\t\t");
                xml_out.AppendLine(tabs + "\t\t</gmd:description>");
            }
            // For NasErhNRW, dateTime and processor are dropped even if they were read, so reading
            // and then writing such data loses them; every other output type writes them.
            if (FM_AA_XmlBase.AusgabeArt != AA_ObjektAusgabeArt.NasErhNRW)
            {
                if (dateTime != null)
                {
                    xml_out.AppendLine(tabs + "\t\t<gmd:dateTime>");
                    dateTime.Write_XML(xml_out, tabs + "\t\t\t", "gco:");
                    xml_out.AppendLine(tabs + "\t\t</gmd:dateTime>");
                }
                // processor is written if either the name or the role is set, and each child only
                // when present, so a role without organisationName yields a CI_ResponsibleParty
                // holding just the role.
                if (organisationName != null || role != null)
                {
                    xml_out.AppendLine(tabs + "\t\t<gmd:processor>");
                    xml_out.AppendLine(tabs + "\t\t\t<gmd:CI_ResponsibleParty>");
                    if (organisationName != null)
                    {
                        xml_out.AppendLine(tabs + "\t\t\t\t<gmd:organisationName>");
                        xml_out.AppendLine(tabs + "\t\t\t\t\t<gco:CharacterString>" + EscapeText(organisationName) + "</gco:CharacterString>");
                        xml_out.AppendLine(tabs + "\t\t\t\t</gmd:organisationName>");
                    }
                    if (role != null)
                    {
                        xml_out.AppendLine(tabs + "\t\t\t\t<gmd:role>");
                        xml_out.AppendLine(tabs + "\t\t\t\t\t<gmd:CI_RoleCode codeList=\"" + roleCodeList + "\" codeListValue=\"" + roleCodeListValue + "\">" + EscapeText(role) + "</gmd:CI_RoleCode>");
                        xml_out.AppendLine(tabs + "\t\t\t\t</gmd:role>");
                    }
                    xml_out.AppendLine(tabs + "\t\t\t</gmd:CI_ResponsibleParty>");
                    xml_out.AppendLine(tabs + "\t\t</gmd:processor>");
                }
            }
            // source comes last inside LI_ProcessStep, two tabs deeper.
            if (source != null)
                source.Write_XML(xml_out, tabs + "\t\t");
            xml_out.AppendLine(tabs + "\t</gmd:LI_ProcessStep>");
            xml_out.AppendLine(tabs + "</gmd:" + xmlBezeichnung + ">");
        }
    }
}
