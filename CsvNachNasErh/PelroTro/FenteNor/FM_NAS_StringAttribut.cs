/*
 * Reads one NAS string attribute from XML; the base class holds and writes it. The reader
 * constructors skip to the first element, take its local name as the element name and read its
 * attributes. They then branch on the first child node. Text or CDATA becomes _Text, and empty or
 * self-closing elements leave _Text unset. A nested element is either left under the reader or, in
 * the fallback branch, supplies the value while the outer name moves to decorator. Where the
 * reader stops differs per branch, which matters to callers reading on from the same reader. The
 * nested NUnit fixture checks parsing from readers and document nodes, null text for empty
 * elements and Write_XML output.
 */
using System;
using System.Text;
using System.Xml;
using System.IO;
using NUnit.Framework;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Stellt den Datentyp String für NAS zum Lesen, Bearbeiten
    /// und Schreiben bereit.
    /// </summary>
    public class FM_NAS_StringAttribut
        : FM_NAS_AttributBase
        , IFM_NAS_StringAttribut, IFM_NAS_AttributBase
    {
        #region Konstruktor

        /// <summary>
        /// Parameterloser Konstruktor
        /// </summary>
        public FM_NAS_StringAttribut()
            : base()
        {
        }

        /// <summary>
        /// Konstruktor zur Instanzierung 
        /// </summary>
        /// <param name="Text"></param>
        /// <param name="xmlBezeichnung"></param>
        /// <param name="KurzBezeichnung"></param>
        public FM_NAS_StringAttribut(
            String Text
            , String xmlBezeichnung
            , String KurzBezeichnung)
            : base(Text, xmlBezeichnung, KurzBezeichnung)
        { }

        /// <summary>
        /// The node is wrapped in an XmlNodeReader. For an XmlDocument, the reader starts before
        /// the root element, and the skip loop in _Constructor moves past that.
        /// </summary>
        public FM_NAS_StringAttribut(XmlNode xmlNN, String KurzBezeichnung)
            : this(new XmlNodeReader(xmlNN), KurzBezeichnung)
        {
        }

        public FM_NAS_StringAttribut(XmlReader xmlR, String KurzBezeichnung)
        {
            // The implicit parameterless base constructor has already run. The given reader is
            // advanced by this call.
            _Constructor(xmlR, KurzBezeichnung);
        }

        /// <summary>
        /// Zentraler Konstruktor
        /// </summary>
        /// <param name="xmlR"></param>
        /// <param name="KurzBezeichnung"></param>
        internal void _Constructor(XmlReader xmlR, String KurzBezeichnung)
        {
            this.KurzBezeichnung = KurzBezeichnung;
            // Moves past the reader's initial state, the declaration and whitespace until the
            // first element.
            while (!(xmlR.NodeType == XmlNodeType.Element))
            {
                xmlR.Read();
            };
            // Das erste Element wird immer beachtet, weil die Bezeichnung des Wert-Tags 
            // die des Attributes ist. Geprüft wird nicht.
            ReadAttributes(xmlR);
            // LocalName drops any prefix, so gmd:FM_NAS_Attribut is stored as FM_NAS_Attribut, as
            // the test expectations show.
            xmlBezeichnung = xmlR.LocalName;

            // A self-closing element has no end tag, so one Read moves past it. _Text is left
            // untouched, and the tests see it as null.
            if (xmlR.IsEmptyElement)
            {
                xmlR.Read();
                IsEmpty = true;
            }
            else
            {
                // Moves to the first child node, or to the end tag for an element written as
                // <a></a>. The switch decides by that node's type.
                xmlR.Read();
                switch (xmlR.NodeType)
                {
                    case XmlNodeType.Text:
                    case XmlNodeType.CDATA:
                        {
                            try
                            {
                                // ReadContentAsString joins adjacent text, CDATA and whitespace
                                // nodes and stops on the next other node, normally the end tag.
                                _Text = xmlR.ReadContentAsString();
                            }
                            catch (Exception ex)
                            {
                                // On a read error, the value becomes "???" and the reader moves
                                // one node further before the common Read below.
                                Console.WriteLine(ex.ToString());
                                _Text = "???";
                                xmlR.Read();
                            }
                            // Steps past the end tag. A following whitespace node, such as the
                            // line break between sibling elements, is skipped as well, leaving the
                            // reader on the next sibling or at the end.
                            xmlR.Read();
                            if (xmlR.NodeType == XmlNodeType.Whitespace)
                            {
                                xmlR.Read();
                            }
                        }
                        break;
                    case XmlNodeType.EndElement:
                        {
                            // An element written as <a></a> has no content. The reader moves past
                            // its end tag, and _Text stays unset, which the tests expect as null.
                            xmlR.Read();
                        }
                        break;
                    case XmlNodeType.Element:
                        {
                        }
                        // A child element is left unread under the reader, and _Text is not set.
                        break;
                    case XmlNodeType.Whitespace:
                        {
                            String ws = xmlR.ReadContentAsString();
                            // Whitespace before a child element is not content; the reader stays on the child.
                            if (xmlR.NodeType != XmlNodeType.Element)
                            {
                                // Here the whitespace itself is the value, and Read steps past the
                                // node that ended it, normally the end tag.
                                _Text = ws;
                                xmlR.Read();
                            }
                        }
                        break;

                    // Any other first child, such as a comment or processing instruction, is
                    // logged. Up to six reads then look for an element: i counts reads, and the
                    // loop breaks once it exceeds 5. At end of file the constructor returns with
                    // only the name and attributes set.
                    default:
                        Console.WriteLine("PELROTRO.FENTENOR.FM_NAS_STRINGATTRIBUT._CONSTRUCTOR 4 " + xmlBezeichnung + " " + xmlR.LocalName + " " + xmlR.NodeType.ToString() + " " + xmlR.ReadState.ToString());
                        int i = 0;
                        while (!(xmlR.NodeType == XmlNodeType.Element))
                        {
                            if (xmlR.ReadState == ReadState.EndOfFile) { return; }
                            Console.WriteLine("PELROTRO.FENTENOR.FM_NAS_STRINGATTRIBUT._CONSTRUCTOR 4 " +
                                xmlBezeichnung + " " + xmlR.LocalName + " " + xmlR.NodeType.ToString() + " " + i.ToString() + " " + xmlR.ReadState.ToString());
                            xmlR.Read();
                            i = i + 1;
                            if (i > 5) { break; }
                        }
                        // The outer element's name is kept in decorator. The inner element's name
                        // becomes xmlBezeichnung, and its attributes are read as well.
                        decorator = xmlBezeichnung;
                        xmlBezeichnung = xmlR.LocalName;
                        ReadAttributes(xmlR);

                        // ***** ACHTUNG !!
                        // Bei verschachtelten Attributen wird das Attribut des Gml-Namensraums
                        // als Wert beibehalten !
                        _Text = xmlR.NodeType == XmlNodeType.Element ? xmlR.ReadElementContentAsString() : xmlR.ReadContentAsString();
                        // Advances until a node with the outer name, normally the outer end tag,
                        // and stops on that node without reading past it.
                        while (xmlR.LocalName != decorator) 
                        {
                            xmlR.Read();
                        }
                        break;
                }
            }
        }
        #endregion

        #region Operator-Overloads

        public override String ToString()
        {
            // Returns Beschreibung from the base class. The Reader_Beschreibung and
            // Reader_ToString tests show it equals the parsed text.
            return this.Beschreibung;
        }
        #endregion

        #region NUnitTests

        /// <summary>
        /// The fixture has no SetUp, so each test calls one of the Init methods itself. Each Init
        /// method sets either the node-built field or the reader-built field and sets the other to
        /// null.
        /// </summary>
        [TestFixture]
        public class FM_NAS_StringAttributTests
            : AssertionHelper
        {
            protected FM_NAS_StringAttribut FM_NAS_StringAttribut;
            protected FM_NAS_StringAttribut FM_NAS_StringAttributNode;
            protected String Soll_xml;

            public void InitNode()
            {
                String XML_Eingabe = "<gmd:FM_NAS_Attribut xmlns:gmd=\"http://www.isotc211.org/2005/gmd\">Erhebung</gmd:FM_NAS_Attribut>\r\n";
                XmlDocument XML_Document = new XmlDocument();
                XML_Document.Load(new StringReader(XML_Eingabe));
                // An XmlDocument is an XmlNode, so this goes through the XmlNodeReader
                // constructor.
                this.FM_NAS_StringAttributNode = new FM_NAS_StringAttribut(XML_Document, "ATB");
                this.FM_NAS_StringAttribut = null;
                Soll_xml = "<FM_NAS_Attribut>Erhebung</FM_NAS_Attribut>\r\n";
            }

            public void InitReader()
            {
                // Special characters must come through unchanged. Soll_xml shows that the gmd
                // prefix and the xmlns declaration are not written back.
                String XML_Eingabe = "<gmd:FM_NAS_Attribut xmlns:gmd=\"http://www.isotc211.org/2005/gmd\">Kain ° \" § $ % ? \\ ´ ` + * '</gmd:FM_NAS_Attribut>\r\n";
                this.FM_NAS_StringAttributNode = null;
                this.FM_NAS_StringAttribut = new FM_NAS_StringAttribut(FM_AA_XmlBase.CreateReader(XML_Eingabe), "ATB");
                Soll_xml = "<FM_NAS_Attribut>Kain ° \" § $ % ? \\ ´ ` + * '</FM_NAS_Attribut>\r\n";
            }

            public void InitReader2()
            {
                String XML_Eingabe2 = "<gmd:FM_NAS_Attribut xmlns:gmd=\"http://www.isotc211.org/2005/gmd\">Erhebung</gmd:FM_NAS_Attribut>\r\n";
                this.FM_NAS_StringAttributNode = null;
                this.FM_NAS_StringAttribut = new FM_NAS_StringAttribut(FM_AA_XmlBase.CreateReader(XML_Eingabe2), "ATB");
                Soll_xml = "<FM_NAS_Attribut>Erhebung</FM_NAS_Attribut>\r\n";
            }

            public void InitEmptyReader1()
            {
                String XML_Eingabe = "<FM_NAS_Attribut xmlns:gmd=\"http://www.isotc211.org/2005/gmd\"></FM_NAS_Attribut>\r\n";
                this.FM_NAS_StringAttributNode = null;
                this.FM_NAS_StringAttribut = new FM_NAS_StringAttribut(FM_AA_XmlBase.CreateReader(XML_Eingabe), "ATB");
                Soll_xml = "<FM_NAS_Attribut></FM_NAS_Attribut>\r\n";
            }

            public void InitEmptyReader2()
            {
                String XML_Eingabe = "<FM_NAS_Attribut />\r\n";
                this.FM_NAS_StringAttributNode = null;
                this.FM_NAS_StringAttribut = new FM_NAS_StringAttribut(FM_AA_XmlBase.CreateReader(XML_Eingabe), "ATB");
                Soll_xml = "<FM_NAS_Attribut />\r\n";
            }

            public void InitEmptyReader3()
            {
                // Only the first, self-closing element is consumed. The following sibling must not
                // become its text, so Text stays null.
                String XML_Eingabe = "<anlass />\r\n<blabla>XBLABLA</blabla>\r\n";
                this.FM_NAS_StringAttributNode = null;
                this.FM_NAS_StringAttribut = new FM_NAS_StringAttribut(FM_AA_XmlBase.CreateReader(XML_Eingabe), "ATB");
                Soll_xml = "<anlass />\r\n";
            }

            public void InitEmptyNode1()
            {
                String XML_Eingabe = "<gmd:FM_NAS_Attribut xmlns:gmd=\"http://www.isotc211.org/2005/gmd\"></gmd:FM_NAS_Attribut>\r\n";
                XmlDocument XML_Document = new XmlDocument();
                XML_Document.Load(new StringReader(XML_Eingabe));
                this.FM_NAS_StringAttributNode = new FM_NAS_StringAttribut(XML_Document, "ATB");
                this.FM_NAS_StringAttribut = null;
                Soll_xml = "<FM_NAS_Attribut></FM_NAS_Attribut>\r\n";
            }

            public void InitEmptyNode2()
            {
                String XML_Eingabe = "<FM_NAS_Attribut />\r\n";
                XmlDocument XML_Document = new XmlDocument();
                XML_Document.Load(new StringReader(XML_Eingabe));
                this.FM_NAS_StringAttributNode = new FM_NAS_StringAttribut(XML_Document, "ATB");
                this.FM_NAS_StringAttribut = null;
                Soll_xml = "<FM_NAS_Attribut />\r\n";
            }


            [Test]
            public void Reader_Text_Erhebung()
            {
                InitReader();
                Assert.AreEqual("Kain ° \" § $ % ? \\ ´ ` + * '", FM_NAS_StringAttribut.Text);
            }

            [Test]
            public void Node_Text_Erhebung()
            {
                InitNode();
                Expect(FM_NAS_StringAttributNode.Text, Is.EqualTo("Erhebung"));
            }

            [Test]
            public void Node_Text_Empty1()
            {
                InitEmptyNode1();
                // An empty element leaves Text null, not an empty string.
                Expect(FM_NAS_StringAttributNode.Text, Is.Null);
            }

            [Test]
            public void Node_Text_Empty2()
            {
                InitEmptyNode2();
                Expect(FM_NAS_StringAttributNode.Text, Is.Null);
            }

            [Test]
            public void Reader_Text_Empty1()
            {
                InitEmptyReader1();
                Expect(FM_NAS_StringAttribut.Text, Is.Null);
            }

            [Test]
            public void Reader_Text_Empty2()
            {
                InitEmptyReader2();
                Expect(FM_NAS_StringAttribut.Text, Is.Null);
            }

            [Test]
            public void Reader_Text_Empty3()
            {
                InitEmptyReader3();
                Expect(FM_NAS_StringAttribut.Text, Is.Null);
            }

            [Test]
            public void Reader_KurzBezeichnung()
            {
                InitReader();
                Expect(FM_NAS_StringAttribut.KurzBezeichnung, Is.EqualTo("ATB"));
            }

            [Test]
            public void Reader_Beschreibung()
            {
                InitReader();
                Expect(FM_NAS_StringAttribut.Beschreibung, Is.EqualTo("Kain ° \" § $ % ? \\ ´ ` + * '"));
            }

            [Test]
            public void Reader_ToString()
            {
                InitReader();
                Expect(FM_NAS_StringAttribut.ToString(), Is.EqualTo("Kain ° \" § $ % ? \\ ´ ` + * '"));
            }

            [Test]
            public void Reader_Write_XML_xml_out()
            {
                InitReader();
                StringBuilder xml_out = new StringBuilder();
                FM_NAS_StringAttribut.Write_XML(xml_out);
                Assert.AreEqual(Soll_xml, xml_out.ToString());
            }
            [Test]
            public void reader_Write_XML_xml_out_2()
            {
                InitReader();
                StringBuilder xml_out = new StringBuilder();
                // The int overload indents by that many tab characters, as the expected "\t\t"
                // prefix shows.
                FM_NAS_StringAttribut.Write_XML(xml_out, 2);
                Assert.AreEqual("\t\t" + Soll_xml, xml_out.ToString());
            }
            [Test]
            public void Reader_Write_XML_xml_out_2tabs()
            {
                InitReader();
                StringBuilder xml_out = new StringBuilder();
                // Passing the indent as a string gives the same result as the int overload with 2.
                FM_NAS_StringAttribut.Write_XML(xml_out, "\t\t");
                Assert.AreEqual("\t\t" + Soll_xml, xml_out.ToString());
            }

        }


        #endregion

    }
}
