using System;
using System.Security;
using System.Text;
using System.Xml;
using NUnit.Framework;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Diese Klasse soll nur einen Vereinfachung im ReadXmlAttributes und vor allem
    /// die Klasse FM_NAS_Attribut behalten
    ///
    /// <remarks>
    /// IFM_NAS_AttributBase Interfaceschnittstellen Klasse.
    /// Häufig auftretende Tags mit reinem Text werden durch diese Klasse abgehandelt,
    /// um eine einheitliche Bereitstellung von _Text zu ermöglichen.
    /// </remarks>
    /// </summary>
    public abstract class FM_NAS_AttributBase : FM_AA_XmlBase, IFM_NAS_AttributBase
    {
        /// <summary>
        /// Statisches Delegate-Feld vom Typ <see cref="DelegateNAS_Utility_SchreibeMeldungCallback"/>,
        /// das beim Empfang einer Fehlermeldung aufgerufen wird. Der Delegate wird in
        /// <see cref="_reportUnbehandelteNAS_Tags"/> benutzt und kann mit der
        /// statischen Property <see cref="Delegate_SchreibeMeldung"/> gesetzt werden.
        /// </summary>
        protected static DelegateNAS_Utility_SchreibeMeldungCallback _DNUSM;

        /// <summary>
        /// Diese Felder <see cref="_Text"/> sind bei den meisten
        /// <b>xml</b>-tags vorhanden. Einige Objekte müssen allgemein behandelt
        /// werden, wie z.B. "Schlüssel", "ABschlussPlanung",
        /// "FP_Zweckbest", "FP_StatusKlass", "ZustaendigeStelle", "FP_DatenerhebungsModell".
        /// <para>
        /// ACHTUNG: _Text ist häufig von anderer Bedeutung.
        /// </para>
        /// </summary>
        protected string _Text;

        /// <summary>
        /// Schreibt das übergebene Delegat in das Feld <see cref="_DNUSM"/>.
        /// </summary>
        /// <param name="DNUSM">
        /// Delegat vom Typ <see cref="DelegateNAS_Utility_SchreibeMeldungCallback"/>, das
        /// beim Empfang einer Fehlermeldung aufgerufen wird.
        /// </param>
        private static void SetzeDelegat_SchreibeMeldung(DelegateNAS_Utility_SchreibeMeldungCallback DNUSM) {
            // The field is static, so a new delegate replaces the old one for every instance.
            // Passing null turns reporting off.
            _DNUSM = DNUSM;
        }

        /// <summary>
        /// Gibt die Meldung an das Delegat <see cref="_DNUSM"/> weiter, falls es gesetzt ist.
        /// </summary>
        /// <param name="Message">Übergebene Zeichenkette</param>
        public static void _reportUnbehandelteNAS_Tags(string Message) {
            // Call the callback if it is non-null.
            if (_DNUSM != null) {
                // The callback runs synchronously on the caller's thread. If it throws, the
                // exception reaches the code that reported the message.
                _DNUSM(Message);
            }
        }

        /// <summary>
        /// Dieses Feld behält den <see cref="System.Xml.XmlNode.LocalName"/> des <see cref="System.Xml.XmlNode"/>s,
        /// es ist für Unterklassen nutzbar. Im Konstruktor zugewiesen
        /// </summary>
        public string xmlBezeichnung { get; set; }

        /// <summary>
        /// Einige Nodes besitzen eine decorated-Struktur,
        /// vor dem OpenTag und nach dem CloseTag. Diese
        /// wird in der Unterklasse dann eingebaut
        /// </summary>
        public string decorator { get; set; }
        /// <summary>
        /// Übersetzung einiger häufiger NAS_Tags, schreibt eine 
        /// Message mittels <see cref="_reportUnbehandelteNAS_Tags"/>
        /// </summary>
        /// <param name="Message">Übergebene Zeichenkette</param>
        public override void ReportUnbehandelteNAS_Tags(string Message) {
            // The instance call forwards to the static callback, so all instances report to the
            // same target.
            _reportUnbehandelteNAS_Tags(Message);
        }

        /// <summary>
        /// Standardkonstruktor ohne Node / XmlReader
        /// </summary>
        public FM_NAS_AttributBase() {
        }

        /// <summary>
        /// Standardkonstruktor für die <see cref="FM_NAS_AttributBase"/>-Derivate mit <see cref="XmlNode"/>
        /// </summary>
        /// <param name="xmlNN">Übergebener <see cref="XmlNode"/></param>
        /// <param name="KurzBezeichnung">KurzBezeichnung des XmlTags, fachlogische Kontrolle</param>
        public FM_NAS_AttributBase(XmlNode xmlNN, string KurzBezeichnung) : this (new XmlNodeReader(xmlNN), KurzBezeichnung) { }

        /// <summary>
        /// Standardkonstruktor mit <see cref="XmlReader"/> als Übergabeparameter
        /// </summary>
        /// <param name="xmlR">Initialisierter <see cref="XmlReader"/></param>
        /// <param name="KurzBezeichnung">KurzBezeichnung des XmlTags, fachlogische Kontrolle</param>
        public FM_NAS_AttributBase(XmlReader xmlR, string KurzBezeichnung) {
            _Constructor(xmlR, KurzBezeichnung);
        }

        /// <summary>
        /// The reader is left after this element, or on its end tag when there is no text. Callers
        /// continue reading from that position.
        /// </summary>
        internal void _Constructor(XmlReader xmlR, string KurzBezeichnung) {
            // KurzBezeichnung is assigned before ReadAttributes runs, so a subclass override of
            // ReadAttributes can already use it.
            this.KurzBezeichnung = KurzBezeichnung;
            // Der Reader wird bis zum ersten Element vorgerückt.
            while (xmlR.NodeType != XmlNodeType.Element) {
                // The reader can start before the root element, for example on an XML declaration,
                // on whitespace, or before its first Read. Skipping ahead to the first Element
                // makes sure the name, the attributes and the empty flag below all come from the
                // element itself.
                xmlR.Read();
            }
            // Attributes are read while the reader still sits on the start tag. After the next
            // Read they belong to no current node and can no longer be reached, so this call has
            // to stay ahead of any Read.
            ReadAttributes(xmlR);
            // LocalName drops the prefix, so "gmd:FM_NAS_Attribut" becomes "FM_NAS_Attribut". That
            // is why the written XML in the tests has no prefix unless Write_XML is given a
            // sNameSpace.
            xmlBezeichnung = xmlR.LocalName;
            // IsEmptyElement only means something while the reader is on the start tag. It has to
            // be checked here, before the reader moves on.
            if (xmlR.IsEmptyElement) {
                // Leeres Element: hinter das Element lesen und als leer markieren.
                xmlR.Read();
                // This flag is what lets Write_XML tell "<X />" apart from "<X></X>" when there is
                // no text. The reader has already moved past the element, so no end tag follows
                // for this node.
                IsEmpty = true; 
            }
            else {
                // Liste der Varianten:
                // * NodeType.Element
                // * NodeType.Text
                xmlR.Read();
                // Es folgt VarianteL1,
                if (xmlR.NodeType == XmlNodeType.SignificantWhitespace) {
                    // Variante L1a: Schlüssel xml:space="preserve"
                    _Text = xmlR.ReadContentAsString();
                }
                // ReadContentAsString joins adjacent text and whitespace nodes and moves past
                // them. With the content " " in the Leerzeichen test, _Text ends up as " ", and
                // Write_XML writes it back unchanged.
                while (xmlR.NodeType == XmlNodeType.Whitespace) {
                    // Variante L1b: Whitespace
                    _Text = xmlR.ReadContentAsString();
                }   // VarianteL2
                // The reader is left on this element's end tag. ReadXmlNodes and ReadToEndElement
                // move past it later.
                if (xmlR.NodeType == XmlNodeType.EndElement) {
                    // Variante 2a: EndElement erreicht, kein Text vorhanden
                    return;
                }
                // Entity references are already resolved by the reader here, so _Text holds
                // unescaped text such as "Erhebung". Write_XML escapes it again on output.
                if (xmlR.NodeType == XmlNodeType.Text) {
                    // Variante 2b: Auslesen des Textes
                    _Text = xmlR.ReadContentAsString();
                }
            }
        }

        /// <summary>
        /// Standardkonstruktor mit dem Text
        /// </summary>
        /// <param name="Text">Inhalt der Basis, also Text</param>
        /// <param name="xmlBezeichnung">Bezeichnung des Nodes, angezwungen da nicht festzustellen</param>
        /// <param name="KurzBezeichnung">KurzBezeichnung des XmlTags, fachlogische Kontrolle</param>
        public FM_NAS_AttributBase(string Text, string xmlBezeichnung, string KurzBezeichnung) {
            _Constructor(Text, xmlBezeichnung, KurzBezeichnung);
        }

        /// <summary>
        /// No reader is involved in this path, and IsEmpty keeps its default. A null or empty Text
        /// therefore writes as an open and close pair, not as "&lt;X /&gt;".
        /// </summary>
        internal void _Constructor(string Text, string xmlBezeichnung, string KurzBezeichnung) {
            _Text = Text;
            this.xmlBezeichnung = xmlBezeichnung;
            this.KurzBezeichnung = KurzBezeichnung;
        }

        /// <summary>
        /// Ich benutze die Methode <see cref="ReadAttributes(XmlReader)"/> damit alle Attribute eines NAS-Elements
        /// gelesen werden können. In dieser Basisklasse werden keine Attribute gelesen.
        /// </summary>
        public override void ReadAttributes(XmlReader xmlR) {
        }

        public override void ReadXmlNodes(string TagName, XmlReader xmlR) {
            // An empty element was already read past in the constructor. Reading on from here
            // would consume nodes that belong to the elements after it, so nothing is read.
            if (!IsEmpty) {                
                base.ReadXmlNodes(TagName, xmlR);
                // After the child nodes the reader is moved past this element's own end tag. The
                // caller then continues with the next sibling.
                ReadToEndElement(xmlR);
            }
        }

        /// <summary>
        /// Hilfsmethode <see cref="ReadToEndElement(XmlReader)"/> findet
        /// ein Element, das vom Typ <see cref="XmlNodeType.EndElement"/>
        /// ist.
        /// </summary>
        protected void ReadToEndElement(XmlReader xmlR) {
            // The loop stops only on an end tag whose local name matches this element. End tags of
            // child elements with other names are passed over.
            while (xmlR.NodeType != XmlNodeType.EndElement || xmlR.LocalName != xmlBezeichnung) {
                xmlR.Read();
            }
            // EndElement überspringen
            xmlR.Read();
        }

        /// <summary>
        /// Erzeugt eine neue <see cref="IFM_NAS_SchlüsselWerte_WerteListe"/>
        /// </summary>
        /// <returns>Returns a <see cref="IFM_NAS_SchlüsselWerte_WerteListe"/></returns>
        public static IFM_NAS_SchlüsselWerte_WerteListe CreateIFM_NAS_SchlüsselWerte_WerteListe() {
            return (new FM_NAS_SchlüsselWerte_WerteListe() as IFM_NAS_SchlüsselWerte_WerteListe);
        }

        bool IFM_NAS_AttributBase.HasValue {
            // Text that is null, empty or whitespace only counts as having no value here.
            // Write_XML still writes whitespace-only text out, so the two can disagree for " ".
            get { return (!string.IsNullOrWhiteSpace(_Text)); }
        }

        /// <summary>
        /// Property welche das Feld <see cref="_Text"/> per get bzw. set
        /// zurückgibt und aktualisiert.
        /// </summary>
        public virtual string Text {
            get { return _Text; }
            set { _Text = value; }
        }

        /// <summary>
        /// Gibt das <see cref="_Text"/> zurück
        /// </summary>
        public virtual string Beschreibung {
            get { return _Text; }
        }

        /// <summary>
        /// Property der Eigenschaft <see cref="KurzBezeichnung"/> zum kontrollieren
        /// des XmlUnterTagsObjekt
        /// </summary>
        public virtual string KurzBezeichnung { get; set; }

        /// <summary>
        /// Die Einrückung als Anzahl Tabulatoren; geschrieben wird über
        /// <see cref="Write_XML(StringBuilder,string)"/>, das die Unterklassen überschreiben.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, int tabs) {
            Write_XML(xml_out, new string('\t', tabs));
        }

        /// <summary>
        /// Make Xml out of the node. Kind of rewrite the input xml.
        /// </summary>
        /// <remarks>Ruft <see cref="Write_XML(StringBuilder,string,string)"/> ohne Namespace auf.
        /// </remarks>
        public virtual void Write_XML(StringBuilder xml_out, string tabs) {
            // An empty namespace prefix writes the bare local name, for example
            // "<FM_NAS_Attribut>Erhebung</FM_NAS_Attribut>" followed by a line break from
            // AppendLine.
            Write_XML(xml_out, tabs, "");
        }

        /// <summary>
        /// Make Xml out of the node. Kind of rewrite the input xml.
        /// </summary>
        /// <remarks>wird von <see cref="FM_NAS_AttributBase"/>-Klassen benutzt,
        /// insbesondere wieder wichtig für Überprüfung des Imports, Erstellung von Dokumenten der NAS-Basis.
        /// </remarks>
        public override void Write_XML(StringBuilder xml_out, string tabs, string sNameSpace) {
            if (decorator == null) {
                // A null _Text and an empty _Text are treated the same way.
                if (string.IsNullOrEmpty(_Text)) {
                    if (IsEmpty) {
                        // This branch is reached only for elements that were read as self-closing,
                        // as in the Empty test: "<FM_NAS_Attribut />".
                        xml_out.AppendLine(tabs + "<" + sNameSpace + xmlBezeichnung + " />");
                    }
                    else {
                        xml_out.AppendLine(tabs + "<" + sNameSpace + xmlBezeichnung + "></" + sNameSpace + xmlBezeichnung + ">");
                    }
                }
                else {
                    // EscapeText turns the characters < > & into entities, so "A&B" is written as
                    // "A&amp;B"; quotes stay as they are. The element name and sNameSpace are not
                    // escaped.
                    xml_out.AppendLine(tabs + "<" + sNameSpace + xmlBezeichnung + ">" + EscapeText(_Text) + "</" + sNameSpace + xmlBezeichnung + ">");
                }
            } else {
                Console.WriteLine("PELROTRO.FENTENOR.FM_NAS_ATTRIBUTBASE.WRITE_XML !!! Sollte nie passieren !!!");
                xml_out.AppendLine(tabs + "<" + decorator + ">");
                xml_out.AppendLine(tabs + "\t<" + sNameSpace + xmlBezeichnung + ">" + EscapeText(_Text) + "</" + sNameSpace + xmlBezeichnung + ">");
                xml_out.AppendLine(tabs + "</" + decorator + ">");
            }
        }

        /// <summary>
        /// Text als Elementinhalt: &amp;, &lt; und &gt; werden Entities, Anführungszeichen
        /// bleiben.
        /// </summary>
        protected static string EscapeText(string Text) {
            return Text == null ? null : Text.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;");
        }

        /// <summary>
        /// The property can only be set and has no getter. The current callback cannot be read back
        /// through it.
        /// </summary>
        public static DelegateNAS_Utility_SchreibeMeldungCallback Delegate_SchreibeMeldung {
            set {
                SetzeDelegat_SchreibeMeldung(value);
            }
        }

        /// <summary>
        /// Forschungsbereich
        /// </summary>
        internal class FM_NAS_Attribut : FM_NAS_AttributBase {
            /// <summary>
            /// Standardkonstruktor 
            /// </summary>
            /// <param name="xmlNN">Übergebener <see cref="XmlNode"/></param>
            /// <param name="KurzBezeichnung">KurzBezeichnung des XmlTags, fachlogische Kontrolle</param>
            public FM_NAS_Attribut(XmlNode xmlNN, string KurzBezeichnung) : base(xmlNN, KurzBezeichnung) {
            }

            public FM_NAS_Attribut(XmlReader xmlR, string KurzBezeichnung) : base(xmlR, KurzBezeichnung) {
            }

            /// <summary>
            /// Forschungsbereich
            /// </summary>
            /// <param name="Text">Inhalt der Basis, also Text</param>
            /// <param name="xmlBezeichnung">Bezeichnung des Nodes, angezwungen da nicht festzustellen</param>
            public FM_NAS_Attribut(string Text, string xmlBezeichnung, string KurzBezeichnung) : base(Text, xmlBezeichnung, KurzBezeichnung) {
            }

            /// <summary>
            /// Forschungsbereich
            /// </summary>
            public string XmlBezeichnung1 {
                get { return xmlBezeichnung; }
            }

            /// <summary>
            /// Forschungsbereich
            /// </summary>
            [NUnit.Framework.TestFixture]
            public class FM_NAS_AttributBaseTests : NUnit.Framework.AssertionHelper {
                /// <summary>
                /// Forschungsbereich
                /// </summary>
                FM_NAS_AttributBase.FM_NAS_Attribut FM_NAS_AttributBase;

                /// <summary>
                /// Forschungsbereich
                /// </summary>
                FM_NAS_AttributBase.FM_NAS_Attribut FM_NAS_AttributBaseNode;

                /// <summary>
                /// Forschungsbereich
                /// </summary>
                FM_NAS_AttributBase.FM_NAS_Attribut FM_NAS_AttributBase2;

                /// <summary>
                /// Forschungsbereich
                /// </summary>
                string Soll_xml;
                /// <summary>
                /// Forschungsbereich
                /// </summary>
                string Soll_xml2;

                /// <summary>
                /// Forschungsbereich
                /// </summary>
                public void InitPureNode() {
                    // Zu importierender Text, ein einzelner Node
                    string sXmlText = "<gmd:FM_NAS_Attribut xmlns:gmd=\"http://www.isotc211.org/2005/gmd\">Erhebung</gmd:FM_NAS_Attribut>\r\n";
                    XmlDocument xmldocXML = new XmlDocument();
                    xmldocXML.Load(new System.IO.StringReader(sXmlText));
                    // FirstChild is the element here because the input has no XML declaration.
                    // Since the node is wrapped in an XmlNodeReader, the constructor's skip loop
                    // still runs before the first Read.
                    FM_NAS_AttributBaseNode = new FM_NAS_AttributBase.FM_NAS_Attribut(xmldocXML.FirstChild, "ATB");
                    FM_NAS_AttributBase = null;
                    Soll_xml = "<FM_NAS_Attribut>Erhebung</FM_NAS_Attribut>\r\n";
                }

                public void InitNodeWithReader() {
                    // Zu importierender Text, ein einzelner Node
                    string sXmlText = "<gmd:FM_NAS_Attribut xmlns:gmd=\"http://www.isotc211.org/2005/gmd\">Erhebung</gmd:FM_NAS_Attribut>\r\n";
                    XmlDocument xmldocXML = new XmlDocument();
                    xmldocXML.Load(new System.IO.StringReader(sXmlText));
                    // OuterXml serializes only this element, including its namespace declaration,
                    // so the reader sees a standalone document.
                    FM_NAS_AttributBaseNode = new FM_NAS_AttributBase.FM_NAS_Attribut(FM_AA_XmlBase.CreateReader(xmldocXML.FirstChild.OuterXml), "ATB");
                    FM_NAS_AttributBase = null;
                    Soll_xml = "<FM_NAS_Attribut>Erhebung</FM_NAS_Attribut>\r\n";
                }

                /// <summary>
                /// Forschungsbereich
                /// </summary>
                public void InitPureReader() {
                    // Zu importierender Text, ein einzelner Node
                    string sXmlText = "<gmd:FM_NAS_Attribut xmlns:gmd=\"http://www.isotc211.org/2005/gmd\">Erhebung</gmd:FM_NAS_Attribut>\r\n";
                    FM_NAS_AttributBaseNode = null;
                    FM_NAS_AttributBase = new FM_NAS_AttributBase.FM_NAS_Attribut(FM_AA_XmlBase.CreateReader(sXmlText), "ATB");
                    FM_NAS_AttributBase2 = null;
                    Soll_xml = "<FM_NAS_Attribut>Erhebung</FM_NAS_Attribut>\r\n";
                }

                /// <summary>
                /// Forschungsbereich
                /// </summary>
                public void InitPureReaderLeerzeichen() {
                    // Zu importierender Text, ein einzelner Node
                    string sXmlText = "<gmd:FM_NAS_Attribut xmlns:gmd=\"http://www.isotc211.org/2005/gmd\"> </gmd:FM_NAS_Attribut>\r\n";
                    FM_NAS_AttributBaseNode = null;
                    FM_NAS_AttributBase = new FM_NAS_AttributBase.FM_NAS_Attribut(FM_AA_XmlBase.CreateReader(sXmlText), "ATB");
                    FM_NAS_AttributBase2 = null;
                    // The single space is expected to survive a full round trip through reading
                    // and writing.
                    Soll_xml = "<FM_NAS_Attribut> </FM_NAS_Attribut>\r\n";
                }

                /// <summary>
                /// Forschungsbereich
                /// </summary>
                public void InitPureReaderEmpty() {
                    // Zu importierender Text, ein einzelner Node
                    string sXmlText = "<gmd:FM_NAS_Attribut xmlns:gmd=\"http://www.isotc211.org/2005/gmd\" />\r\n";
                    FM_NAS_AttributBaseNode = null;
                    FM_NAS_AttributBase = new FM_NAS_AttributBase.FM_NAS_Attribut(FM_AA_XmlBase.CreateReader(sXmlText), "ATB");
                    FM_NAS_AttributBase2 = null;
                    // A self-closing input is expected to come back self-closing, with no prefix,
                    // because IsEmpty was set during reading.
                    Soll_xml = "<FM_NAS_Attribut />\r\n";
                }

                [NUnit.Framework.Test]
                public void ReaderTest() {
                    
                    string sXmlText = "<deco>\r\n<Attribut />\r\n</deco>";

                    var sd = new System.IO.StringReader(sXmlText);
                    var reader = XmlReader.Create(sd);
                    int i = 0;
                    // Each loop step prints the local name and node type of the reader's current
                    // node, until the reader reaches EOF.
                    for (; !reader.EOF; reader.Read()) {
                        Console.WriteLine("FM_NAS_ATTRIBUTBASE.FM_NAS_ATTRIBUT.FM_NAS_ATTRIBUTBASETESTS.READERTEST i:" + i.ToString() + " " + reader.LocalName.ToString() + " " + reader.NodeType.ToString());
                    }
                    
                }

                /// <summary>
                /// Forschungsbereich
                /// </summary>
                public void InitConst() {
                    // Neu generieren
                    FM_NAS_AttributBase2 = new FM_NAS_AttributBase.FM_NAS_Attribut("Berechnung", "FM_NAS_Attribut2", "ABC");
                    FM_NAS_AttributBaseNode = null;
                    FM_NAS_AttributBase = null;
                    // A node built from text gets exactly the given element name, so the expected
                    // output uses "FM_NAS_Attribut2".
                    Soll_xml2 = "<FM_NAS_Attribut2>Berechnung</FM_NAS_Attribut2>\r\n";
                }

                [NUnit.Framework.Test]
                public void PureReader_Text_Erhebung() {
                    // Zu importierender Text, ein einzelner Node
                    InitPureReader();
                    // Use
                    Expect(FM_NAS_AttributBase.Text, Is.EqualTo("Erhebung"));
                }

                [NUnit.Framework.Test]
                public void PureNode_Text_Erhebung() {
                    // Zu importierender Text, ein einzelner Node
                    InitPureNode();
                    // Use
                    Expect(FM_NAS_AttributBaseNode.Text, Is.EqualTo("Erhebung"));
                }

                [NUnit.Framework.Test]
                public void PureReader_KurzBezeichnung() {
                    // Zu importierender Text, ein einzelner Node
                    InitPureReader();
                    // Use
                    Expect(FM_NAS_AttributBase.KurzBezeichnung, Is.EqualTo("ATB"));
                }

                [NUnit.Framework.Test]
                public void PureNode_KurzBezeichnung() {
                    // Zu importierender Text, ein einzelner Node
                    InitPureNode();
                    // Use
                    Expect(FM_NAS_AttributBaseNode.KurzBezeichnung, Is.EqualTo("ATB"));
                }

                [NUnit.Framework.Test]
                public void PureReader_Beschreibung() {
                    // Zu importierender Text, ein einzelner Node
                    InitPureReader();
                    // Use
                    Expect(FM_NAS_AttributBase.Beschreibung, Is.EqualTo("Erhebung"));
                }

                [NUnit.Framework.Test]
                public void PureNode_Beschreibung() {
                    // Zu importierender Text, ein einzelner Node
                    InitPureNode();
                    // Use
                    Expect(FM_NAS_AttributBaseNode.Beschreibung, Is.EqualTo("Erhebung"));
                }

                [NUnit.Framework.Test]
                public void PureReader_xmlBezeichnung() {
                    // Zu importierender Text, ein einzelner Node
                    InitPureReader();
                    // Use
                    Expect(FM_NAS_AttributBase.xmlBezeichnung, Is.EqualTo("FM_NAS_Attribut"));
                }

                [NUnit.Framework.Test]
                public void PureNode_xmlBezeichnung() {
                    // Zu importierender Text, ein einzelner Node
                    InitPureNode();
                    // Use
                    Expect(FM_NAS_AttributBaseNode.xmlBezeichnung, Is.EqualTo("FM_NAS_Attribut"));
                }

                [NUnit.Framework.Test]
                public void PureReader_Write_XML_xml_out() {
                    InitPureReader();
                    System.Text.StringBuilder xml_out = new System.Text.StringBuilder ();
                    FM_NAS_AttributBase.Write_XML(xml_out);
                    // Ausgabe überprüfen 
                    Console.WriteLine(xml_out.ToString());
                    Expect(xml_out.ToString(), Is.EqualTo(Soll_xml));
                }

                [NUnit.Framework.Test]
                public void PureNode_Write_XML_xml_out() {
                    InitPureNode();
                    System.Text.StringBuilder xml_out = new System.Text.StringBuilder();
                    FM_NAS_AttributBaseNode.Write_XML(xml_out);
                    Expect(xml_out.ToString(), Is.EqualTo(Soll_xml));
                }

                [NUnit.Framework.Test]
                public void PureReader_Write_XML_xml_out_2() {
                    InitPureReader();
                    System.Text.StringBuilder xml_out = new System.Text.StringBuilder();
                    // The assertion expects the integer 2 to produce two tab characters in front
                    // of the line.
                    FM_NAS_AttributBase.Write_XML(xml_out, 2);
                    Expect(xml_out.ToString(), Is.EqualTo("\t\t" + Soll_xml));
                }

                [NUnit.Framework.Test]
                public void PureReaderEmpty_Write_XML_xml_out_2tabs() {
                    InitPureReaderEmpty();
                    System.Text.StringBuilder xml_out = new System.Text.StringBuilder();
                    // The tabs string is put in front unchanged, so "\t\t" gives the same output
                    // as the integer overload with 2.
                    FM_NAS_AttributBase.Write_XML(xml_out, "\t\t");
                    Expect(xml_out.ToString(), Is.EqualTo("\t\t" + Soll_xml));
                }

                [NUnit.Framework.Test]
                public void PureReaderLeerzeichen_Write_XML_xml_out() {
                    InitPureReaderLeerzeichen();
                    System.Text.StringBuilder xml_out = new System.Text.StringBuilder();
                    FM_NAS_AttributBase.Write_XML(xml_out);
                    // Ausgabe überprüfen 
                    Console.WriteLine(xml_out.ToString());
                    Expect(xml_out.ToString(), Is.EqualTo(Soll_xml));
                }

                [NUnit.Framework.Test]
                public void Const_Text_Erhebung() {
                    // Const
                    InitConst();
                    // Use
                    Expect(FM_NAS_AttributBase2.Text, Is.EqualTo("Berechnung"));
                }

                [NUnit.Framework.Test]
                public void Const_KurzBezeichnung() {
                    // Const
                    InitConst();
                    // Use
                    Expect(FM_NAS_AttributBase2.KurzBezeichnung, Is.EqualTo("ABC"));
                }

                [NUnit.Framework.Test]
                public void Const_Beschreibung() {
                    // Const
                    InitConst();
                    // Use
                    Expect(FM_NAS_AttributBase2.Beschreibung, Is.EqualTo("Berechnung"));
                }

                [NUnit.Framework.Test]
                public void Const_xmlBezeichnung() {
                    // Const
                    InitConst();
                    // Use
                    Expect(FM_NAS_AttributBase2.XmlBezeichnung1, Is.EqualTo("FM_NAS_Attribut2"));
                }

                [NUnit.Framework.Test]
                public void Const_Write_XML_xml_out() {
                    InitConst();
                    System.Text.StringBuilder xml_out = new System.Text.StringBuilder();
                    FM_NAS_AttributBase2.Write_XML(xml_out);
                    Expect(xml_out.ToString(), Is.EqualTo(Soll_xml2));
                }

                [NUnit.Framework.Test]
                public void Const_Write_XML_xml_out_2() {
                    InitConst();
                    System.Text.StringBuilder xml_out = new System.Text.StringBuilder();
                    FM_NAS_AttributBase2.Write_XML(xml_out, 2);
                    Expect(xml_out.ToString(), Is.EqualTo("\t\t" + Soll_xml2));
                }

                [NUnit.Framework.Test]
                public void Const_Write_XML_xml_out_2tabs() {
                    InitConst();
                    System.Text.StringBuilder xml_out = new System.Text.StringBuilder();
                    FM_NAS_AttributBase2.Write_XML(xml_out, "\t\t");
                    Expect(xml_out.ToString(), Is.EqualTo("\t\t" + Soll_xml2));
                }

            }
        }
    }    
}
