namespace PelroTro.FenteNor;

/// <summary>
/// Zusammenfassung von Buchungen zum Eigentum an einem oder mehreren Buchungsstellen nach Amtsgerichtsbezirken geordnet. Der Buchungsblattbezirk ist gemäß § 2 Grundbuchordnung (GBO) das Amtsgericht, bei dem das Grundbuch geführt wird.
/// </summary>
public sealed class AX_Buchungsblattbezirk : AX_Katalogeintrag
{
    /// <summary>
    /// Schlüssel (GML-Name:schluessel)Eindeutiger Schlüssel des Buchungsblattbezirks. ### SSL.
    /// </summary>
    public AX_Buchungsblattbezirk_Schluessel? schluessel;

    /// <summary>
    /// Schlüssel (GML-Name:gehoertZu)gehoertZu Eindeutiger Schlüssel des Amtsgerichts oder anderer Dienststelle ### ZST.
    /// </summary>
    public AX_Dienststelle_Schluessel? gehoertZu;

    /// <summary>
    /// GemarkungsKey, welche bereits als Buchungsblattbezirk geladen worden ist.
    /// </summary>
    public static System.Collections.Generic.SortedList<string, AX_Buchungsblattbezirk> KatalogEintrag = [];

    /// <summary>
    /// Returns null when the key has not been loaded. A null key makes SortedList throw
    /// ArgumentNullException.
    /// </summary>
    public static AX_Buchungsblattbezirk? getBuchungsblattbezirByKey(string gemar)
    {
        AX_Buchungsblattbezirk? retu = null;
        if (KatalogEintrag.ContainsKey(gemar))
        {
            retu = KatalogEintrag[gemar];
        }
        return retu;
    }

    public AX_Buchungsblattbezirk()
        : this(true)
    {

    }
    public AX_Buchungsblattbezirk(bool Leer)
        : base(Leer)
    {
    }
    public AX_Buchungsblattbezirk(System.Xml.XmlNode xmlN) : base(false)
    {
        this.ReadXmlNodes("AX_Buchungsblattbezirk", xmlN);
        // Requires ReadXmlNodes to have set schluesselGesamt, or this line throws
        // NullReferenceException. A second entry with the same key replaces the first in the
        // catalogue.
        KatalogEintrag[this.schluesselGesamt!.Text] = this;
    }




    public override void AnalyseXML(System.Xml.XmlNode xmlNN)
    {
        string localname = xmlNN.LocalName;
        if (localname == "schluessel")
        {   /*Buchungsblattbezirk::*/
            this.schluessel = new AX_Buchungsblattbezirk_Schluessel(xmlNN, "SSL");
            this._AlleAttribute.Add(this.schluessel);
        }
        else if (localname == "gehoertZu")
        {   /*Buchungsblattbezirk::*/
            // Only the first gehoertZu is kept. Later ones are reported as unhandled tags instead
            // of replacing it.
            if (this.gehoertZu is null)
            {
                this.gehoertZu = new AX_Dienststelle_Schluessel(xmlNN, "ZST");
            }
            else
            {
                NAS_Utility.ReportUnbehandelteNAS_Tags("PELROTRO.FENTENOR.AX_BUCHUNGSBLATTBEZIRK.ANALYSEXML gehoertZu ist bereits vorhanden. Mehrfachvorkommen ermöglichen.");
            }
            this._AlleAttribute.Add(this.gehoertZu);
        }
        else
        {
            base.AnalyseXML(xmlNN);
        }
    }



    /// <summary>
    /// Objektart als Nummer. https://de.wikipedia.org/wiki/Amtlicher_Dateneinheiten-Katalog_f%C3%BCr_die_Vermessungsverwaltungen#Liste_der_im_ALKIS-Referenzsystem_enthaltenen_Attributarten..C3..9Cbersicht.
    /// </summary>
    private string GetObjektartNummer()
    {
        return "73010";
    }
    /// <summary>
    /// Objektart als Kurzname. https://de.wikipedia.org/wiki/Amtlicher_Dateneinheiten-Katalog_f%C3%BCr_die_Vermessungsverwaltungen#Liste_der_im_ALKIS-Referenzsystem_enthaltenen_Attributarten..C3..9Cbersicht.
    /// </summary>
    private string GetObjektartKurzname()
    {
        return "";
    }

    /// <summary>
    /// Schreibt das XML-Stringbuilder.
    /// </summary>
    /// <param name="xml_out"></param>
    public override void Write_XML(System.Text.StringBuilder xml_out)
    {
        xml_out.AppendLine("<adv:AX_Buchungsblattbezirk gml:id=\"" + this.id + "\">");
        base.Write_XML(xml_out);
        if (this.schluessel is not null) this.schluessel!.Write_XML(xml_out);
        if (this.gehoertZu is not null) this.gehoertZu!.Write_XML(xml_out);
        xml_out.AppendLine("</adv:AX_Buchungsblattbezirk>");
    }

    /// <summary>
    /// Gibt die Objektart als Text wieder(prtected).
    /// </summary>
    public override string Objektart
    {
        get
        {
            return this.GetObjektartNummer();
        }
    }
    /// <summary>
    /// Gibt die Objektart als Text wieder(prtected).
    /// </summary>
    public override string Objekt_Kurzbezeichnung
    {
        get
        {
            return this.GetObjektartKurzname();
        }
    }
}
