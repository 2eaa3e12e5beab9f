/*
 * Reads a WFS Update element: its typeName attribute, any number of Property elements and an ogc
 * Filter that supplies the feature id. GetxmlNode then turns the properties into an XML element
 * named after typeName. Each property's slash-separated name becomes a chain of nested elements
 * holding its value. While building, it records whether a lebenszeitintervall path ending in endet
 * was among them. The nested fixture parses an update with three properties and checks the id, the
 * type name and the generated XML.
 */
namespace PelroTro.FenteNor
{
    using System.Collections.Generic;
    using System.Text;
    using System.Xml;

    using NUnit.Framework;

    public sealed class wfsUpdate : FM_AA_XmlBase
    {
        public List<wfsProperty> Properties { get; set; }


        #region  Konstruktor

        public wfsUpdate(XmlReader xmlR)
        {
            // Created before reading so that AnalyseXML always has a list to add to.
            Properties = new List<wfsProperty>();
            ReadXmlNodes("Update", xmlR);
        }

        public override void ReadAttributes(XmlReader xmlR)
        {
            // typeName stays null when the attribute is missing.
            string s = GetIdFromAttributeId("typeName", xmlR);
            if (s != null)
            {
                typeName = s;
            }
        }

        #endregion  Konstruktor


        public string typeName { get; set; }

        public string FeatureId
        {
            get
            {
                // Without a filter or an id, a single space is returned instead of null and the
                // case is logged to the console, so callers always get a string.
                if (Filter == null)
                {
                    System.Console.WriteLine("PELROTRO.FENTENOR.WFSUPDATE.FEATUREID.GET Filter == NULL");
                    return " ";
                }
                else
                {
                    if (Filter.FeatureId == null)
                    {
                        System.Console.WriteLine("PELROTRO.FENTENOR.WFSUPDATE.FEATUREID.GET FilterID == NULL");
                        return " ";
                    }

                    return Filter.FeatureId;
                }
            }
        }

        public ogcFilter Filter { get; set; }

        public bool IsLebenszeitintervallEndet { get; set; }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "Filter":
                    Filter = new ogcFilter(xmlR);
                    break;

                case "Property":
                    // Each Property is parsed from the current reader position, and the reader is
                    // then moved one node on. Properties keep their document order, which fixes
                    // the order of the generated children.
                    Properties.Add(new wfsProperty(xmlR));
                    xmlR.Read();
                    break;

                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        #region  erstelle xml output

        private XmlDocument xmlDocument { get; set; }

        private XmlNode getInitXmlNode()
        {
            // A new XmlDocument is started on every call. AddXmlNodeFromPropertyName creates nodes
            // through it, so this must run first, and nodes from an earlier call belong to the
            // replaced document.
            this.xmlDocument = new XmlDocument();
            XmlNode xOut = xmlDocument.CreateNode("element", typeName, "");
            return xOut;
        }

        public XmlNode GetxmlNode()
        {
            // Each call builds a new tree from scratch, so calling twice yields two independent
            // nodes.
            XmlNode xIn = getInitXmlNode();
             foreach(wfsProperty wfsProperty in Properties)
             {
                 ErzeugeXmlFürJedesProperty(xIn, wfsProperty);
             }
             
            return xIn;
        }

        private void ErzeugeXmlFürJedesProperty(XmlNode xmlN, wfsProperty wfsProperty)
        {
            // Every property gets its own new chain under the root, even when names repeat: the
            // fixture's two adv:anlass properties become two sibling anlass elements. For
            // adv:lebenszeitintervall/adv:AA_Lebenszeitintervall/adv:endet the chain is
            // lebenszeitintervall, AA_Lebenszeitintervall, endet, and the value goes into endet.
            XmlNode xmlN_out = xmlN;
            string[] names = wfsProperty.Name.Split('/');
            bool Lebenszeitintervall = false;
            foreach (string Name in names)
            {
                xmlN_out = AddXmlNodeFromPropertyName(xmlN_out, Name);
                if (xmlN_out.LocalName == "lebenszeitintervall")
                {
                    Lebenszeitintervall = true;
                }
            }

            xmlN_out.InnerText = wfsProperty.Value;
            // The flag is set only when a lebenszeitintervall segment was passed and the deepest
            // element is endet; it is never reset to false here.
            if ((Lebenszeitintervall) && (xmlN_out.LocalName == "endet"))
            {
                IsLebenszeitintervallEndet = true;
            }
        }

        private XmlNode AddXmlNodeFromPropertyName(XmlNode xmlNode, string Name)
        {
            // The prefix up to the first colon is dropped, so adv:anlass becomes anlass. With no
            // colon, IndexOf gives -1 and the whole name is kept. The new node is appended as the
            // last child.
            XmlNode newXmlNode = xmlDocument.CreateNode("element", Name.Substring(Name.IndexOf(':') + 1), "");
            xmlNode.AppendChild(newXmlNode);
            return newXmlNode;
        }

        #endregion  erstelle xml output

        #region preview zu erstellendem xml

        [TestFixture]
        public sealed class wfsUpdateTest : AssertionHelper
        {
            /// <summary>
            /// Gegenstand des Tests
            /// </summary>
            private wfsUpdate wfsUpdate;

            private string Eingabe;

            private StringBuilder xml_out;

            private string Zeile1_Input;

            private string Zeile1_Output;

            [SetUp]
            public void Init()
            {
                Zeile1_Input = "<wfs:Update  typeName=\"AX_Namensnummer\" xmlns:wfs=\"http://www.adv-online.de/namespaces/adv/gid/wfs\" xmlns:ogc=\"http://www.adv-online.de/namespaces/adv/gid/ogc\">\r\n";
                Zeile1_Output = "<wfs:Update>\r\n";

                Eingabe = GetEingabe();

                wfsUpdate = new wfsUpdate(CreateReader(Zeile1_Input + Eingabe));
                xml_out = new StringBuilder();
            }

            private string GetEingabe()
            {
                string Eingabe = "\t<wfs:Property>\r\n";
                Eingabe += "\t\t<wfs:Name>adv:lebenszeitintervall/adv:AA_Lebenszeitintervall/adv:endet</wfs:Name>\r\n";
                Eingabe += "\t\t<wfs:Value>2013-04-29T21:10:49Z</wfs:Value>\r\n";
                Eingabe += "\t</wfs:Property>\r\n";
                Eingabe += "\t<wfs:Property>\r\n";
                Eingabe += "\t\t<wfs:Name>adv:anlass</wfs:Name>\r\n";
                Eingabe += "\t\t<wfs:Value>000000</wfs:Value>\r\n";
                Eingabe += "\t</wfs:Property>\r\n";
                Eingabe += "\t<wfs:Property>\r\n";
                Eingabe += "\t\t<wfs:Name>adv:anlass</wfs:Name>\r\n";
                Eingabe += "\t\t<wfs:Value>050100</wfs:Value>\r\n";
                Eingabe += "\t</wfs:Property>\r\n";
                Eingabe += "\t<ogc:Filter>\r\n";
                Eingabe += "\t\t<ogc:FeatureId fid=\"DENW07AL0000b52s20100506T052154Z\" />\r\n";
                Eingabe += "\t</ogc:Filter>\r\n";
                Eingabe += "</wfs:Update>\r\n";
                return Eingabe;
            }

            [Test]
            public void Init_True()
            {
                Expect(this.wfsUpdate != null, Is.True);
            }

            [Test]
            public void FeatuerId_DENW07AL0000b52s()
            {
                Expect(this.wfsUpdate.FeatureId, Is.EqualTo("DENW07AL0000b52s"));
            }

            [Test]
            public void typeName_AX_Namensnummer()
            {
                Expect(this.wfsUpdate.typeName, Is.EqualTo("AX_Namensnummer"));
            }

            [Test]
            public void getInitXmlNode_AX_Namensnummer()
            {
                // The fixture can call these private members because it is declared inside
                // wfsUpdate.
                XmlNode xIn = this.wfsUpdate.getInitXmlNode();
                Expect(xIn.OuterXml, Is.EqualTo("<AX_Namensnummer />"));
            }

            [Test]
            public void AddXmlNode_anlass()
            {
                XmlNode xIn = this.wfsUpdate.getInitXmlNode();
                this.wfsUpdate.AddXmlNodeFromPropertyName(xIn, "anlass");
                Expect(xIn.OuterXml, Is.EqualTo("<AX_Namensnummer><anlass /></AX_Namensnummer>"));
            }

            [Test]
            public void AddXmlNode_anlass_000000()
            {
                XmlNode xIn = this.wfsUpdate.getInitXmlNode();
                XmlNode xN = this.wfsUpdate.AddXmlNodeFromPropertyName(xIn, "anlass");
                xN.InnerText = "000000";
                Expect(xIn.OuterXml, Is.EqualTo("<AX_Namensnummer><anlass>000000</anlass></AX_Namensnummer>"));
            }

            [Test]
            public void GetXmlNode_AX_Namensnummer()
            {
                XmlNode xIn = this.wfsUpdate.GetxmlNode();
                string Vorbild = "<AX_Namensnummer>";
                Vorbild += "<lebenszeitintervall><AA_Lebenszeitintervall><endet>";
                Vorbild += "2013-04-29T21:10:49Z";
                Vorbild += "</endet></AA_Lebenszeitintervall></lebenszeitintervall>";
                Vorbild += "<anlass>000000</anlass>";
                Vorbild += "<anlass>050100</anlass>";
                Vorbild += "</AX_Namensnummer>";

                Expect(xIn.OuterXml, Is.EqualTo(Vorbild));
            }
        }
        #endregion preview zu erstellendem xml
    }
}
