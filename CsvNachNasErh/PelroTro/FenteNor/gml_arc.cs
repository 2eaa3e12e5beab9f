/*
 * Reads a GML Arc element from an XmlReader into three points (start, middle, end) and writes it
 * back as GML text. The points come either from one posList of six numbers or from up to three
 * successive pos elements. The constructor sets the geometry kind and passes the reader, with the
 * element name "Arc", to ReadXmlNodes. AnalyseXML sends posList and pos children to the parsing
 * helpers and every other element to the base class, and ReadAttributes keeps numArc. The
 * war_poslist flag records which input form was seen, so Write_XML emits the same form; Linie
 * turns the arc into a two-point line.
 */
using System;
using System.Text;
using System.Xml;
using NUnit.Framework;
using static PelroTro.FenteNor.gml_;


namespace PelroTro.FenteNor
{
    public sealed class gml_arc: gml_BasicGeometry
    {
      public NortaZa StartPunkt;
      public NortaZa MittelPunkt;
      public NortaZa EndPunkt;

      /// <summary>
      /// Set once a posList has been read; Write_XML uses it to choose between one posList and
      /// three pos elements.
      /// </summary>
      private bool war_poslist;
      /// <summary>
      /// Raw text of the numArc attribute; it stays null when the attribute is absent, and
      /// Write_XML then leaves it out.
      /// </summary>
      private string numArc;

      /// <summary>
      /// Fill markers for successive pos elements: each pos fills the first point whose flag is
      /// still false, in the order start, middle, end.
      /// </summary>
      bool Is_Begin;
      bool Is_Mittel;
      bool Is_End;
      
      public gml_arc(XmlReader xmlR)
      {
        Geometry = KindOfGeometry.gml_arc;
        Is_Begin = false;
        Is_End = false;
        ReadXmlNodes("Arc", xmlR);
      }

      public override void AnalyseXML(XmlReader xmlR)
      {
        switch (xmlR.LocalName)
        {
          case "posList":
             ReadPosList(xmlR);
             war_poslist = true;
            break;
          case "pos":
             ReadPos(xmlR);
            break;
          default:
            base.AnalyseXML(xmlR);
            break;
        }
      }

      /// <summary>
      /// Only a non-null result from GetIdFromAttributeId replaces numArc, so a missing attribute
      /// leaves it null.
      /// </summary>
      public override void ReadAttributes(XmlReader xmlR)
      {
        // Attribut numArc
        String _numarc = GetIdFromAttributeId("numArc", xmlR);
        if (_numarc != null)
           numArc = _numarc;
      } 
      
      private void ReadPosList(XmlReader xmlR)
      {
        String[] sTemp = GetsTemp(xmlR);
        ReadPosList(sTemp);
      }

      /// <summary>
      /// Reads the numbers as three coordinate pairs; tokens beyond the sixth are ignored. rechts
      /// and hoch are not reset between points, so missing tokens repeat the previous point's
      /// value. For "1 2 3 4" the middle point is (3,4) and the end point is also (3,4); with no
      /// tokens all three points are (0,0).
      /// </summary>
      private void ReadPosList(String[] sTemp)
      {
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
      }

      /// <summary>
      /// ReadElementContentAsString consumes the element's text and moves the reader past it. The
      /// text is split at spaces with empty entries removed, so repeated spaces yield no empty
      /// tokens.
      /// </summary>
      private String[] GetsTemp(XmlReader xmlR)
      {
        String InnerText = xmlR.ReadElementContentAsString();
        String[] sTemp = getPosTokens(InnerText);
        return sTemp;
      }

      private void ReadPos(XmlReader xmlR)
      {
        String[] sTemp = GetsTemp(xmlR);
        ReadPos(sTemp);
      }

      /// <summary>
      /// Each call fills only the next unset point and then returns, so the order of the pos
      /// elements decides start, middle and end. A number missing from the element stays 0.0.
      /// </summary>
      private void ReadPos(String[] sTemp)
      {
        // Koordinaten lesen, temp. zwischenspeichern
        double rechts = 0.0;
        double hoch = 0.0;
        if (!Is_Begin)
        {
          // pos
          // Positionierung des Komponenten im Koordinatensystem
          if (0 < sTemp.Length) rechts = gml_.RVal(sTemp[0]);
          if (1 < sTemp.Length) hoch = gml_.RVal(sTemp[1]);
          Is_Begin = true;
          StartPunkt = new NortaZa(rechts, hoch);
          return;
        }
        if (!Is_Mittel)
        {
          // Positionierung des Komponenten im Koordinatensystem
          if (0 < sTemp.Length) rechts = gml_.RVal(sTemp[0]);
          if (1 < sTemp.Length) hoch = gml_.RVal(sTemp[1]);
          MittelPunkt = new NortaZa(rechts, hoch);
          Is_Mittel = true;
          return;
        }
        if (!Is_End)
        {
          // Positionierung des Komponenten im Koordinatensystem
          if (0 < sTemp.Length) rechts = gml_.RVal(sTemp[0]);
          if (1 < sTemp.Length) hoch = gml_.RVal(sTemp[1]);
          EndPunkt = new NortaZa(rechts, hoch);
        }
      }

      /// <summary>
      /// Gibt Geometry-Referenz als eigene Linie zurück
      /// </summary>
      public FM_NAS_Linie Linie
      {
        // Builds a new line from the start and end points only; the middle point is not carried
        // over, so the line is the chord of the arc, not its curve.
        get
        {
          FM_NAS_Linie OneLinie = new FM_NAS_Linie();
          OneLinie.StartPunkt = StartPunkt;
          OneLinie.EndPunkt = EndPunkt;
          return OneLinie;
        }
      }

      /// <summary>
      /// Child lines get one tab more than tabs, and namespace declarations from the input are not
      /// written. All three points must be set before this call. Koord2String pads the easting to
      /// 12 characters with three decimals and drops the first two, so 311650.472 is written
      /// unchanged while 32399123.456 becomes 399123.456.
      /// </summary>
      public void Write_XML(StringBuilder xml_out, String tabs)
      {
        xml_out.Append(tabs);
        xml_out.Append("<gml:Arc");
        if (numArc != null)
        xml_out.Append(" numArc=\"" + numArc + "\"");
        xml_out.AppendLine(">");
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
        xml_out.AppendLine(tabs + "</gml:Arc>");
      }
      
      #region Unit-Tests (inner Class):

      /// <summary>
      /// Round-trip tests: each one reads an arc from a string and expects Write_XML with empty
      /// indentation to reproduce the input without its namespace declarations. The expected text
      /// uses \r\n, which matches AppendLine only where Environment.NewLine is \r\n.
      /// </summary>
      [TestFixture]
      public sealed class gml_arcTests : NUnit.Framework.AssertionHelper
      {
          private gml_arc gml_arc;
          private string Eingabe;
          private StringBuilder xml_out;
          private string Zeile1_Input;
          private string Zeile1_Output;

          [SetUp]
          public void Init()
          {
            NortaZa.XanaDu = false;
          }

          public void InitReader_PosList()
          {
              Zeile1_Input = "<gml:Arc xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gml\" >\r\n";
              Zeile1_Output = "<gml:Arc>\r\n";
              Eingabe = GetEingabe_posList();
              gml_arc = new gml_arc(CreateReader(Zeile1_Input + Eingabe));
              xml_out = new StringBuilder();
          }

          public void InitReader_pos()
          {
              Zeile1_Input = "<gml:Arc xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gml\" >\r\n";
              Zeile1_Output = "<gml:Arc>\r\n";
              Eingabe = GetEingabe_pos();
              gml_arc = new gml_arc(CreateReader(Zeile1_Input + Eingabe));
              xml_out = new StringBuilder();
          }


          /// <summary>
          /// Same as the posList case but with numArc="1", checking that the attribute survives the
          /// round trip.
          /// </summary>
          public void InitReader_2()
          {
              Zeile1_Input = "<gml:Arc numArc=\"1\" xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gml\" >\r\n";
              Zeile1_Output = "<gml:Arc numArc=\"1\">\r\n";
              Eingabe = GetEingabe_posList();
              gml_arc = new gml_arc(CreateReader(Zeile1_Input + Eingabe));
              xml_out = new StringBuilder();
          }

          private string GetEingabe_posList()
          {
              string Eingabe = "\t<gml:posList>311650.472 5661938.878 311650.489 5661938.310 311650.336 5661937.763</gml:posList>\r\n";
              Eingabe += "</gml:Arc>\r\n";
              return Eingabe;
          }

          private string GetEingabe_pos()
          {
              string Eingabe = "\t<gml:pos>311650.472 5661938.878</gml:pos>\r\n";
              Eingabe += "\t<gml:pos>311650.489 5661938.310</gml:pos>\r\n";
              Eingabe += "\t<gml:pos>311650.336 5661937.763</gml:pos>\r\n";
              Eingabe += "</gml:Arc>\r\n";
              return Eingabe;
          }

          [Test]
          public void Reader_WriteXml_PosList()
          {
              InitReader_PosList();
              gml_arc.Write_XML(xml_out, "");
              Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
          }

          [Test]
          public void Reader_WriteXml_Pos()
          {
              InitReader_pos();
              gml_arc.Write_XML(xml_out, "");
              Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
          }

          [Test]
          public void Reader_WriteXml2()
          {
            InitReader_2();
            gml_arc.Write_XML(xml_out, "");

            Expect(xml_out.ToString(), Is.EqualTo(Zeile1_Output + Eingabe));
          }
      }

      #endregion
    }
}
