/*
 * Represents an address record (street, house number, postcode, town, phone, quality data and two
 * relations) that is read from NAS XML and written back out in a fixed element order. Every
 * constructor goes through the bool constructor, which creates the two relation holders before any
 * XML is read. The XmlReader constructor then hands the reader to ReadXmlNodes, and AnalyseXML
 * fills the matching field for each element by its local name. Write_XML emits the non-null fields
 * after the base content. ToString builds a one-line address, or a made-up one with a random house
 * number when NortaZa.XanaDu is true; a nested NUnit fixture checks the XML round trip and
 * organisationName.
 */
using System;
using System.Linq;
using System.Text;

using System.Xml;
using NUnit.Framework;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Anschrift eines Objekts oder einer Person
    /// </summary>
    public sealed class AX_Anschrift : AA_Objekt
    {
        #region Zusatz
        /// <summary>
        /// Passes through to the organisation name held in qualitaetsangaben. The getter returns
        /// null when no quality block exists, so ToString omits its "laut" part in that case.
        /// </summary>
        public string organisationName
        {
            get 
            {
                if (qualitaetsangaben != null)
                {
                    return qualitaetsangaben.organisationName; 
                } else {
                    return null;
                }
            }
            set 
            {
                if (qualitaetsangaben == null){
                    // Creates the quality block on first assignment, using the same code "QAG"
                    // that AnalyseXML uses. This lets a name be set on an address read without
                    // quality data, and Write_XML will then emit the new block.
                    qualitaetsangaben = new AX_DQOhneDatenerhebung("", "qualitaetsangaben", "QAG");
                }
                qualitaetsangaben.organisationName = value;
            }
        }
        #endregion

        #region Attribute
        /// <summary>
        /// Each attribute stays null unless its element appeared in the input or it was assigned
        /// later. Write_XML and ToString both skip null attributes, so missing elements are left
        /// out of the output rather than written empty.
        /// </summary>
        public FM_NAS_StringAttribut ort_Post;
        public FM_NAS_StringAttribut postleitzahlPostzustellung;
        public FM_NAS_StringAttribut postleitzahlPostfach;
        public FM_NAS_StringAttribut bestimmungsland;
        public FM_NAS_StringAttribut ortsteil;
        public FM_NAS_StringAttribut strasse;
        public FM_NAS_StringAttribut hausnummer;
        public FM_NAS_StringAttribut ort_AmtlichesOrtsnamensverzeichnis;
        public FM_NAS_StringAttribut postfach;
        public FM_NAS_StringAttribut fax;
        public FM_NAS_StringAttribut telefon;
        public FM_NAS_StringAttribut weitereAdressen;
        /// <summary>
        /// Shared with the organisationName property, which reads it and may create it.
        /// </summary>
        public AX_DQOhneDatenerhebung qualitaetsangaben;
        #endregion

        #region Relation
        /// <summary>
        /// Both relation holders are created in Initialize on every constructor path. Write_XML and
        /// AnalyseXML call them without null checks, so assigning null here makes those calls
        /// throw.
        /// </summary>
        public IFM_NAS_Relation gehoertZu;   //Objekte-AP_PPO
        public IFM_NAS_Relation beziehtSichAuf;   //1
        #endregion

        /// <summary>
        /// A single static generator shared by all instances. It is used only for the house number
        /// in the fantasy branch of ToString.
        /// </summary>
        private static Random ZufallsHausnummer;
        static AX_Anschrift()
        {
            ZufallsHausnummer = new Random();
        }

        #region Konstruktoren
        //Konstruktor für die ersten OK
        public AX_Anschrift()
            : this(true)
        { }

        //evtl. default-Konstruktor
        public AX_Anschrift(bool Leer)
            : base(Leer)
        {
            // Must run before any XML is read. The XmlReader constructor chains to this one, so
            // the relation holders already exist when AnalyseXML reaches a gehoertZu or
            // beziehtSichAuf element.
            Initialize();
        }

        //Konstruktor für Klasse
        public AX_Anschrift(XmlReader xmlR)
            : this(false)
        {
            // The element name is passed together with the reader. The per-element work happens in
            // AnalyseXML.
            ReadXmlNodes("AX_Anschrift", xmlR);
        }

        private void Initialize()
        {
            gehoertZu = GetFM_NAS_Relation("gehoertZu");
            beziehtSichAuf = GetFM_NAS_Relation("beziehtSichAuf");
        }

        #endregion

        #region Analyse-Methoden
        //Analyse von Objekten
        public override void AnalyseXML(XmlReader xmlR)
        {
            // Each attribute case builds the field with its three-letter code and also adds it to
            // _AlleAttribute. If an element appears twice, the field keeps the later value, while
            // _AlleAttribute holds both. Names not listed here fall through to the base class.
            switch (xmlR.LocalName)
            { case "ort_Post":
                    ort_Post = new FM_NAS_StringAttribut(xmlR, "ORP");
                    _AlleAttribute.Add(ort_Post);
                    break;
                case "postleitzahlPostzustellung":
                    postleitzahlPostzustellung = new FM_NAS_StringAttribut(xmlR, "PLZ");
                    _AlleAttribute.Add(postleitzahlPostzustellung);
                    break;
                case "postleitzahlPostfach":
                    postleitzahlPostfach = new FM_NAS_StringAttribut(xmlR, "PZP");
                    _AlleAttribute.Add(postleitzahlPostfach);
                    break;
                case "bestimmungsland":
                    bestimmungsland = new FM_NAS_StringAttribut(xmlR, "BLA");
                    _AlleAttribute.Add(bestimmungsland);
                    break;
                case "ortsteil":
                    ortsteil = new FM_NAS_StringAttribut(xmlR, "OTT");
                    _AlleAttribute.Add(ortsteil);
                    break;
                case "strasse":
                    strasse = new FM_NAS_StringAttribut(xmlR, "STR");
                    _AlleAttribute.Add(strasse);
                    break;
                case "hausnummer":
                    hausnummer = new FM_NAS_StringAttribut(xmlR, "HSN");
                    _AlleAttribute.Add(hausnummer);
                    break;
                case "ort_AmtlichesOrtsnamensverzeichnis":
                    ort_AmtlichesOrtsnamensverzeichnis = new FM_NAS_StringAttribut(xmlR, "ORA");
                    _AlleAttribute.Add(ort_AmtlichesOrtsnamensverzeichnis);
                    break;
                case "postfach":
                    postfach = new FM_NAS_StringAttribut(xmlR, "PFH");
                    _AlleAttribute.Add(postfach);
                    break;
                case "fax":
                    fax = new FM_NAS_StringAttribut(xmlR, "FAX");
                    _AlleAttribute.Add(fax);
                    break;
                case "telefon":
                    telefon = new FM_NAS_StringAttribut(xmlR, "TEL");
                    _AlleAttribute.Add(telefon);
                    break;
                case "weitereAdressen":
                    weitereAdressen = new FM_NAS_StringAttribut(xmlR, "WEA");
                    _AlleAttribute.Add(weitereAdressen);
                    break;
                case "qualitaetsangaben":
                    qualitaetsangaben = new AX_DQOhneDatenerhebung(xmlR, "QAG");
                    _AlleAttribute.Add(qualitaetsangaben);
                    break;
                    
                // Relations are read into the holders made by Initialize instead of being
                // replaced, and they are not added to _AlleAttribute.
                case "gehoertZu":
                    gehoertZu.Read_NAS_Relations(xmlR);
                    break;
                case "beziehtSichAuf":
                    beziehtSichAuf.Read_NAS_Relations(xmlR);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        #endregion

        #region Überladenes von AA_Objekt
        /// <summary>
        /// The fixed object-type code and the empty short name are exposed through the Objektart
        /// and Objekt_Kurzbezeichnung properties.
        /// </summary>
        string ObjektartKennung() { return "21003"; }
        string Kurzbezeichnung() { return ""; }
        #endregion

        #region Tests
        /// <summary>
        /// Builds the same sample address in two ways, from an XmlNode and from an XmlReader. Each
        /// test checks that Write_XML reproduces the input text and that organisationName is taken
        /// from the nested quality data.
        /// </summary>
        [TestFixture]
        public sealed class AX_AnschriftTests : AssertionHelper
        {   //Member global
            AX_Anschrift AX_AnschriftNode;
            AX_Anschrift AX_Anschrift1;
            string Eingabe;
            StringBuilder xml_out;
            string Zeile1_Input;
            string Zeile1_Output;

            public void InitNode()
            {
                // The namespace declarations are needed so the gml, gmd and gco prefixes in the
                // sample parse. Write_XML writes only gml:id on the root, which is why the
                // expected first line differs.
                Zeile1_Input = "<AX_Anschrift xmlns:gml=\"http://www.opengis.net/gml/3.2\" xmlns:gmd=\"http://www.opengis.net/gml/3.3\" xmlns:gco=\"http://www.opengis.net/gml/3.4\" gml:id=\"DEBBAL680003HZG6\">\r\n";
                Zeile1_Output = "<AX_Anschrift gml:id=\"DEBBAL680003HZG6\">\r\n";
                Eingabe = GetEingabe();
                XmlDocument xmlD = new XmlDocument();
                xmlD.Load(new System.IO.StringReader(Zeile1_Input + Eingabe));
                // With no XML declaration, FirstChild is the root AX_Anschrift element. That goes
                // through the XmlNode constructor, which wraps the node in an XmlNodeReader.
                AX_AnschriftNode = new AX_Anschrift(xmlD.FirstChild);
                AX_Anschrift1 = null;
                xml_out = new StringBuilder();
            }
            public void InitReader()
            {
                Zeile1_Input = "<AX_Anschrift xmlns:gml=\"http://www.opengis.net/gml/3.2\" xmlns:gmd=\"http://www.opengis.net/gml/3.3\" xmlns:gco=\"http://www.opengis.net/gml/3.4\" gml:id=\"DEBBAL680003HZG6\">\r\n";
                Zeile1_Output = "<AX_Anschrift gml:id=\"DEBBAL680003HZG6\">\r\n";
                Eingabe = GetEingabe();
                XmlDocument xmlD = new XmlDocument();
                xmlD.Load(new System.IO.StringReader(Zeile1_Input + Eingabe));
                AX_AnschriftNode = null;
                AX_Anschrift1 = new AX_Anschrift(FM_AA_XmlBase.CreateReader(Zeile1_Input + Eingabe));
                xml_out = new StringBuilder();
            }
            private string GetEingabe()
            {
                // Also resets the expected first line, so it is correct whichever Init method
                // calls this.
                Zeile1_Output = "<AX_Anschrift gml:id=\"DEBBAL680003HZG6\">\r\n";
                string Input;
                Input = "\t<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL680003HZG6</gml:identifier>\r\n";
                Input += "\t<lebenszeitintervall>\r\n";
                Input += "\t\t<AA_Lebenszeitintervall>\r\n";
                Input += "\t\t\t<beginnt>2012-02-10T11:13:00Z</beginnt>\r\n";
                Input += "\t\t</AA_Lebenszeitintervall>\r\n";
                Input += "\t</lebenszeitintervall>\r\n";
                Input += "\t<modellart>\r\n";
                Input += "\t\t<AA_Modellart>\r\n";
                Input += "\t\t\t<advStandardModell>DLKM</advStandardModell>\r\n";
                Input += "\t\t</AA_Modellart>\r\n";
                Input += "\t</modellart>\r\n";
                Input += "\t<anlass>000000</anlass>\r\n";
                Input += "\t<ort_Post>Musterstadt</ort_Post>\r\n";
                Input += "\t<postleitzahlPostzustellung>12345</postleitzahlPostzustellung>\r\n";
                Input += "\t<bestimmungsland>DEUTSCHLAND</bestimmungsland>\r\n";
                Input += "\t<strasse>Musterstraße</strasse>\r\n";
                Input += "\t<hausnummer>1</hausnummer>\r\n";
                // The organisation name expected by the tests sits deep inside this block, in the
                // CharacterString under processor/organisationName.
                Input += "\t<qualitaetsangaben>\r\n";
                Input += "\t\t<AX_DQOhneDatenerhebung>\r\n";
                Input += "\t\t\t<herkunft>\r\n";
                Input += "\t\t\t\t<gmd:LI_Lineage>\r\n";
                Input += "\t\t\t\t\t<gmd:processStep>\r\n";
                Input += "\t\t\t\t\t\t<gmd:LI_ProcessStep>\r\n";
                Input += "\t\t\t\t\t\t\t<gmd:description>\r\n";
                Input += "\t\t\t\t\t\t\t\t<AX_LI_ProcessStep_OhneDatenerhebung_Description>Erhebung</AX_LI_ProcessStep_OhneDatenerhebung_Description>\r\n";
                Input += "\t\t\t\t\t\t\t</gmd:description>\r\n";
                Input += "\t\t\t\t\t\t\t<gmd:processor>\r\n";
                Input += "\t\t\t\t\t\t\t\t<gmd:CI_ResponsibleParty>\r\n";
                Input += "\t\t\t\t\t\t\t\t\t<gmd:organisationName>\r\n";
                Input += "\t\t\t\t\t\t\t\t\t\t<gco:CharacterString>Grundbuchamt</gco:CharacterString>\r\n";
                Input += "\t\t\t\t\t\t\t\t\t</gmd:organisationName>\r\n";
                Input += "\t\t\t\t\t\t\t\t\t<gmd:role>\r\n";
                Input += "\t\t\t\t\t\t\t\t\t\t<gmd:CI_RoleCode codeList=\"http://www.isotc211.org/2005/gmd#CI_RoleCode\" codeListValue=\"processor\">processor</gmd:CI_RoleCode>\r\n";
                Input += "\t\t\t\t\t\t\t\t\t</gmd:role>\r\n";
                Input += "\t\t\t\t\t\t\t\t</gmd:CI_ResponsibleParty>\r\n";
                Input += "\t\t\t\t\t\t\t</gmd:processor>\r\n";
                Input += "\t\t\t\t\t\t</gmd:LI_ProcessStep>\r\n";
                Input += "\t\t\t\t\t</gmd:processStep>\r\n";
                Input += "\t\t\t\t</gmd:LI_Lineage>\r\n";
                Input += "\t\t\t</herkunft>\r\n";
                Input += "\t\t</AX_DQOhneDatenerhebung>\r\n";
                Input += "\t</qualitaetsangaben>\r\n";
                Input += "</AX_Anschrift>\r\n";
                return Input;
            }
            [Test]
            public void Node_WriteXml()
            {
                InitNode(); 
                AX_AnschriftNode.Write_XML(xml_out, "");
                // The strings must match character for character. This passes only if Write_XML
                // writes the elements in the sample's order with one tab per nesting level.
                Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
            }
            [Test]
            public void Reader_WriteXml()
            {
                InitReader(); 
                AX_Anschrift1.Write_XML(xml_out, "");
                Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
            }
            [Test]
            public void Node_organisationName()
            {
                this.InitNode();
                // The value is reached through the organisationName property, that is
                // qualitaetsangaben.organisationName.
                Expect(AX_AnschriftNode.organisationName, Is.EqualTo("Grundbuchamt"));
            }
            [Test]
            public void Reader_organisationName()
            {
                this.InitReader();
                Expect(AX_Anschrift1.organisationName, Is.EqualTo("Grundbuchamt"));
            }

        }
        #endregion

        #region ToString
        public override string ToString()
        {
            StringBuilder AnschriftAsString = new StringBuilder();

            if (NortaZa.XanaDu)
            {
                string Hausnr;
                // NextDouble lies in [0,1), so multiplying by 100 and truncating gives 0 to 99;
                // for example 0.734 gives 73.4, which becomes 73. A new number is drawn on each
                // call.
                Hausnr = ((int)(ZufallsHausnummer.NextDouble()*100)).ToString();

                // Produces the form "<Straße> <nr>, <PLZ> <Ort>". The stored fields are not used
                // in this branch.
                AnschriftAsString.Append(FantasyNames.Straße + " ");
                AnschriftAsString.Append(Hausnr);
                AnschriftAsString.Append(", " + FantasyNames.PLZ);
                AnschriftAsString.Append(" " + FantasyNames.Ort);

            }
            else
            {
                // The house number is appended only when a street exists. With both present the
                // output starts with strasse, a space, then hausnummer.
                if (strasse != null)
                {
                    AnschriftAsString.Append(strasse.ToString());
                    if (hausnummer != null)
                    {
                        AnschriftAsString.Append(" " + hausnummer.ToString());
                    }
                }
                // The postcode is shown only when ort_Post exists. Because it is appended with a
                // trailing space and the town with a leading one, the two are separated by two
                // spaces, as in ", 12345  Musterstadt" for the sample.
                if (ort_Post != null)
                {
                    if (postleitzahlPostzustellung != null)
                    {
                        AnschriftAsString.Append(", " + postleitzahlPostzustellung.ToString() + " ");
                    }
                    AnschriftAsString.Append(" " + ort_Post.ToString());
                }

                // Uses the property, so this part is skipped when there is no quality block. The
                // appended text ends with a trailing space.
                if (organisationName != null)
                    AnschriftAsString.Append(" (laut " + organisationName + ") ");
            }

            return AnschriftAsString.ToString();
        }
        #endregion

        #region Ausgabe-Operatoren
        public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
        {
            // Only gml:id is written on the root element, with no namespace declarations.
            xml_out.AppendLine(tabs + "<AX_Anschrift gml:id=\"" + id + "\">");
            // The base content is written one tab deeper, before this type's own attributes. The
            // order of the following lines fixes the output order no matter how the input was
            // ordered.
            base.Write_XML(xml_out, tabs + "\t");

            if (ort_Post != null) ort_Post.Write_XML(xml_out, tabs + "\t");
            if (postleitzahlPostzustellung != null) postleitzahlPostzustellung.Write_XML(xml_out, tabs + "\t");
            if (postleitzahlPostfach != null) postleitzahlPostfach.Write_XML(xml_out, tabs + "\t");
            if (bestimmungsland != null) bestimmungsland.Write_XML(xml_out, tabs + "\t");
            if (ortsteil != null) ortsteil.Write_XML(xml_out, tabs + "\t");
            if (strasse != null) strasse.Write_XML(xml_out, tabs + "\t");
            if (hausnummer != null) hausnummer.Write_XML(xml_out, tabs + "\t");
            if (ort_AmtlichesOrtsnamensverzeichnis != null) ort_AmtlichesOrtsnamensverzeichnis.Write_XML(xml_out, tabs + "\t");
            if (postfach != null) postfach.Write_XML(xml_out, tabs + "\t");
            if (fax != null) fax.Write_XML(xml_out, tabs + "\t");
            if (telefon != null) telefon.Write_XML(xml_out, tabs + "\t");
            if (weitereAdressen != null) weitereAdressen.Write_XML(xml_out, tabs + "\t");
            if (qualitaetsangaben != null) qualitaetsangaben.Write_XML(xml_out, tabs + "\t");

            // Written without null checks because Initialize always sets both relations.
            gehoertZu.Write_XML(xml_out, tabs + "\t");
            beziehtSichAuf.Write_XML(xml_out, tabs + "\t");

            xml_out.AppendLine(tabs + "</AX_Anschrift>");
        }
        #endregion

        #region Properties
        /// <summary>
        /// These override the base properties with the values defined above.
        /// </summary>
        public override string Objektart { get { return ObjektartKennung(); } }
        public override string Objekt_Kurzbezeichnung { get { return Kurzbezeichnung(); } }
        #endregion

        //Konstruktor für XmlNode-Klasse mit XmlNode
        public AX_Anschrift(XmlNode xmlN)
            : this(new XmlNodeReader( xmlN)) { }

    }
}
