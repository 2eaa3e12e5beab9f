/*
 * Reads the administration of a booking entry from an XmlReader and writes it back. The begin and
 * end attributes go into fields and _AlleAttribute, the two relations are filled by
 * Read_NAS_Relations, and other elements go to the base class. Write_XML emits the base content,
 * the attributes, then the relations, skipping nulls.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Verwaltung einer Buchungsstelle.
    /// </summary>
    public sealed class AX_Verwaltung : AA_Objekt
    {
        public FM_NAS_StringAttribut beginnDerVerwaltung;
        public FM_NAS_StringAttribut endeDerVerwaltung;
        public IFM_NAS_Relation beziehtSichAuf;
        public IFM_NAS_Relation haengtAn;

        public AX_Verwaltung() : this(true) { }
        /// <summary>
        /// Every constructor passes through here, so Initialize has created beziehtSichAuf and
        /// haengtAn before ReadXmlNodes reads; AnalyseXML uses them without a null check.
        /// </summary>
        public AX_Verwaltung(bool Leer) : base(Leer) { Initialize(); }
        public AX_Verwaltung(XmlReader xmlR) : this(false) { ReadXmlNodes("AX_Verwaltung", xmlR); }

        private void Initialize()
        {
            beziehtSichAuf = GetFM_NAS_Relation("beziehtSichAuf");
            haengtAn = GetFM_NAS_Relation("haengtAn");
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "beginnDerVerwaltung": beginnDerVerwaltung = new FM_NAS_StringAttribut(xmlR, "BDV"); _AlleAttribute.Add(beginnDerVerwaltung); break;
                case "endeDerVerwaltung": endeDerVerwaltung = new FM_NAS_StringAttribut(xmlR, "EDV"); _AlleAttribute.Add(endeDerVerwaltung); break;
                // Relation elements are read into the objects made in Initialize, so a repeated
                // element is read into the same object again instead of replacing it.
                case "beziehtSichAuf": beziehtSichAuf.Read_NAS_Relations(xmlR); break;
                case "haengtAn": haengtAn.Read_NAS_Relations(xmlR); break;
                default: base.AnalyseXML(xmlR); break;
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_Verwaltung gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            if (beginnDerVerwaltung != null) beginnDerVerwaltung.Write_XML(xml_out, tabs + "\t");
            if (endeDerVerwaltung != null) endeDerVerwaltung.Write_XML(xml_out, tabs + "\t");
            if (beziehtSichAuf != null) beziehtSichAuf.Write_XML(xml_out, tabs + "\t");
            if (haengtAn != null) haengtAn.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_Verwaltung>");
        }

        public override string Objektart { get { return "21004"; } }
    }
}
