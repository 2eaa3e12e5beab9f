/*
 * Quality attribute shaped like AX_DQMitDatenerhebung. It adds a text constructor that needs no
 * XML and an organisationName property that works through the first process step of herkunft.
 * Setting the name creates whatever is missing, the lineage first and then a step, while reading
 * creates nothing.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Qualitätsangaben ohne Datenerhebung: die Herkunft (LI_Lineage) mit ihren Prozessschritten,
    /// darunter die ausführende Stelle (organisationName).
    /// </summary>
    public sealed class AX_DQOhneDatenerhebung : FM_NAS_AttributBase
    {
        private static string ObjektArt = "AX_DQOhneDatenerhebung";

        public AX_LI_Lineage_Punktort herkunft { get; set; }

        /// <summary>
        /// This constructor sets no herkunft; organisationName can add one later.
        /// </summary>
        public AX_DQOhneDatenerhebung(string Text, string xmlBezeichnung, string KurzBezeichnung)
            : base(Text, xmlBezeichnung, KurzBezeichnung)
        {
        }

        public AX_DQOhneDatenerhebung(XmlReader xmlR, string KurzBezeichnung)
            : base(xmlR, KurzBezeichnung)
        {
            ReadXmlNodes(ObjektArt, xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            if (xmlR.LocalName == "herkunft")
                herkunft = new AX_LI_Lineage_Punktort(xmlR, "DPL");
            else
                base.AnalyseXML(xmlR);
        }

        /// <summary>
        /// Die ausführende Stelle des ersten Prozessschritts; gesetzt wird sie dort, der
        /// Prozessschritt wird bei Bedarf als "Erhebung" angelegt.
        /// </summary>
        public string organisationName
        {
            get
            {
                // With no lineage or an empty step list, the result is null.
                if (herkunft == null || herkunft.processStep.Count == 0)
                    return null;
                return herkunft.processStep[0].organisationName;
            }
            set
            {
                // Order matters: the lineage must exist before its step list is checked, and the
                // list needs a step before index 0 is written. A new step gets an empty text and
                // the description "Erhebung". An existing first step keeps its description and
                // only gets the new name.
                if (herkunft == null)
                    herkunft = new AX_LI_Lineage_Punktort("herkunft", "DPL");
                if (herkunft.processStep.Count == 0)
                    herkunft.processStep.Add(new AX_LI_ProcessStep_Punktort("", "processStep", "PST") { PunktortDescription = "Erhebung" });
                herkunft.processStep[0].organisationName = value;
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">");
            xml_out.AppendLine(tabs + "\t<" + ObjektArt + ">");
            if (herkunft != null) herkunft.Write_XML(xml_out, tabs + "\t\t");
            xml_out.AppendLine(tabs + "\t</" + ObjektArt + ">");
            xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
        }
    }
}
