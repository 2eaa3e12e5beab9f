/*
 * Represents one Gemarkung catalogue entry read from NAS XML and keeps every such entry in a
 * static catalogue keyed by its full key text. The XML constructor creates the office list, reads
 * the child nodes and then registers itself. getGemarkungByKey can therefore find any Gemarkung
 * built from XML so far.
 */
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
  /// <summary>
  /// AAA_K_Gemarkung
  /// </summary>
  public sealed class AX_Gemarkung : AX_Katalogeintrag
  {
    public AX_Gemarkung_Schluessel schluessel = null;

    /// <summary>
    /// Offices keyed by their full key. Initialize creates this list in every constructor, so it is
    /// never null after construction.
    /// </summary>
    public SortedList<string, AX_Dienststelle_Schluessel> istAmtsbezirkVon = null;

    #region Katalog
    static public SortedList<string, IAX_Katalogeintrag> KatalogEintrag = null;

    static AX_Gemarkung()
    {
      KatalogEintrag = new SortedList<string, IAX_Katalogeintrag>();
    }
    /// <summary>
    /// Returns null for an unknown key instead of throwing.
    /// </summary>
    static public AX_Gemarkung getGemarkungByKey(string gemar)
    {
      AX_Gemarkung gem = null;
      if (KatalogEintrag.ContainsKey(gemar)) gem = (AX_Gemarkung)KatalogEintrag[gemar];
      return gem;
    }
    #endregion

    #region XML_Read

		public AX_Gemarkung() : this(true) { }

    public AX_Gemarkung(bool Leer) : base(Leer)
    {
      Initialize();
    }

    public AX_Gemarkung(XmlNode xmlN) : base(false)
    {
      // Must run before ReadXmlNodes, because an istAmtsbezirkVon element handled in AnalyseXML
      // calls Add on this list.
      Initialize();

      base.ReadXmlNodes("AX_Gemarkung", xmlN);
      // The indexer overwrites, so a later Gemarkung with the same key text replaces the earlier
      // catalogue entry.
      KatalogEintrag[schluesselGesamt.Text] = this;
    }

    public override void AnalyseXML(XmlNode xmlNN)
    {
      string LocalName = xmlNN.LocalName;
      switch (LocalName)
      {
      case "schluessel": 
        schluessel = new AX_Gemarkung_Schluessel(xmlNN, "SLL");
        break;
      case "istAmtsbezirkVon":
        AX_Dienststelle_Schluessel s = new AX_Dienststelle_Schluessel(xmlNN, "ZST");
        // SortedList.Add throws ArgumentException when two offices share the same GesamtSchlüssel.
        istAmtsbezirkVon.Add(s.GesamtSchlüssel, s);
        break;
      default: base.AnalyseXML(xmlNN); break;
      }
    }

    private void Initialize()
    {
      istAmtsbezirkVon = new SortedList<string, AX_Dienststelle_Schluessel>();
    }

    #endregion

    #region Write_XML

    private static string GetObjektart() { return "73007"; }
    private static string GetObjektKurzbezeichnung() { return ""; }

    public override void Write_XML(StringBuilder xml_out)
    {
      xml_out.AppendLine("<adv:AX_Gemarkung gml:id=\""+id+"\">");
      base.Write_XML(xml_out);
      if (schluessel != null) schluessel.Write_XML(xml_out);
      if (istAmtsbezirkVon != null)
      {
        // Offices come out in key order, not in the order they were read.
        foreach (AX_Dienststelle_Schluessel s in istAmtsbezirkVon.Values)
          s.Write_XML(xml_out);
      }
      xml_out.AppendLine("</adv:AX_Gemarkung>");
      return;
    }
    #endregion

    #region Ptosignatur

    public override bool IsPtoSignatur { get { return true; } }

    /// <summary>
    /// The default signature is 4070. BEZ uses 4080 and adds a prefix to the name, e.g. bezeichnung
    /// "Nord" gives "Gemarkung: Nord".
    /// </summary>
    public override PTO_Signatur GetPtoSignatur(string Art)
    {
      PTO_Signatur i = new PTO_Signatur();
      i.Signatur = "4070";
      switch (Art)
      {
      case "BEZ":
        i.Signatur = "4080";
        if (bezeichnung != null) i.Schriftinhalt = "Gemarkung: " + bezeichnung.Text;
        break;
      case "FreierText":
        i.Signatur = "4070";
        break;
      }
      return i;
    }
    #endregion

    public override string Objektart { get { return GetObjektart(); } }
    public override string Objekt_Kurzbezeichnung { get { return GetObjektKurzbezeichnung(); } }
  }
}
