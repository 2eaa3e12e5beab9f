/*
 * Reads a GML Circle element, given by three points on it, from an XmlReader and writes it back as
 * GML text. The parameterless constructor only sets the geometry kind; the reader constructor also
 * passes the reader, with the element name "Circle", to ReadXmlNodes. AnalyseXML parses either a
 * posList of six numbers or up to three pos elements inline and sends every other element to the
 * base class. It also sets war_poslist, so Write_XML repeats the input form. The written start tag
 * carries no attributes.
 */
using System;
using System.Text;
using System.Xml;
using NUnit.Framework;
using static PelroTro.FenteNor.gml_;


namespace PelroTro.FenteNor
{
    public sealed class gml_circle: gml_BasicGeometry
    {
      public NortaZa StartPunkt;
      public NortaZa MittelPunkt;
      public NortaZa EndPunkt;

      /// <summary>
      /// True after a posList has been read; it selects the output form in Write_XML.
      /// </summary>
      private bool war_poslist;
      /// <summary>
      /// Each pos fills the first point whose flag is still false, in the order start, middle, end.
      /// </summary>
      bool Is_Begin;
      bool Is_Mittel;
      bool Is_End;

      /// <summary>
      /// Leaves all three points unset; they must be assigned before Write_XML reads their
      /// coordinates.
      /// </summary>
      public gml_circle()
      {
        Geometry = KindOfGeometry.gml_circle;
      }

      public gml_circle(XmlReader xmlR)
      {
        Geometry = KindOfGeometry.gml_circle;
        Is_Begin = false;
        Is_End = false;
        ReadXmlNodes("Circle", xmlR);
      }

      public override void AnalyseXML(XmlReader xmlR)
      {
        switch (xmlR.LocalName)
        {
          // rechts and hoch carry over between pairs, so a short list repeats the previous point.
          // With four numbers the end point equals the middle point, and with none all three
          // points are (0,0).
          case "posList":
            {
              String InnerText = xmlR.ReadElementContentAsString();
              String[] sTemp = getPosTokens(InnerText);

              // Koordinaten lesen, temp. zwischenspeichern
              double rechts = 0.0;
              double hoch = 0.0;
              // Positionierung des Komponenten im Koordinatensystem
              if (0 < sTemp.Length) rechts = gml_.RVal(sTemp[0]);
              if (1 < sTemp.Length) hoch = gml_.RVal(sTemp[1]);
              StartPunkt = new NortaZa(rechts, hoch);

              if (2 < sTemp.Length) rechts = gml_.RVal(sTemp[2]);
              if (3 < sTemp.Length) hoch = gml_.RVal(sTemp[3]);
              MittelPunkt = new NortaZa(rechts, hoch);
              
              if (4 < sTemp.Length) rechts = gml_.RVal(sTemp[4]);
              if (5 < sTemp.Length) hoch = gml_.RVal(sTemp[5]);
              EndPunkt = new NortaZa(rechts, hoch);
              
              war_poslist = true;
            }
            break;
          // The break inside each branch leaves the switch at once, so one pos element fills
          // exactly one point.
          case "pos":
            {
              String InnerText = xmlR.ReadElementContentAsString();
              String[] sTemp = getPosTokens(InnerText);

              // Koordinaten lesen, temp. zwischenspeichern
              double rechts = 0.0;
              double hoch = 0.0;
              if (!Is_Begin)
              {
                // pos
                // Positionierung des Komponenten im Koordinatensystem
                if (0 < sTemp.Length) rechts = gml_.RVal(sTemp[0]);
                if (1 < sTemp.Length) hoch = gml_.RVal(sTemp[1]);
                StartPunkt = new NortaZa(rechts, hoch);
                Is_Begin = true;
                break;
              }
              if (!Is_Mittel)
              {
                // Positionierung des Komponenten im Koordinatensystem
                if (0 < sTemp.Length) rechts = gml_.RVal(sTemp[0]);
                if (1 < sTemp.Length) hoch = gml_.RVal(sTemp[1]);
                MittelPunkt = new NortaZa(rechts, hoch);
                Is_Mittel = true;
                break;
              }
              if (!Is_End)
              {
                // Positionierung des Komponenten im Koordinatensystem
                if (0 < sTemp.Length) rechts = gml_.RVal(sTemp[0]);
                if (1 < sTemp.Length) hoch = gml_.RVal(sTemp[1]);
                EndPunkt = new NortaZa(rechts, hoch);
                break;
              }
            }
            break;
          default:
            base.AnalyseXML(xmlR);
            break;
        }
      }

      /// <summary>
      /// Child lines get one tab more than tabs. Koord2String keeps the last ten characters of a
      /// 12-wide, three-decimal easting, so 399125.845 is written unchanged, while 32399125.845
      /// loses its first two digits.
      /// </summary>
      public void Write_XML(StringBuilder xml_out, String tabs)
      {
        xml_out.AppendLine(tabs + "<gml:Circle>");
        if (war_poslist)
        {
          xml_out.Append(tabs + "\t<gml:posList>");
          xml_out.Append(Koord2String(StartPunkt.Rechts, StartPunkt.Hoch));
          xml_out.Append(" ");
          xml_out.Append(Koord2String(MittelPunkt.Rechts, MittelPunkt.Hoch));
          xml_out.Append(" ");
          xml_out.Append(Koord2String(EndPunkt.Rechts, EndPunkt.Hoch));
          xml_out.AppendLine("</gml:posList>");
        }
        else
        {
          xml_out.Append(tabs + "\t<gml:pos>");
          xml_out.Append(Koord2String(StartPunkt.Rechts, StartPunkt.Hoch));
          xml_out.AppendLine("</gml:pos>");
          xml_out.Append(tabs + "\t<gml:pos>");
          xml_out.Append(Koord2String(MittelPunkt.Rechts, MittelPunkt.Hoch));
          xml_out.AppendLine("</gml:pos>");
          xml_out.Append(tabs + "\t<gml:pos>");
          xml_out.Append(Koord2String(EndPunkt.Rechts, EndPunkt.Hoch));
          xml_out.AppendLine("</gml:pos>");
        }        
        xml_out.AppendLine(tabs + "</gml:Circle>");
      }

      #region Unit-Tests (inner Class):

      /// <summary>
      /// Round-trip tests for both input forms. The expected text is the input without namespace
      /// declarations, with \r\n line ends, which AppendLine produces only where
      /// Environment.NewLine is \r\n.
      /// </summary>
      [TestFixture]
      public sealed class gml_circleTests : NUnit.Framework.AssertionHelper
      {
          private gml_circle gml_circle;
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
              Zeile1_Input = "<gml:Circle xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gml\" >\r\n";
              Zeile1_Output = "<gml:Circle>\r\n";
              Eingabe = GetEingabe_posList();
              gml_circle = new gml_circle(CreateReader(Zeile1_Input + Eingabe));
              xml_out = new StringBuilder();
          }

          public void InitReader_2()
          {
              Zeile1_Input = "<gml:Circle xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gml\" >\r\n";
              Zeile1_Output = "<gml:Circle>\r\n";
              Eingabe = GetEingabe_pos();
              gml_circle = new gml_circle(CreateReader(Zeile1_Input + Eingabe));
              xml_out = new StringBuilder();
          }

          private string GetEingabe_posList()
          {
              // Three points as six numbers; every easting has six integer digits, so Koord2String
              // writes each one back unchanged.
              string Eingabe = "\t<gml:posList>399125.845 5764919.369 399119.715 5764908.220 399131.974 5764908.220</gml:posList>\r\n";
              Eingabe += "</gml:Circle>\r\n";
              return Eingabe;
          }

          private string GetEingabe_pos()
          {
              string Eingabe = "\t<gml:pos>399125.845 5764919.369</gml:pos>\r\n";
              Eingabe += "\t<gml:pos>399119.715 5764908.220</gml:pos>\r\n";
              Eingabe += "\t<gml:pos>399131.974 5764908.220</gml:pos>\r\n";
              Eingabe += "</gml:Circle>\r\n";
              return Eingabe;
          }

          [Test]
          public void Reader_WriteXml()
          {
              InitReader();
              gml_circle.Write_XML(xml_out, "");
              Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
          }

          [Test]
          public void Reader_WriteXml_2()
          {
              InitReader_2();
              gml_circle.Write_XML(xml_out, "");
              Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
          }
      }

      #endregion
    }
}
