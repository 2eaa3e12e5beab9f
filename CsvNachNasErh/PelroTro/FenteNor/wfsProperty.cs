/*
 * Reads a Property element into two strings: the text of its Name child and the text of its Value
 * child. The nested fixture parses a property whose name is a slash-separated path and whose value
 * is a timestamp, then checks both strings.
 */
namespace PelroTro.FenteNor
{
    using System.Xml;

    using System.Text;

    using NUnit.Framework;

   

    public sealed class wfsProperty : FM_AA_XmlBase
    {
      
        /// <summary>
        /// Kept exactly as read, prefixes and slashes included; wfsUpdate splits it into element
        /// names.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Stays null until a Value element is read.
        /// </summary>
        public string Value { get; set; }

        public wfsProperty(XmlReader xmlR)
        {

            ReadXmlNodes("Property", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "Name":
                    // ReadElementContentAsString takes the element's text and leaves the reader
                    // past its end tag. A repeated Name or Value element overwrites the earlier
                    // one.
                    this.Name = xmlR.ReadElementContentAsString();
                    break;

                case "Value":
                    Value = xmlR.ReadElementContentAsString();
                    break;

                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        #region preview

        [TestFixture]
        public sealed class wfsPropertyTest : AssertionHelper
        {
            /// <summary>
            /// Gegenstand des Tests
            /// </summary>
            private wfsProperty wfsProperty;

            private string Eingabe;

            private StringBuilder xml_out;

            private string Zeile1_Input;

            private string Zeile1_Output;

            [SetUp]
            public void Init()
            {
                Zeile1_Input = "<wfs:Property xmlns:wfs=\"http://www.adv-online.de/namespaces/adv/gid/ogc\">\r\n";
                Zeile1_Output = "wfs:Property>\r\n";

                Eingabe = GetEingabe();
                // The opening line declares the wfs prefix so that the prefixed child elements can
                // be read.
                wfsProperty = new wfsProperty(CreateReader(Zeile1_Input + Eingabe));
                xml_out = new StringBuilder();
            }

            private string GetEingabe()
            {
                string Eingabe = "\t<wfs:Name>adv:lebenszeitintervall/adv:AA_Lebenszeitintervall/adv:endet</wfs:Name>\r\n";
                Eingabe += "\t<wfs:Value>2013-04-29T21:10:49Z</wfs:Value>\r\n";
                Eingabe += "</wfs:Property>\r\n";
                return Eingabe;
            }

            [Test]
            public void Init_True()
            {
                Expect(this.wfsProperty != null, Is.True);
            }

            [Test]
            public void Name_endet()
            {
                Expect(this.wfsProperty.Name, Is.EqualTo("adv:lebenszeitintervall/adv:AA_Lebenszeitintervall/adv:endet"));
            }

            [Test]
            public void Value_Datum()
            {
                Expect(this.wfsProperty.Value, Is.EqualTo("2013-04-29T21:10:49Z"));
            }
        }

        #endregion preview
    }
}
