/*
 * Parses a GML MultiPoint into a list of point members and writes it back. The reader constructor
 * prepares the list, then ReadXmlNodes passes child elements to AnalyseXML, which turns each
 * pointMember into a gml_pointMember and moves the reader past it. ReadAttributes keeps the id and
 * srsName. Write_XML emits the opening tag with those attributes, each member one tab deeper, and
 * the closing tag. A nested NUnit fixture checks a two-member round trip.
 */
using System.Collections.Generic;
using PelroTro.FenteNor;
using System.Xml;
using System.Text;

namespace PelroTro.FenteNor
{
	/// <summary>
	/// Description of gml_MultiPoint.
	/// </summary>
	public class gml_MultiPoint : gml_
	{

        #region Properties & Member --------------------------------
        
        /// <summary>
        /// Members in document order; Write_XML skips them if the list has been set to null.
        /// </summary>
        public List<gml_pointMember> pointMembers;
        

        #endregion

        #region Constructors ----------------------------------------
        /// <summary>
        /// Gives an empty member list without reading any XML.
        /// </summary>
        public gml_MultiPoint()
        {
            Initialize();  
        }

		public gml_MultiPoint (XmlReader xmlR) : base (xmlR)
		{
			Initialize();   // Am Anfang des Konstruktor aufrufen!!
			// Parsing adds to pointMembers, which is why Initialize must run before this call.
			ReadXmlNodes("MultiPoint", xmlR);
		}

		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "pointMember":
					// gml_pointMember reads the member from the same reader; the loop then
					// advances to the next node named pointMember, or to end of input, and the
					// extra Read steps past it so reading continues after the member.
					pointMembers.Add(new gml_pointMember(xmlR));
					while (xmlR.LocalName != "pointMember" && !xmlR.EOF)
                        xmlR.Read();
                    xmlR.Read();
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}
		#endregion
        #region properties ------------------------------------------

        /// <summary>
        /// Only id and srsName are kept; namespace declarations on the element are dropped, which
        /// is why the expected test output lacks them.
        /// </summary>
        public override void ReadAttributes(XmlReader xmlR)
        {
            ReadAttributes_id_srsName(xmlR);
        }

        #endregion

        public void Initialize()
        {
            pointMembers = new List<gml_pointMember>();
        }

        public void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.Append(tabs + "<gml:MultiPoint");
            // As the test expects, this produces the id and srsName attributes and closes the
            // start tag with a line break.
            WriteXml_id_crs(xml_out);
            if (pointMembers != null )
            {
                for(int j = 0; j <= (pointMembers.Count - 1); j++)
                {
                    // Each member is indented one tab deeper than the MultiPoint tags.
                    pointMembers[j].Write_XML(xml_out, tabs + "\t");
                }
            }
            xml_out.AppendLine(tabs + "</gml:MultiPoint>");
        }

        #region Unit-Tests -----------------------------------------------

        [NUnit.Framework.TestFixture]
        public class gml_MultiPointTests : NUnit.Framework.AssertionHelper
        {

            //Test PosList
            protected gml_MultiPoint gml_MultiPointNode;
            protected gml_MultiPoint gml_MultiPoint;
            protected StringBuilder SB;

            protected string Eingabe;
            protected StringBuilder xml_out;
            protected string Zeile1_Input;
            protected string Zeile1_Output;

            public gml_MultiPointTests()
            {
            }

            public void InitReader()
            {
                NortaZa.XanaDu = false;
                // The input carries namespace declarations that the expected output leaves out.
                Zeile1_Input = "<gml:MultiPoint xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gml\" gml:id=\"I7\" srsName=\"urn:adv:crs:ETRS89_UTM33\">\r\n";
                Zeile1_Output = "<gml:MultiPoint gml:id=\"I7\" srsName=\"urn:adv:crs:ETRS89_UTM33\">\r\n";

                Eingabe = GetEingabe();
                gml_MultiPointNode = null;
                this.gml_MultiPoint = new gml_MultiPoint(FM_AA_XmlBase.CreateReader(Zeile1_Input + Eingabe));
                xml_out = new StringBuilder();
            }
            // Geometriedefinition
            private string GetEingabe()
            {
                string s = "\t<gml:pointMember>\r\n";
                s += "\t\t<gml:Point gml:id=\"FWNN\" srsName=\"urn:adv:crs:ETRS89_UTM33\">\r\n";
                s += "\t\t\t<gml:pos>281996.588 5878238.579</gml:pos>\r\n";
                s += "\t\t</gml:Point>\r\n";
                s += "\t</gml:pointMember>\r\n";
                s += "\t<gml:pointMember>\r\n";
                s += "\t\t<gml:Point gml:id=\"FWNX\" srsName=\"urn:adv:crs:ETRS89_UTM33\">\r\n";
                s += "\t\t\t<gml:pos>281990.008 5878230.009</gml:pos>\r\n";
                s += "\t\t</gml:Point>\r\n";
                s += "\t</gml:pointMember>\r\n";
                s += "</gml:MultiPoint>\r\n";
                return s;
            }
            [NUnit.Framework.Test()]
            public void Reader_WriteXml()
            {
                InitReader();

                this.gml_MultiPoint.Write_XML(xml_out, "");
                // Expects exact text, including tab indentation and CRLF line ends, so any change
                // to member or coordinate formatting breaks this test.
                Expect(xml_out.ToString(), NUnit.Framework.Is.EqualTo(Zeile1_Output + Eingabe));
            }
        }
        #endregion
    }
}
