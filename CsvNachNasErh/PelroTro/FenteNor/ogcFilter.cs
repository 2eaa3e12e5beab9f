/*
 * Reads a Filter element and splits the fid attribute of its FeatureId child into a 16-character
 * identifier and the remainder. The nested fixture parses a sample filter and checks both parts.
 */
namespace PelroTro.FenteNor
{
    using System;

    using NUnit.Framework;
    using System.Text;
    using System.Xml;

    public sealed class ogcFilter : FM_AA_XmlBase
    {
        public string FeatureId { get; set; }

        public string Beginnt { get; set; }

        public ogcFilter(XmlReader xmlR)
        {
            ReadXmlNodes("Filter", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "FeatureId":
                    // The fixture's 32-character fid gives its first 16 characters as FeatureId
                    // and its last 16 as Beginnt. A fid of exactly 16 characters leaves Beginnt
                    // empty. A shorter one makes Substring throw before either property is
                    // assigned, so both keep their previous values and the exception is only
                    // written to the console.
                    string s = GetIdFromAttributeId("fid", xmlR);
                    if (s != null)
                    {
                        try
                        {
                            FeatureId = s.Substring(0, 16);
                            Beginnt = s.Substring(16);
                        }
                        catch (Exception e)
                        {
                            Console.WriteLine(e.ToString());
                        }
                    }

                    // The FeatureId element is used only for its attribute; the reader is then
                    // moved one node on.
                    xmlR.Read();
                    break;

                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        #region preview

        [TestFixture]
        public sealed class ogcFilterTests : AssertionHelper
        {
            /// <summary>
            /// Gegenstand des Tests
            /// </summary>
            private ogcFilter ogcFilter;

            private string Eingabe;

            private StringBuilder xml_out;

            private string Zeile1_Input;

            private string Zeile1_Output;

            [SetUp]
            public void Init()
            {
                Zeile1_Input = "<ogc:Filter xmlns:ogc=\"http://www.adv-online.de/namespaces/adv/gid/ogc\">\r\n";
                Zeile1_Output = "ogc:Filter>\r\n";

                Eingabe = GetEingabe();
                // The opening line declares the ogc prefix so the reader can resolve the prefixed
                // elements that follow it.
                ogcFilter = new ogcFilter(CreateReader(Zeile1_Input + Eingabe));
                xml_out = new StringBuilder();
            }

            private string GetEingabe()
            {
                string Eingabe = "\t<ogc:FeatureId fid=\"DENW07AL0000b52s20100506T052154Z\" />\r\n";
                Eingabe += "</ogc:Filter>\r\n";
                return Eingabe;
            }

            [Test]
            public void Test1_Init_True()
            {
                Expect(this.ogcFilter != null, Is.True);
            }

            [Test]
            public void Test1_FeatuerId_DENW07AL0000b52s()
            {
                Expect(this.ogcFilter.FeatureId, Is.EqualTo("DENW07AL0000b52s"));
            }

            [Test]
            public void Test1_Beginnt_20100506T052154Z()
            {
                Expect(this.ogcFilter.Beginnt, Is.EqualTo("20100506T052154Z"));
            }
        }

        #endregion preview
    }
}
