/*
 * Reads a GML CompositeCurve element from an XmlReader into a list of curve members and writes it
 * back as indented GML text. The inherited ReadXmlNodes drives the read. AnalyseXML is overridden
 * to handle child nodes, and ReadAttributes to handle the start tag. Each curveMember child
 * becomes a gml_curveMember, which reads its own nested Curve or CompositeCurve from the same
 * reader. Write_XML mirrors this: it writes the start tag with its id and srsName, each member one
 * tab deeper, and then the end tag. The nested NUnit fixture checks that a sample element survives
 * reading and writing unchanged.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using NUnit.Framework;

namespace PelroTro.FenteNor
{

    /// <summary>
    /// Klasse für gml_CompositeCurve
    /// </summary>
    public sealed class gml_CompositeCurve : gml_
    {
        /// <summary>
        /// Liste von curveMember
        /// </summary>
        public List<gml_curveMember> curveMembers;

        #region Konstruktoren
        /// <summary>
        /// Konstruktor der gml_CompositeCurve-Klasse
        /// </summary>
        public gml_CompositeCurve()
        {
            // The parameterless constructor starts with an empty member list, so Write_XML on a
            // fresh instance writes no members at all.
            Initialize();
        }
        /// <summary>
        /// Konstruktor der gml_CompositeCurve-Klasse
        /// </summary>
        /// <param name="xmlR">XmlReader</param>
        public gml_CompositeCurve(XmlReader xmlR)
            : base(xmlR)
        {
            // Initialize must run before ReadXmlNodes, because AnalyseXML appends to curveMembers
            // while the element is read; with the list still null, the first curveMember child
            // would throw a NullReferenceException.
            Initialize();
            ReadXmlNodes("CompositeCurve", xmlR);
        }
        #endregion

        #region XML-InOut
        /// <summary>
        /// Lesen und Daten überführen des XML-Bereiches
        /// </summary>
        /// <param name="xmlR">XML-Reader</param>
        public override void AnalyseXML(XmlReader xmlR)
        {
            // XmlReader.LocalName drops the namespace prefix, so a gml:curveMember node in the
            // input selects the first case.
            switch (xmlR.LocalName)
            {
                case "curveMember":
                    // The gml_curveMember constructor consumes the member's content from the same
                    // reader, so the reader position has moved on when it returns.
                    curveMembers.Add(new gml_curveMember(xmlR));
                    while (xmlR.LocalName != "curveMember" && !xmlR.EOF) xmlR.Read();
                    // One more Read steps past the curveMember node just found.
                    xmlR.Read();
                    break;
                default:
                    // Every other child is left to the base implementation; nothing is stored for
                    // it in this class.
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
        /// <summary>
        /// List der Attribute lesen
        /// </summary>
        /// <param name="xmlR">XML-Reader</param>
        public override void ReadAttributes(XmlReader xmlR)
        {
            // Only the shared id/srsName reader is used; the test expectations show that the xmlns
            // declarations on the input start tag do not reappear in the output.
            ReadAttributes_id_srsName(xmlR);
        }
        /// <summary>
        /// Initialisieren der Datenstruktur  
        /// </summary>
        public void Initialize()
        {
            // Replaces any existing list, so calling Initialize again discards members already
            // read.
            curveMembers = new List<gml_curveMember>();
        }


        // Schreibt die Datenstruktur nach InnerXml zurück
        /// <summary>
        /// schreibt die XML-Datenstrucktur mit InnerXml
        /// </summary>
        /// <param name="xml_out">Out-String</param>
        /// <param name="tabs">Einrückung</param>
        public void Write_XML(StringBuilder xml_out, string tabs)
        {
            // The start tag is left open here; per the expected strings in the tests,
            // WriteXml_id_crs appends the id and srsName attributes, the closing bracket and the
            // line break.
            xml_out.Append(tabs + "<gml:" + "CompositeCurve");
            WriteXml_id_crs(xml_out);
            // The field is public and could be set to null from outside, hence the check; both
            // constructors create the list.
            if (curveMembers != null)
            {
                foreach (gml_curveMember d in curveMembers)
                {
                    // Members are indented one tab more than the composite; with tabs "" each
                    // member starts with one tab, matching the indentation of the test input.
                    d.Write_XML(xml_out, tabs + "\t");
                }
            }
            // AppendLine uses Environment.NewLine, so the "\r\n" endings expected by the tests
            // hold only where that is CRLF, as on Windows.
            xml_out.AppendLine(tabs + "</gml:" + "CompositeCurve>");
        }
        #endregion
        #region TEST
        /// <summary>
        /// Test
        /// </summary>
        [TestFixture]
        public sealed class gml_CompositeCurveTests : AssertionHelper
        {
            /// <summary>
            /// Holds the instance built by InitReader or InitReader_2 for the current test.
            /// </summary>
            gml_CompositeCurve gml_CompositeCurve;

            /// <summary>
            /// Initialisierung 
            /// </summary>
            [SetUp()]
            public void Init()
            {
                // SetUp runs before each test, so this static value is reset to false whatever an
                // earlier test left in it.
                NortaZa.XanaDu = false;
            }

            /// <summary>
            /// Eingabe is the sample body after the first line; it serves both as reader input and
            /// as the expected output after the first line.
            /// </summary>
            string Eingabe;
            StringBuilder xml_out;
            /// <summary>
            /// Zeile1_Input and Zeile1_Output differ only in the namespace declarations, which are
            /// read but not written back.
            /// </summary>
            string Zeile1_Input;
            string Zeile1_Output;

            /// <summary>
            /// Einlesen der Testeingaben
            /// </summary>
            public void InitReader()
            {
                Zeile1_Input = "<gml:CompositeCurve gml:id=\"AYF\" xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gml\" >\r\n";
                Zeile1_Output = "<gml:CompositeCurve gml:id=\"AYF\">\r\n";
                Eingabe = GetEingabe();
                // VorgabeKoordinatenSystem is static on gml_, so it is cleared before parsing to
                // avoid a value left by another test.
                gml_.VorgabeKoordinatenSystem = null;
                gml_CompositeCurve = new gml_CompositeCurve(CreateReader(Zeile1_Input + Eingabe));
                xml_out = new StringBuilder();
            }
            /// <summary>
            /// Einlesen der Testeingaben
            /// </summary>
            public void InitReader_2()
            {
                Zeile1_Input = "<gml:CompositeCurve gml:id=\"AYF\" srsName=\"urn:adv:crs:ETRS89\" xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gml\" >\r\n";
                // This variant adds srsName to the start tag, and the expected output keeps it
                // next to gml:id.
                Zeile1_Output = "<gml:CompositeCurve gml:id=\"AYF\" srsName=\"urn:adv:crs:ETRS89\">\r\n";
                Eingabe = GetEingabe();
                gml_CompositeCurve = new gml_CompositeCurve(CreateReader(Zeile1_Input + Eingabe));
                // Here the static field is cleared only after the instance is built, so only the
                // write in Reader_WriteXml_2 is sure to run with it null.
                gml_.VorgabeKoordinatenSystem = null;
                xml_out = new StringBuilder();
            }
            /// <summary>
            /// Test-Datensatz erzeugen
            /// </summary>
            /// <returns>Testdatensatz als String</returns>
            private string GetEingabe()
            {
                string Eingabe;

                // The tab indentation and CRLF endings are exactly what Write_XML produces for one
                // member holding a Curve, so the strings can be compared character for character.
                Eingabe = "\t<gml:curveMember>\r\n";
                Eingabe += "\t\t<gml:Curve gml:id=\"DESNALK0Zf0008wG_G1\">\r\n";
                Eingabe += "\t\t\t<gml:segments>\r\n";
                Eingabe += "\t\t\t\t<gml:LineStringSegment>\r\n";
                // The test requires the coordinate text to be written back exactly as read; for
                // example, 354342.870 must keep its trailing zero.
                Eingabe += "\t\t\t\t\t<gml:posList>354342.870 5608466.032 354299.381 5608446.121 354143.863 5608374.920 354140.468 5608373.387 354151.471 5608332.757 354171.900 5608272.884 354165.335 5608272.389 354129.100 5608293.809 354128.152 5608294.368 354120.214 5608298.315 354107.995 5608304.390 354096.912 5608309.912 354086.808 5608314.434 354061.790 5608325.734 354044.585 5608330.553 354028.580 5608334.709 353991.744 5608349.249 353965.532 5608358.603 353951.944 5608365.195 353942.972 5608369.547 353934.938 5608373.940 353933.084 5608374.954 353943.530 5608364.170 353956.733 5608359.134 353991.153 5608346.319 354027.261 5608331.542 354051.575 5608325.307 354067.703 5608319.778 354085.052 5608309.581 354094.091 5608305.657 354108.816 5608298.132 354119.500 5608292.672 354139.067 5608282.673 354150.539 5608275.801 354160.854 5608269.624 354172.116 5608261.693 354173.754 5608260.372 354182.205 5608253.561 354200.442 5608238.863 354217.005 5608225.128 354222.819 5608220.200 354243.509 5608202.841 354254.222 5608193.862 354274.814 5608179.259 354296.525 5608166.603 354331.922 5608149.179 354341.850 5608144.274 354370.399 5608130.396 354402.348 5608114.866 354406.032 5608113.141 354411.842 5608110.421 354420.955 5608104.366 354429.072 5608098.014 354436.943 5608090.751 354439.233 5608088.505 354463.463 5608064.742 354460.100 5608055.842 354459.926 5608050.880 354474.136 5608050.950 354484.038 5608050.999 354499.015 5608051.074 354507.292 5608051.115 354508.203 5608051.062 354529.785 5608050.903 354536.894 5608050.851 354571.194 5608050.599 354634.171 5608050.136 354633.976 5608046.836 354660.373 5608047.975 354681.949 5608043.717 354704.131 5608042.863 354722.117 5608042.745 354736.852 5608042.638 354741.687 5608037.509 354745.186 5608034.101 354754.846 5607997.973 354762.495 5607999.364 354752.829 5608029.733 354750.969 5608036.993 354749.708 5608041.915 354749.847 5608049.403 354745.950 5608052.846 354734.128 5608052.707 354719.072 5608052.528 354702.867 5608051.689 354690.373 5608052.035 354676.480 5608053.149 354675.764 5608052.066 354665.363 5608053.531 354653.911 5608055.143 354636.817 5608055.666 354626.724 5608059.948 354613.532 5608062.563 354583.150 5608060.253 354558.193 5608058.752 354554.679 5608058.694 354534.715 5608058.412 354517.141 5608058.334 354507.736 5608058.355 354498.125 5608059.465 354487.110 5608062.473 354476.325 5608067.462 354465.129 5608075.390 354457.281 5608082.983 354456.572 5608082.271 354449.109 5608089.728 354437.153 5608101.359 354419.939 5608114.134 354419.743 5608116.703 354421.728 5608122.717 354424.985 5608128.769 354429.734 5608137.571 354432.574 5608136.035 354435.636 5608141.724 354433.628 5608142.806 354447.621 5608168.836 354445.418 5608170.026 354431.435 5608143.986 354425.491 5608147.189 354422.429 5608141.520 354425.318 5608139.961 354417.267 5608124.989 354414.679 5608121.121 354410.713 5608119.300 354396.183 5608126.453 354381.819 5608133.519 354367.495 5608140.563 354353.103 5608147.650 354338.730 5608154.716 354324.546 5608161.996 354304.118 5608172.989 354285.474 5608183.050 354282.348 5608184.928 354271.497 5608191.481 354269.748 5608192.533 354269.598 5608194.990 354271.602 5608200.993 354279.267 5608215.091 354287.387 5608230.021 354292.533 5608239.489</gml:posList>\r\n";
                Eingabe += "\t\t\t\t</gml:LineStringSegment>\r\n";
                Eingabe += "\t\t\t\t<gml:Arc numArc=\"1\">\r\n";
                // The arc's first point 354292.533 5608239.489 repeats the last point of the
                // preceding line segment, and its last point starts the following segment.
                Eingabe += "\t\t\t\t\t<gml:posList>354292.533 5608239.489 354298.241 5608244.072 354305.513 5608243.235</gml:posList>\r\n";
                Eingabe += "\t\t\t\t</gml:Arc>\r\n";
                Eingabe += "\t\t\t\t<gml:LineStringSegment>\r\n";
                Eingabe += "\t\t\t\t\t<gml:posList>354305.513 5608243.235 354325.689 5608231.951 354326.641 5608233.734 354318.564 5608238.133 354312.602 5608241.377 354298.588 5608248.909 354299.822 5608251.200 354300.482 5608252.431 354321.900 5608292.321 354334.863 5608300.571 354341.031 5608297.950 354352.568 5608294.731 354364.459 5608293.089 354376.484 5608293.041 354388.459 5608294.467 354399.973 5608297.583 354398.689 5608301.369 354384.340 5608297.352 354369.694 5608296.493 354354.652 5608298.099 354340.467 5608302.401 354328.398 5608309.110 354316.802 5608318.418 354307.465 5608329.883 354300.306 5608342.329 354294.231 5608356.419 354287.812 5608369.950 354281.791 5608383.346 354275.727 5608397.243 354269.553 5608410.649 354263.128 5608424.602 354344.460 5608461.006 354342.870 5608466.032</gml:posList>\r\n";
                Eingabe += "\t\t\t\t</gml:LineStringSegment>\r\n";
                Eingabe += "\t\t\t</gml:segments>\r\n";
                Eingabe += "\t\t</gml:Curve>\r\n";
                Eingabe += "\t</gml:curveMember>\r\n";
                // The body ends with the composite's end tag, which Write_XML emits itself, so
                // Eingabe covers everything after the first line.
                Eingabe += "</gml:CompositeCurve>\r\n";
                return Eingabe;
            }
            /// <summary>
            /// Xml-Datei erzeugen aus Programm. Vergleich mit Eingabe
            /// </summary>
            [Test]
            public void Reader_WriteXml()
            {
                InitReader();
                gml_CompositeCurve.Write_XML(xml_out, "");
                // Compares the whole output with the expected first line followed by the unchanged
                // body.
                Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
            }
            /// <summary>
            /// Xml-Datei erzeugen aus Programm. Vergleich mit Eingabe
            /// </summary>
            [Test]
            public void Reader_WriteXml_2()
            {
                // Same round trip, but with srsName on the start tag.
                InitReader_2();
                gml_CompositeCurve.Write_XML(xml_out, "");
                Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
            }
        }
        #endregion
    }
}
