/*
 * Reads one AX_Buchungsblatt object from XML and writes it back out as tab-indented text. Node
 * input is wrapped in an XmlNodeReader, so both input constructors chain to the non-empty base
 * state, run Initialize and then hand the element to ReadXmlNodes, which passes each child to
 * AnalyseXML. AnalyseXML fills the fields and collects the attribute objects in _AlleAttribute.
 * Write_XML emits the base content followed by these fields in a fixed order. A nested NUnit
 * fixture reads one sample through a node and through a reader and compares both outputs with the
 * expected text.
 */
using System;
using System.Text;
using System.Xml;
using System.IO;
using NUnit.Framework;

namespace PelroTro.FenteNor
{
    #region AX_Buchungsblatt

    /// <summary>
    /// Klasse AX_Buchungsblatt Erläuterung.
    /// </summary>
    [Serializable]
    public sealed class AX_Buchungsblatt : AA_Objekt
    {
        #region AX_Buchungsblatt.

        public FM_NAS_StringAttribut buchungsblattkennzeichen;

        public AX_Buchungsblattbezirk_Schluessel buchungsblattbezirk;

        public FM_NAS_StringAttribut buchungsblattnummerMitBuchstabenerweiterung;

        public AX_Blattart_Buchungsblatt blattart;

        public IFM_NAS_Relation bestehtAus;

        public FM_NAS_NamensNummern NamensNummern;

        public IFM_NAS_Relation inversZu_istBestandteilVon;


        public AX_Buchungsblatt()
            : this(true)
        {
        }

        public AX_Buchungsblatt(Boolean Leer)
            : base(Leer)
        {
            // Initialize runs in every constructor path, including the reader path via
            // this(false). This means blattart and both relations exist before AnalyseXML writes
            // into them; without it, those cases would dereference null.
            Initialize();
        }

        public AX_Buchungsblatt(System.Xml.XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Buchungsblatt", xmlR);
        }

        private void Initialize()
        {
            NamensNummern = new FM_NAS_NamensNummern();
            blattart = new AX_Blattart_Buchungsblatt();
            // Relations are obtained from the base class under the same names as the XML elements
            // that AnalyseXML routes to them.
            bestehtAus = GetFM_NAS_Relation("bestehtAus");
            inversZu_istBestandteilVon = GetFM_NAS_Relation("inversZu_istBestandteilVon");
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            string s = xmlR.LocalName;
            switch (s)
            {
                // Dispatch is on LocalName, so a namespace prefix on a child does not change which
                // case is taken. Each simple attribute gets a three-letter code and is also added
                // to _AlleAttribute, so a repeated element adds a second entry there while the
                // field keeps only the last one.
                case "buchungsblattkennzeichen": buchungsblattkennzeichen = new FM_NAS_StringAttribut(xmlR, "BBK"); _AlleAttribute.Add(buchungsblattkennzeichen); break;
                case "buchungsblattbezirk": buchungsblattbezirk = new AX_Buchungsblattbezirk_Schluessel(xmlR, "BBZ"); _AlleAttribute.Add(buchungsblattbezirk); break;
                case "buchungsblattnummerMitBuchstabenerweiterung": buchungsblattnummerMitBuchstabenerweiterung = new FM_NAS_StringAttribut(xmlR, "BBN"); _AlleAttribute.Add(buchungsblattnummerMitBuchstabenerweiterung); break;
                // blattart itself is not replaced; only its key is set from the element text, for
                // example 1000 in the test sample.
                case "blattart": blattart.Schlüssel = xmlR.ReadElementContentAsString(); _AlleAttribute.Add(blattart); break;
                // Relations are read into the objects created in Initialize and, unlike the
                // attributes, are not added to _AlleAttribute.
                case "bestehtAus": bestehtAus.Read_NAS_Relations(xmlR); break;
                case "inversZu_istBestandteilVon": inversZu_istBestandteilVon.Read_NAS_Relations(xmlR); break;
                default: base.AnalyseXML(xmlR); break;
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // The opening tag carries only gml:id. The namespace declarations of the input are not
            // written, which is why the tests expect Zeile1_Output without them.
            xml_out.AppendLine(tabs + "<AX_" + "Buchungsblatt" + " gml:id=\"" + id + "\">");
            // Children are indented one tab deeper than the element. The base class content comes
            // first, so its elements precede those of this class.
            base.Write_XML(xml_out, tabs + "\t");
            if (buchungsblattkennzeichen != null) buchungsblattkennzeichen.Write_XML(xml_out, tabs + "\t");
            if (buchungsblattbezirk != null) buchungsblattbezirk.Write_XML(xml_out, tabs + "\t");
            if (buchungsblattnummerMitBuchstabenerweiterung != null) buchungsblattnummerMitBuchstabenerweiterung.Write_XML(xml_out, tabs + "\t");
            // blattart is never null after Initialize, so the check is on IsSchlüssel instead;
            // when that is false, nothing is written.
            if (blattart.IsSchlüssel) blattart.Write_XML(xml_out, tabs + "\t");
            if (bestehtAus != null) bestehtAus.Write_XML(xml_out, tabs + "\t");
            if (inversZu_istBestandteilVon != null) inversZu_istBestandteilVon.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_" + "Buchungsblatt" + ">");
        }

        #endregion AX_Buchungsblatt.

        private string my_Objektart()
        {
            return "21007";
        }

        private string my_Objekt_Kurzbezeichnung()
        {
            return "";
        }

        #region Members von FM_NAS_ISerialize

        public override string Objektart { get { return my_Objektart(); } }

        public override string Objekt_Kurzbezeichnung { get { return my_Objekt_Kurzbezeichnung(); } }

        #endregion Members von FM_NAS_ISerialize

        /// <summary>
        /// Wraps the node in an XmlNodeReader so that node input takes the same reading path as
        /// reader input.
        /// </summary>
        public AX_Buchungsblatt(XmlNode xmlN) : this(new XmlNodeReader(xmlN)) { }

        #region Class-Test

        /// <summary>
        /// Both tests share one sample and one expected text, so together they check that node
        /// input and reader input give identical output.
        /// </summary>
        [TestFixture]
        public sealed class AX_BuchungsblattTests
        {
            private AX_Buchungsblatt AX_BuchungsblattNode;
            private AX_Buchungsblatt _AX_Buchungsblatt;
            private string Eingabe;
            StringBuilder xml_out;
            private string Zeile1_Input;
            private string Zeile1_Output;

            public void InitNode()
            {
                // The input opening tag declares namespaces that the output tag leaves out. The
                // rest of the sample must come back character for character, including tabs and
                // CRLF line ends.
                Zeile1_Input = "<AX_Buchungsblatt xmlns:xlink=\"http://www.opengis.net/gml/3.0\" xmlns:gco=\"http://www.opengis.net/gml/3.1\" xmlns:gml=\"http://www.opengis.net/gml/3.2\" xmlns:gmd=\"http://www.opengis.net/gml/3.3\" gml:id=\"DEBBAL680003HZG6\">\r\n";
                Zeile1_Output = "<AX_" + "Buchungsblatt" + " gml:id=\"DEBBAL680003HZG6\">\r\n";

                Eingabe = GetEingabe();
                XmlDocument xml = new XmlDocument();
                xml.Load(new StringReader(Zeile1_Input + Eingabe));
                // FirstChild is the AX_Buchungsblatt element itself, because the loaded text has
                // no XML declaration before it.
                AX_BuchungsblattNode = new AX_Buchungsblatt(xml.FirstChild);
                _AX_Buchungsblatt = null;
                xml_out = new StringBuilder();
            }

            public void InitReader()
            {
                Zeile1_Input = "<AX_Buchungsblatt xmlns:xlink=\"http://www.opengis.net/gml/3.0\" xmlns:gco=\"http://www.opengis.net/gml/3.1\" xmlns:gml=\"http://www.opengis.net/gml/3.2\" xmlns:gmd=\"http://www.opengis.net/gml/3.3\" gml:id=\"DEBBAL680003HZG6\">\r\n";
                Zeile1_Output = "<AX_" + "Buchungsblatt" + " gml:id=\"DEBBAL680003HZG6\">\r\n";

                Eingabe = GetEingabe();
                AX_BuchungsblattNode = null;
                _AX_Buchungsblatt = new AX_Buchungsblatt(CreateReader(Zeile1_Input + Eingabe));
                xml_out = new StringBuilder();
            }

            private string GetEingabe()
            {
                // Each line starts with one tab per nesting level, matching how Write_XML indents
                // children when started with an empty prefix.
                string x = "\t<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL680003HZG6</gml:identifier>\r\n";
                x += "\t<lebenszeitintervall>\r\n";
                x += "\t\t<AA_Lebenszeitintervall>\r\n";
                x += "\t\t\t<beginnt>2013-04-09T11:14:52Z</beginnt>\r\n";
                x += "\t\t</AA_Lebenszeitintervall>\r\n";
                x += "\t</lebenszeitintervall>\r\n";
                x += "\t<modellart>\r\n";
                x += "\t\t<AA_Modellart>\r\n";
                x += "\t\t\t<advStandardModell>DLKM</advStandardModell>\r\n";
                x += "\t\t</AA_Modellart>\r\n";
                x += "\t</modellart>\r\n";
                x += "\t<anlass>9999</anlass>\r\n";
                x += "\t<buchungsblattkennzeichen>0725660054507</buchungsblattkennzeichen>\r\n";
                x += "\t<buchungsblattbezirk>\r\n";
                x += "\t\t<AX_Buchungsblattbezirk_Schluessel>\r\n";
                x += "\t\t\t<land>07</land>\r\n";
                x += "\t\t\t<bezirk>2566</bezirk>\r\n";
                x += "\t\t</AX_Buchungsblattbezirk_Schluessel>\r\n";
                x += "\t</buchungsblattbezirk>\r\n";
                x += "\t<buchungsblattnummerMitBuchstabenerweiterung>54507</buchungsblattnummerMitBuchstabenerweiterung>\r\n";
                x += "\t<blattart>1000</blattart>\r\n";
                // Relations appear as empty elements with an xlink:href, and the expected output
                // keeps this self-closing form.
                x += "\t<bestehtAus xlink:href=\"urn:adv:oid:DEBBAL010007cxgb\" />\r\n";
                x += "\t<inversZu_istBestandteilVon xlink:href=\"urn:adv:oid:DEBBAL010007cxgc\" />\r\n";
                x += "</AX_Buchungsblatt>\r\n";
                return x;
            }

            [Test]
            public void Node_WriteXml()
            {
                InitNode();
                AX_BuchungsblattNode.Write_XML(xml_out, "");
                // The expected output is the namespace-free opening line followed by the unchanged
                // input body.
                Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
            }

            [Test]
            public void Reader_WriteXml()
            {
                InitReader();
                _AX_Buchungsblatt.Write_XML(xml_out,"");
                Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
            }
        }
        #endregion Class-Test
    }
    #endregion AX_Buchungsblatt
}
