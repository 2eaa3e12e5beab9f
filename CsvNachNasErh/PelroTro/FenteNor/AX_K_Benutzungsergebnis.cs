/*
 * Reads and writes the usage-result block of a NAS request. The block holds an optional string
 * attribute, the inner XML of folgeverarbeitung kept as raw text, and a receiver object that every
 * constructor creates. Parsing always goes through an XmlReader, and an XmlNode is first wrapped
 * in an XmlNodeReader. AnalyseXML picks fields by local element name and passes the rest to the
 * base class. Write_XML writes the block out again under the adv prefix, and the nested NUnit
 * fixture checks the default output and two read-write round trips.
 */
using System;
using System.Text;
using System.Xml;

using NUnit.Framework;

namespace PelroTro.FenteNor
{
    public sealed class AX_K_Benutzungsergebnis : FM_NAS_AttributBase
    {

        /// <summary>
        /// Null unless the input contains benutzungsparameter; in that case Write_XML skips it.
        /// </summary>
        FM_NAS_StringAttribut benutzungsparameter;
        /// <summary>
        /// Holds the element's inner XML verbatim rather than a parsed value, so Write_XML writes
        /// it back as text.
        /// </summary>
        string folgeverarbeitung;

        // direkt=false bedeutet, dass es sich um einen vom Bereitsteller vorgesehenen 
        // Empfänger handelt, der nicht mit dem Anfragenden identisch sein muss. 
        AA_Empfaenger empfaenger;

        /// <summary>
        /// Creates the default receiver with the element name empfaenger; the Init test expects it
        /// to write direkt as true.
        /// </summary>
        public AX_K_Benutzungsergebnis()
        {
            empfaenger = new AA_Empfaenger("EMP");
            empfaenger.xmlBezeichnung = "empfaenger";
        }

        public AX_K_Benutzungsergebnis(string KurzBezeichnung)
            : this()
        {
            this.KurzBezeichnung = KurzBezeichnung;
        }

        /// <summary>
        /// Wraps the node in an XmlNodeReader, so all parsing goes through the reader-based
        /// constructor.
        /// </summary>
        public AX_K_Benutzungsergebnis(XmlNode xmlNNN, string KurzBezeichnung)
            : this(new XmlNodeReader(xmlNNN), KurzBezeichnung)
        {
        }

        /// <summary>
        /// This constructor does not chain to this(), so it creates the default receiver itself.
        /// An empfaenger element in the input replaces it.
        /// </summary>
        public AX_K_Benutzungsergebnis(XmlReader xmlR, string KurzBezeichnung)
            : base(xmlR, KurzBezeichnung)
        {
            empfaenger = new AA_Empfaenger("EMP");
            empfaenger.xmlBezeichnung = "empfaenger";
            this.ReadXmlNodes("AX_K_Benutzungsergebnis", xmlR);
        }

        /// <summary>
        /// Dispatching on LocalName means the adv prefix of the input plays no part in choosing the
        /// case.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR) {
            switch (xmlR.LocalName)
            {
                    case "benutzungsparameter":
                        benutzungsparameter = new FM_NAS_StringAttribut(xmlR, "BEP");
                        break;

                    case "folgeverarbeitung":
                        // ReadInnerXml returns all child markup as one string, whitespace
                        // included.
                        folgeverarbeitung = xmlR.ReadInnerXml();
                        break;
                    case "empfaenger":
                        // Replaces the default receiver, so the values read from the input take
                        // its place.
                        empfaenger = new AA_Empfaenger(xmlR, "EMP");
                        break;

                    default:
                        base.AnalyseXML(xmlR);
                        break;
            }
        }

        /// <summary>
        /// Festlegung, ob es sich um einen vorgesehenen Empfänger (direkt == false) oder
        /// den Anfragenden (direkt == true) handelt.
        /// </summary>
        public bool EmpfängerDirekt { get { return empfaenger.direkt; } set { empfaenger.direkt = value; } }

        /// <summary>
        /// Writes the wrapper element named by xmlBezeichnung, then the AX_K_Benutzungsergebnis
        /// element, with its children one tab deeper per level, in the fixed order
        /// benutzungsparameter, folgeverarbeitung, empfaenger. Namespace declarations from the
        /// input are not written.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs) {

            xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">");

            xml_out.AppendLine(tabs + "\t<AX_K_Benutzungsergebnis>");

            if (benutzungsparameter != null)
                benutzungsparameter.Write_XML(xml_out, tabs + "\t\t", "adv:");

                // The raw text keeps its own leading and trailing whitespace, and AppendLine adds
                // \r\n after it; GetAusgabe1 shows the resulting line ends.
                if (folgeverarbeitung != null) {
                    xml_out.AppendLine(tabs + "\t\t<adv:folgeverarbeitung>");
                    xml_out.AppendLine(folgeverarbeitung);
                    xml_out.AppendLine(tabs + "\t\t</adv:folgeverarbeitung>");
                }
            // This null check guards against a receiver that is missing.
            if (empfaenger != null)
                empfaenger.Write_XML(xml_out, tabs + "\t\t");

            xml_out.AppendLine(tabs + "\t</AX_K_Benutzungsergebnis>");

            xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
        }

        /// <summary>
        /// The tests read from a string that declares the adv prefix on allgemeineAngaben; the
        /// written output lacks that declaration, so Zeile1_Output is the bare start tag.
        /// </summary>
        [TestFixture]
        public sealed class AX_K_Benutzungsergebnis_Tests : NUnit.Framework.AssertionHelper
        {
            AX_K_Benutzungsergebnis AX_K_Benutzungsergebnis1;

            /// <summary>
            /// Eingabe holds the input after the first line, and Reader_WriteXml2 reuses it as the
            /// expected output.
            /// </summary>
            string Eingabe;
            StringBuilder xml_out;
            string Zeile1_Input, Zeile1_Output;

            public AX_K_Benutzungsergebnis_Tests()
            {
            }

            public void Init1Reader()
            {
                Zeile1_Input = "<allgemeineAngaben xmlns:adv=\"http://www.isotc211.org/2005/gmd\">\r\n";
                Zeile1_Output = "<allgemeineAngaben>\r\n";
                Eingabe = GetEingabe1();
                AX_K_Benutzungsergebnis1 = new AX_K_Benutzungsergebnis(CreateReader(Zeile1_Input + Eingabe), "allgemeineAngaben");
                xml_out = new StringBuilder();
            }

            public void Init2Reader()
            {
                Zeile1_Input = "<allgemeineAngaben xmlns:adv=\"http://www.isotc211.org/2005/gmd\">\r\n";
                Zeile1_Output = "<allgemeineAngaben>\r\n";
                Eingabe = GetEingabe2();
                AX_K_Benutzungsergebnis1 = new AX_K_Benutzungsergebnis(CreateReader(Zeile1_Input + Eingabe), "allgemeineAngaben");
                xml_out = new StringBuilder();
            }

            string GetEingabe1()
            {
                string Eingabe = "	<AX_K_Benutzungsergebnis>\r\n";
                Eingabe += "\t\t<adv:benutzungsparameter>07.12.2015 15:13:27</adv:benutzungsparameter>\r\n";
                Eingabe += "\t\t<adv:folgeverarbeitung>\r\n";
                Eingabe += "\t\t\t<adv:AX_FOLGEVA>\r\n";
                Eingabe += "\t\t\t\t<adv:datenformat>1000</adv:datenformat>\r\n";
                Eingabe += "\t\t\t</adv:AX_FOLGEVA>\r\n";
                Eingabe += "\t\t</adv:folgeverarbeitung>\r\n";
                Eingabe += "\t\t<adv:empfaenger>\r\n";
                Eingabe += "\t\t\t<adv:AA_Empfaenger>\r\n";
                Eingabe += "\t\t\t\t<adv:direkt>false</adv:direkt>\r\n";
                Eingabe += "\t\t\t</adv:AA_Empfaenger>\r\n";
                Eingabe += "\t\t</adv:empfaenger>\r\n";
                Eingabe += "	</AX_K_Benutzungsergebnis>\r\n";
                Eingabe += "</allgemeineAngaben>\r\n";
                return Eingabe;
            }

            /// <summary>
            /// Matches GetEingabe1 except inside folgeverarbeitung, where the inner XML gains the
            /// adv namespace declaration on AX_FOLGEVA and its line breaks become plain \n, as XML
            /// reading normalizes them.
            /// </summary>
            string GetAusgabe1()
            {
                string Eingabe = "	<AX_K_Benutzungsergebnis>\r\n";
                Eingabe += "\t\t<adv:benutzungsparameter>07.12.2015 15:13:27</adv:benutzungsparameter>\r\n";
                Eingabe += "\t\t<adv:folgeverarbeitung>\r\n";
                Eingabe += "\n\t\t\t<adv:AX_FOLGEVA xmlns:adv=\"http://www.isotc211.org/2005/gmd\">\n";
                Eingabe += "\t\t\t\t<adv:datenformat>1000</adv:datenformat>\n";
                Eingabe += "\t\t\t</adv:AX_FOLGEVA>\n\t\t\r\n";
                Eingabe += "\t\t</adv:folgeverarbeitung>\r\n";
                Eingabe += "\t\t<adv:empfaenger>\r\n";
                Eingabe += "\t\t\t<adv:AA_Empfaenger>\r\n";
                Eingabe += "\t\t\t\t<adv:direkt>false</adv:direkt>\r\n";
                Eingabe += "\t\t\t</adv:AA_Empfaenger>\r\n";
                Eingabe += "\t\t</adv:empfaenger>\r\n";
                Eingabe += "	</AX_K_Benutzungsergebnis>\r\n";
                Eingabe += "</allgemeineAngaben>\r\n";
                return Eingabe;
            }

            string GetEingabe2()
            {
                string Eingabe = "	<AX_K_Benutzungsergebnis>\r\n";
                Eingabe += "\t\t<adv:empfaenger>\r\n";
                Eingabe += "\t\t\t<adv:AA_Empfaenger>\r\n";
                Eingabe += "\t\t\t\t<adv:direkt>true</adv:direkt>\r\n";
                Eingabe += "\t\t\t</adv:AA_Empfaenger>\r\n";
                Eingabe += "\t\t</adv:empfaenger>\r\n";
                Eingabe += "	</AX_K_Benutzungsergebnis>\r\n";
                Eingabe += "</allgemeineAngaben>\r\n";
                return Eingabe;
            }

            /// <summary>
            /// With no input, the only child written is the default receiver, indented from the
            /// one-tab prefix.
            /// </summary>
            [Test()]
            public void Init()
            {
                StringBuilder xml_out2 = new StringBuilder();
                AX_K_Benutzungsergebnis1 = new AX_K_Benutzungsergebnis();
                AX_K_Benutzungsergebnis1.xmlBezeichnung = "allgemeineAngaben";
                AX_K_Benutzungsergebnis1.Write_XML(xml_out2, "	");
                string Erg = "	<allgemeineAngaben>\r\n";
                Erg += "		<AX_K_Benutzungsergebnis>\r\n";
                Erg += "			<adv:empfaenger>\r\n";
                Erg += "				<adv:AA_Empfaenger>\r\n";
                Erg += "					<adv:direkt>true</adv:direkt>\r\n";
                Erg += "				</adv:AA_Empfaenger>\r\n";
                Erg += "			</adv:empfaenger>\r\n";
                Erg += "		</AX_K_Benutzungsergebnis>\r\n";
                Erg += "	</allgemeineAngaben>\r\n";
                Expect(xml_out2.ToString(), Is.EqualTo(Erg));
            }

            [Test()]
            public void Reader_WriteXml1()
            {
                Init1Reader();
                AX_K_Benutzungsergebnis1.Write_XML(xml_out, "");
                Console.WriteLine(xml_out.ToString());
                // Compares with GetAusgabe1 rather than the input, because the folgeverarbeitung
                // text changes when it is read.
                Expect(xml_out.ToString(), Is.EqualTo(Zeile1_Output + GetAusgabe1()));
            }

            [Test()]
            public void Reader_WriteXml2()
            {
                Init2Reader();
                AX_K_Benutzungsergebnis1.Write_XML(xml_out, "");
                // Without folgeverarbeitung, the round trip reproduces the input exactly, apart
                // from the dropped namespace declaration on the first line.
                Expect(xml_out.ToString(), Is.EqualTo(Zeile1_Output + Eingabe));
            }
        }
    }
}
