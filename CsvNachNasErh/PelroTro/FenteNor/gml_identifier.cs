/*
 * Models a GML identifier, a codeSpace attribute plus an id that is written after a fixed URN
 * prefix. It can be built from an id, from a DOM node or from a reader positioned on the element,
 * and Write_XML emits one line. The round-trip test expects the prefixed input text to come back
 * unchanged, so the stored id holds only the part after the prefix.
 */
using System.Linq;
using System.Text;
using System.Xml;
using NUnit.Framework;
namespace PelroTro.FenteNor
{
    public sealed class gml_identifier : gml_
    {
        public string codeSpace = null;
        #region Constructor
        public gml_identifier(string id)
            : base(id)
        {
            // Ids created in code get this fixed codeSpace; the node and reader constructors take
            // it from the attribute instead.
            codeSpace = "http://www.adv-online.de/"; 
        }
        public gml_identifier(XmlNode xmlN)
        {
            // Only the codeSpace attribute is used; any other attribute is ignored and codeSpace
            // stays null when it is absent.
            id = gml_.getIdFromInnerText(xmlN.InnerText);
            foreach (XmlAttribute xa in xmlN.Attributes)
            {
                if (xa.LocalName == "codeSpace")
                    codeSpace = xa.Value;
            }
        }
        public gml_identifier(XmlReader xmlR)
            : base(xmlR)
        {
            // Must run before ReadElementContentAsString, which moves the reader past the element
            // and makes its attributes unavailable.
            codeSpace = xmlR.GetAttribute("codeSpace");
            id = gml_.getIdFromInnerText(xmlR.ReadElementContentAsString());
        }
        #endregion
        #region Write-Xml
        public void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.Append(tabs + "<gml:identifier codeSpace=\"");
            // A null codeSpace adds nothing to this concatenation, so the output then reads
            // codeSpace="".
            xml_out.Append(codeSpace + "\">urn:adv:oid:");
            xml_out.Append(id);
            xml_out.AppendLine("</gml:identifier>");
        }
        #endregion
        #region "xUnit-Test"
        [TestFixture]
        public sealed class gml_identifierTests : AssertionHelper
        {
            private gml_identifier gml_identifier;
            private string Eingabe;
            private StringBuilder xml_out;

            private string Zeile1_Input;
            private string Zeile1_Output;

            [SetUp]
            public void Init()
            {
                NortaZa.XanaDu = false;
            }
            public void InitReader()
            {
                Zeile1_Input = "<gml:identifier xmlns:gml=\"http://www.gml\"  codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DENW31AL1000GJwL</gml:identifier>\r\n";
                Zeile1_Output = "<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DENW31AL1000GJwL</gml:identifier>\r\n";
                Eingabe = GetEingabe_posList();
                XmlReader _xmlR = FM_AA_XmlBase.CreateReader(Zeile1_Input + Eingabe);
                // Moves the reader from its initial position onto the identifier element, which
                // the reader constructor expects.
                _xmlR.Read();
                gml_identifier = new gml_identifier(_xmlR);
                xml_out = new StringBuilder();
            }
            private string GetEingabe_posList()
            {
                // Empty, so the expected output is just the single identifier line.
                string xml = "";
                return xml;
            }

            #region Test-methods
            [Test]
            public void Reader_WriteXml()
            {
                InitReader();

                gml_identifier.Write_XML(xml_out, "");

                Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
            }
            #endregion
        }
        #endregion
    }
}
