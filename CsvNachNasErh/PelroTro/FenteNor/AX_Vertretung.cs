/*
 * Reads a representation record from an XmlReader and writes it back. Three string attributes are
 * stored in fields and in _AlleAttribute, three relations are filled through Read_NAS_Relations,
 * and any other element goes to the base class. Write_XML emits the base content, then the
 * attributes, then the relations, each only when not null.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Vertretung einer Person.
    /// </summary>
    public sealed class AX_Vertretung : AA_Objekt
    {
        public FM_NAS_StringAttribut beginnDerVertretung;
        public FM_NAS_StringAttribut endeDerVertretung;
        public FM_NAS_StringAttribut artDerVertretung;
        public IFM_NAS_Relation vertritt;
        public IFM_NAS_Relation haengtAn;
        public IFM_NAS_Relation betrifft;

        public AX_Vertretung() : this(true) { }
        /// <summary>
        /// Every other constructor chains to this one, so Initialize has created the three relation
        /// objects before ReadXmlNodes starts reading; AnalyseXML calls Read_NAS_Relations on them
        /// without a null check.
        /// </summary>
        public AX_Vertretung(bool Leer) : base(Leer) { Initialize(); }
        public AX_Vertretung(XmlReader xmlR) : this(false) { ReadXmlNodes("AX_Vertretung", xmlR); }

        private void Initialize()
        {
            // Each relation object is obtained from GetFM_NAS_Relation under its element name, and
            // relations are not added to _AlleAttribute.
            vertritt = GetFM_NAS_Relation("vertritt");
            haengtAn = GetFM_NAS_Relation("haengtAn");
            betrifft = GetFM_NAS_Relation("betrifft");
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "beginnDerVertretung": beginnDerVertretung = new FM_NAS_StringAttribut(xmlR, "BDV"); _AlleAttribute.Add(beginnDerVertretung); break;
                case "endeDerVertretung": endeDerVertretung = new FM_NAS_StringAttribut(xmlR, "EDV"); _AlleAttribute.Add(endeDerVertretung); break;
                case "artDerVertretung": artDerVertretung = new FM_NAS_StringAttribut(xmlR, "ADV"); _AlleAttribute.Add(artDerVertretung); break;
                // Relations are read into the existing object rather than replaced, unlike the
                // string attributes, which a repeated element overwrites.
                case "vertritt": vertritt.Read_NAS_Relations(xmlR); break;
                case "haengtAn": haengtAn.Read_NAS_Relations(xmlR); break;
                case "betrifft": betrifft.Read_NAS_Relations(xmlR); break;
                default: base.AnalyseXML(xmlR); break;
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_Vertretung gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            if (beginnDerVertretung != null) beginnDerVertretung.Write_XML(xml_out, tabs + "\t");
            if (endeDerVertretung != null) endeDerVertretung.Write_XML(xml_out, tabs + "\t");
            if (artDerVertretung != null) artDerVertretung.Write_XML(xml_out, tabs + "\t");
            if (vertritt != null) vertritt.Write_XML(xml_out, tabs + "\t");
            if (haengtAn != null) haengtAn.Write_XML(xml_out, tabs + "\t");
            if (betrifft != null) betrifft.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_Vertretung>");
        }

        public override string Objektart { get { return "21005"; } }
    }
}
