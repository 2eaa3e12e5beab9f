/*
 * Holds a date-time value for an NAS attribute. It parses the attribute's text into Wert and
 * writes Wert back as an XML element using the pattern in Format. Every constructor calls
 * Initialize before Format is read. The text and XML constructors let the base class fill Text and
 * then parse it in ErzeugeDatum. The DateTime constructor derives Text from the value and sets
 * Wert directly. Write_XML emits Wert formatted with Format, not Text, so short inputs such as
 * "2010-05-20T13:58" come out in the full pattern, as the nested tests check.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml;
using System.Globalization;
using NUnit.Framework;


namespace PelroTro.FenteNor
{
    public class FM_NAS_DateAttribut : FM_NAS_StringAttribut
    {

        #region Properties

        /// <summary>
        /// Custom DateTime pattern used by Write_XML and by the DateTime constructor. It can be
        /// changed after construction; the Geburtsdatum test sets "yyyy-MM-dd" to write the date
        /// only.
        /// </summary>
        private String _Format;
        public virtual String Format { get { return _Format; } set { _Format = value; } }
        #endregion

        #region Konstruktor

        public FM_NAS_DateAttribut(String Text, String xmlBezeichnung, String KurzBezeichnung)
        {
            Initialize();
            _Constructor(Text, xmlBezeichnung, KurzBezeichnung);
            // Parses the stored Text into Wert. For example, "2010-05-20" yields midnight and is
            // written as 2010-05-20T00:00:00Z.
            ErzeugeDatum();
        }

        public FM_NAS_DateAttribut(DateTime Datum, String xmlBezeichnung, String KurzBezeichnung)
        {
            Initialize();
            // Format must already be set by Initialize. With a null pattern, DateTime.ToString
            // would fall back to the general format.
            String Text = Datum.ToString(Format);
            _Constructor(Text, xmlBezeichnung, KurzBezeichnung);
            // Wert keeps Datum as given instead of re-parsing the formatted Text.
            Wert = Datum;
        }

        public FM_NAS_DateAttribut(XmlNode xmlNN, String KurzBezeichnung)
            : this(new XmlNodeReader(xmlNN), KurzBezeichnung)
        {
        }

        public FM_NAS_DateAttribut(XmlReader xmlR, String KurzBezeichnung)
            : base(xmlR, KurzBezeichnung)
        {
            // The base constructor has already read the element and its text, so only the default
            // pattern and the parsing remain.
            Initialize();
            ErzeugeDatum();
        }

        /// <summary>
        /// Sets the default pattern. In it, "T" and "Z" are not format specifiers and are copied
        /// literally, so no time zone conversion happens on output.
        /// </summary>
        internal virtual void Initialize()
        {
            Format = "yyyy-MM-ddTHH:mm:ssZ";
        }

        private void ErzeugeDatum()
        {
            // TryParse overwrites this value in every case. When parsing fails, the out value is
            // DateTime.MinValue, and it is stored because the return value is not checked.
            DateTime wert = DateTime.Now;
            // new DateTimeFormatInfo() gives culture-independent patterns, so "09.08.2010" is read
            // month first as 8 September 2010. AdjustToUniversal turns text ending in "Z" into
            // UTC, and a time alone such as "13:05" is placed on today's date.
            DateTime.TryParse(Text
                             , new DateTimeFormatInfo()
                             , DateTimeStyles.AdjustToUniversal
                             , out wert);
            Wert = wert;

        }


        #endregion

        #region IFM_NAS_StringAttribut

        public DateTime Wert { get; set; }

        #endregion

        #region Methoden

        /// <summary>
        /// Writes tabs, then the element with the stored name and Wert formatted by Format, and
        /// then a line break. No XML attributes are written. Since no format provider is passed,
        /// the ':' in the pattern comes from the current culture's time separator.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, String tabs)
        {
            xml_out.Append(tabs + "<" + this.xmlBezeichnung);
            xml_out.AppendLine(">" + this.Wert.ToString(this.Format) + "</" + this.xmlBezeichnung + ">");
        }

        #endregion

        #region Hilfsfunktionen

        #endregion

        #region NUnitTests

        /// <summary>
        /// Each test builds an attribute and compares the Write_XML output with a string ending in
        /// "\r\n", the line break AppendLine produces on Windows.
        /// </summary>
        [TestFixture]
        public class FM_NAS_DateAttributTests
            : AssertionHelper
        {
            protected FM_NAS_DateAttribut FM_NAS_DateAttributTest;
            protected String Eingabe;
            protected StringBuilder xml_out;
            protected String Soll_xml;

            [SetUp]
            public void Init()
            {
                Eingabe = "<FM_NAS_Attribut>2010-05-20T13:58:47Z</FM_NAS_Attribut>\r\n";
                Soll_xml = "<FM_NAS_Attribut>2010-05-20T13:58:47Z</FM_NAS_Attribut>\r\n";
                FM_NAS_DateAttributTest = new FM_NAS_DateAttribut(FM_AA_XmlBase.CreateReader(Eingabe), "ATB");
                xml_out = new StringBuilder();
            }

            [Test]
            public void FM_NAS_DateAttributTests_WriteXml()
            {
                FM_NAS_DateAttributTest.Write_XML(xml_out, "");
                Assert.AreEqual(Eingabe, xml_out.ToString());
            }

            [Test]
            public void FM_NAS_DateAttributTests2_WriteXml()
            {
                FM_NAS_DateAttribut FM_NAS_DateAttributTest2 = new FM_NAS_DateAttribut("2010-05-20T13:58:47", "FM_NAS_Attribut", "XYZ");
                FM_NAS_DateAttributTest2.Write_XML(xml_out, "");
                Assert.AreEqual(Eingabe, xml_out.ToString());
            }

            [Test]
            public void FM_NAS_DateAttributTests2_fehlendesZ()
            {
                FM_NAS_DateAttribut FM_NAS_DateAttributTest2 = new FM_NAS_DateAttribut("2010-05-20T13:58:47", "FM_NAS_Attribut", "XYZ");
                FM_NAS_DateAttributTest2.Write_XML(xml_out, "");
                Assert.AreEqual("<FM_NAS_Attribut>2010-05-20T13:58:47Z</FM_NAS_Attribut>\r\n", xml_out.ToString());
            }

            [Test]
            public void FM_NAS_DateAttributTests2_fehlendeSekunde()
            {
                FM_NAS_DateAttribut FM_NAS_DateAttributTest2 = new FM_NAS_DateAttribut("2010-05-20T13:58", "FM_NAS_Attribut", "XYZ");
                FM_NAS_DateAttributTest2.Write_XML(xml_out, "");
                Assert.AreEqual("<FM_NAS_Attribut>2010-05-20T13:58:00Z</FM_NAS_Attribut>\r\n", xml_out.ToString());
            }

            [Test]
            public void FM_NAS_DateAttributTests2_NurTag()
            {
                FM_NAS_DateAttribut FM_NAS_DateAttributTest2 = new FM_NAS_DateAttribut("2010-05-20", "FM_NAS_Attribut", "XYZ");
                FM_NAS_DateAttributTest2.Write_XML(xml_out, "");
                Assert.AreEqual("<FM_NAS_Attribut>2010-05-20T00:00:00Z</FM_NAS_Attribut>\r\n", xml_out.ToString());
            }

            [Test]
            public void FM_NAS_DateAttributTests2_Mittwoch()
            {
                FM_NAS_DateAttribut FM_NAS_DateAttributTest2 = new FM_NAS_DateAttribut("09.08.2010", "FM_NAS_Attribut", "XYZ");
                FM_NAS_DateAttributTest2.Write_XML(xml_out, "");
                Assert.AreEqual("<FM_NAS_Attribut>2010-09-08T00:00:00Z</FM_NAS_Attribut>\r\n", xml_out.ToString());
            }

            [Test]
            public void FM_NAS_DateAttributTests2_Geburtsdatum()
            {
                FM_NAS_DateAttribut FM_NAS_DateAttributTest2 = new FM_NAS_DateAttribut("2010-08-09", "FM_NAS_Attribut", "XYZ");
                FM_NAS_DateAttributTest2.Format = "yyyy-MM-dd";
                FM_NAS_DateAttributTest2.Write_XML(xml_out, "");
                Assert.AreEqual("<FM_NAS_Attribut>2010-08-09</FM_NAS_Attribut>\r\n", xml_out.ToString());
            }

            [Test]
            public void FM_NAS_DateAttributTests2_Uhrzeit()
            {
                FM_NAS_DateAttribut FM_NAS_DateAttributTest2 = new FM_NAS_DateAttribut("13:05", "FM_NAS_Attribut", "XYZ");
                FM_NAS_DateAttributTest2.Write_XML(xml_out, "");
                // The expected date is today's, because a time-only string is parsed onto the
                // current day.
                Assert.AreEqual("<FM_NAS_Attribut>" + DateTime.Now.ToString("yyyy-MM-dd") + "T13:05:00Z</FM_NAS_Attribut>\r\n", xml_out.ToString());
            }

            [Test]
            public void FM_NAS_DateAttributTests3_WriteXml()
            {
                // No parsing happens here. The output matches Eingabe because Format writes the
                // same literal T and Z.
                FM_NAS_DateAttribut FM_NAS_DateAttributTest2 = new FM_NAS_DateAttribut(new DateTime(2010, 5, 20, 13, 58, 47), "FM_NAS_Attribut", "XYZ");
                FM_NAS_DateAttributTest2.Write_XML(xml_out, "");
                Assert.AreEqual(Eingabe, xml_out.ToString());
            }

        }
        #endregion
    }
}
