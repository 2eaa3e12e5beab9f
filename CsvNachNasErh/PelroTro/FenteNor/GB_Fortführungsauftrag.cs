/*
 * Builds the opening and closing parts of an XML update order and chooses which location records
 * of a point become replace entries. ÜbernehmePunktOrte wraps each location whose reference system
 * matches the ALKIS point's Lagestatus in a WfsReplace and appends it to the given list.
 * Write_XML_Kopf opens the root element and then calls Write_XML_Kopf2. Write_XML_Fuss writes the
 * closing flags and ends that root element. Both must therefore write to the same xml_out, header
 * first, for the document to be well formed.
 */
using PelroTro.FenteNor;
using System.Collections.Generic;

namespace PelroTro.FenteNor
{
  /// <summary>
  /// GB_Fortführungsauftrag erstellen
  /// </summary>
  public sealed class GB_Fortführungsauftrag : AX_Fortführungsauftrag
  {
    /// <summary>
    /// Punktorte übernehmen
    /// </summary>
    /// <param name="ListeReplace">Ausgabeliste mit den WfsReplace-Elementen</param>
    /// <param name="Punkt">Punkt aus Datenhaltung</param>
    /// <param name="ALKISPunkt">Punkt aus ALKIS</param>
    public override void ÜbernehmePunktOrte(List<WfsReplace> ListeReplace, IAX_Punkte Punkt, ALKIS_Punkt ALKISPunkt)
    {
      // Every location is checked. Several can match, and when none does, the list is left
      // unchanged.
      foreach (IAX_Punktort AA_Objekt in Punkt.AllePunktorte.Values)
      {
        // Ordinal string comparison, so with the constructor default Lagestatus only locations
        // whose crs is exactly "ETRS89_UTM32" match.
        if (ALKISPunkt.Lagestatus == AA_Objekt.crs)
        {
          // WfsReplace is a member here, not a local, so after the loop it refers to the last
          // entry added.
          WfsReplace = new WfsReplace();
          // Assigning through the property appends the lifetime id form to the location object's
          // own id and copies the result into FeatureID, so the location object itself carries the
          // extended id afterwards.
          WfsReplace.AA_Objekt = AA_Objekt;
          ListeReplace.Add(WfsReplace);
        }
      }    
    }
    /// <summary>
    /// Kopfzeile ausgeben
    /// </summary>
    public override void Write_XML_Kopf()
    {
      xml_out.AppendLine(@"<?xml version=""1.0"" encoding=""UTF-8"" standalone=""yes""?>");
      xml_out.Append(@"<!-- Erzeugt von " + ProgrammName);
      xml_out.AppendLine(@", lizensiert für " + Lizenznehmer + @", erzeugt am " + AusgabeTag + " " + AusgabeUhrzeit + @" -->");
      // The tag name follows "<" with a line break, so each namespace attribute sits on its own
      // line. The closing ">" is appended without a newline, so the following comment starts on
      // the same line.
      xml_out.Append(@"<");
      xml_out.AppendLine("GB_Fortfuehrungsauftrag");
      xml_out.AppendLine(@"	xsi:schemaLocation=""http://www.lverma.nrw.de/namespaces/geobasis/4.0/erh gb-erh.xsd""");
      xml_out.AppendLine(@"	xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance""");
      xml_out.AppendLine(@"	xmlns=""http://www.lverma.nrw.de/namespaces/geobasis/4.0/erh""");
      xml_out.AppendLine(@"	xmlns:adv=""http://www.adv-online.de/namespaces/adv/gid/6.0""");
      xml_out.AppendLine(@"	xmlns:wfsext=""http://www.adv-online.de/namespaces/adv/gid/wfsext""");
      xml_out.AppendLine(@"	xmlns:gmd=""http://www.isotc211.org/2005/gmd""");
      xml_out.AppendLine(@"	xmlns:gco=""http://www.isotc211.org/2005/gco""");
      xml_out.AppendLine(@"	xmlns:gml=""http://www.opengis.net/gml/3.2""");
      xml_out.AppendLine(@"	xmlns:xlink=""http://www.w3.org/1999/xlink""");
      xml_out.AppendLine(@"	xmlns:ogc=""http://www.adv-online.de/namespaces/adv/gid/ogc""");
      xml_out.AppendLine(@"	xmlns:wfs=""http://www.adv-online.de/namespaces/adv/gid/wfs""");
      xml_out.Append(@"	>");
      xml_out.AppendLine(@"<!-- Die Elemente unterhalb des Elementes <geaenderteObjekte>");
      xml_out.AppendLine(@"     gehören nach Schemadefinition zum Namensraum erh ");
      xml_out.AppendLine(@"     Im Unterschied zum AdV-Schema stehen die Kardinalitäten auf 0... -->");
      xml_out.AppendLine(@"");
      // Must run after the root element is opened, because its output belongs inside that element.
      Write_XML_Kopf2(); // von AX_Fortführungsauftrag
    }  
    /// <summary>
    /// Fußzeile ausgeben
    /// </summary>
    public override void Write_XML_Fuss()
    {
      xml_out.AppendLine("\t" + @"<adv:auftragsnummer>" + auftragsnummer + @"</adv:auftragsnummer>");
      // The flags are written as lowercase "true" or "false", the form XML Schema booleans use.
      xml_out.AppendLine("\t" + @"<adv:geometriebehandlung>" + (geometriebehandlung ? "true" : "false") + @"</adv:geometriebehandlung>");
      xml_out.AppendLine("\t" + @"<adv:mitTemporaeremArbeitsbereich>" + (MitTemporaeremArbeitsbereich ? "true" : "false") + @"</adv:mitTemporaeremArbeitsbereich>");
      xml_out.AppendLine("\t" + @"<adv:mitObjektenImFortfuehrungsgebiet>" + (mitObjektenImFortfuehrungsgebiet ? "true" : "false") + @"</adv:mitObjektenImFortfuehrungsgebiet>");
      xml_out.AppendLine("\t" + @"<adv:mitFortfuehrungsnachweis>" + (mitFortfuehrungsnachweis ? "true" : "false") + @"</adv:mitFortfuehrungsnachweis>");
      xml_out.Append(@"<!-- Erzeugt von " + ProgrammName);
      xml_out.AppendLine(@", lizensiert für " + Lizenznehmer + @", erzeugt am " + AusgabeTag + " " + AusgabeUhrzeit + @" -->");
      // Closes the root element opened in Write_XML_Kopf.
      xml_out.AppendLine(@"</GB_Fortfuehrungsauftrag>");
    }
  }
}
