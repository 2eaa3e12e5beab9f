/*
 * Represents a location description without a house number that is read from an XML node, written
 * back as adv-prefixed XML, and turned into a label signature for presentation output. Objects
 * read from XML register themselves by id in a static sorted list, so they can be looked up after
 * loading. GetPtoSignatur picks a signature code from the requested kind. It takes the label text
 * from the base lagebezeichnung, from ortsteil, or from the kind name itself.
 */
using System;
using System.Text;
using System.Xml;
using System.Collections.Generic;

namespace PelroTro.FenteNor
{
    #region AX_LagebezeichnungOhneHausnummer

    /// <summary>
    /// Klasse AX_LagebezeichnungOhneHausnummer Erläuterung.
    /// </summary>
    [Serializable]
    public sealed class AX_LagebezeichnungOhneHausnummer : AX_Lage
    {
        #region AX_LagebezeichnungOhneHausnummer.

        public string zusatzZurLagebezeichnung;
        public string ortsteil;
        public IFM_NAS_Relation gehoertZu;
        public IFM_NAS_Relation beschreibt;

        /// <summary>
        /// Shared across all instances and keyed by id. Only the XmlNode constructor adds to it,
        /// and an object with an id already present replaces the earlier one, because the indexer
        /// is used rather than Add.
        /// </summary>
        public static SortedList<string, AX_LagebezeichnungOhneHausnummer> Liste;

        static AX_LagebezeichnungOhneHausnummer()
        {
            Liste = new SortedList<string, AX_LagebezeichnungOhneHausnummer>();
        }

        public AX_LagebezeichnungOhneHausnummer()
            : this(true)
        {
        }

        public AX_LagebezeichnungOhneHausnummer(Boolean Leer)
            : base(Leer)
        {
            Initialize();
        }

        public AX_LagebezeichnungOhneHausnummer(System.Xml.XmlNode xmlN)
            : this(false)
        {
            ReadXmlNodes("AX_LagebezeichnungOhneHausnummer", xmlN);

            // Registers only after reading, so the key is the id as it stands once the element has
            // been parsed.
            Liste[id] = this;
        }

        private void Initialize()
        {
            gehoertZu = GetFM_NAS_Relation("gehoertZu");
            beschreibt = GetFM_NAS_Relation("beschreibt");
        }

        public override void AnalyseXML(XmlNode xmlNN)
        {
            string s = xmlNN.LocalName;
            switch (s)
            {
                // Both text fields take InnerText, so any child markup inside them is flattened to
                // plain text.
                case "zusatzZurLagebezeichnung": zusatzZurLagebezeichnung = xmlNN.InnerText; break;
                case "ortsteil": ortsteil = xmlNN.InnerText; break;
                case "gehoertZu": gehoertZu.Read_NAS_Relations(xmlNN); break;
                case "beschreibt": beschreibt.Read_NAS_Relations(xmlNN); break;
                default: base.AnalyseXML(xmlNN); break;
            }
        }

        public override void Write_XML(StringBuilder xml_out)
        {
            xml_out.AppendLine("<adv:AX_" + "LagebezeichnungOhneHausnummer" + " gml:id=\"" + id + "\">");
            base.Write_XML(xml_out);
            // zusatzZurLagebezeichnung goes through SecurityElement.Escape, so characters such as
            // < and & become entities. Null fields are left out entirely.
            if (zusatzZurLagebezeichnung != null) xml_out.AppendLine("\t<adv:zusatzZurLagebezeichnung>" + System.Security.SecurityElement.Escape(zusatzZurLagebezeichnung) + "</adv:zusatzZurLagebezeichnung>");
            if (ortsteil != null) xml_out.AppendLine("\t<adv:ortsteil>" + ortsteil + "</adv:ortsteil>");

            // The relations are written without a null check, because Initialize creates them in
            // every constructor path.
            gehoertZu.Write_XML(xml_out);
            beschreibt.Write_XML(xml_out);

            xml_out.AppendLine("</adv:AX_" + "LagebezeichnungOhneHausnummer" + ">");
        }

        #endregion AX_LagebezeichnungOhneHausnummer.

        private string my_Objektart()
        {
            return "12001";
        }

        private string my_Objekt_Kurzbezeichnung()
        {
            return "";
        }

        #region Members von FM_NAS_ISerialize

        public override string Objektart { get { return my_Objektart(); } }
        public override string Objekt_Kurzbezeichnung { get { return my_Objekt_Kurzbezeichnung(); } }

        #endregion Members von FM_NAS_ISerialize

        #region IFM_NAS_PtoSerialize Members

        public override Boolean IsPtoSignatur { get { return true; } }

        public override PTO_Signatur GetPtoSignatur(string Art)
        {
            PTO_Signatur my;
            my = new PTO_Signatur();

            // The base lagebezeichnung text is the default label. The Art switch overrides it only
            // for Ort.
            if (lagebezeichnung != null) my.Schriftinhalt = lagebezeichnung.LageBezeichnung;

            switch (Art)
            {
                // For Ort, the ortsteil replaces the label text when it is present. Several kinds
                // share a code; for example, Strasse, Straße and Weg all give 4107.
                case "Ort": my.Signatur = "4160"; if (ortsteil != null) my.Schriftinhalt = ortsteil.ToString(); break;
                case "Flur": my.Signatur = "4160"; break;
                case "FreierText": my.Signatur = "4160"; break;
                case "Gewanne": my.Signatur = "4206"; break;
                case "Strasse": my.Signatur = "4107"; break;
                case "Straße": my.Signatur = "4107"; break;
                case "Weg": my.Signatur = "4107"; break;
                case "Platz": my.Signatur = "4141"; break;
                case "Bahnverkehr": my.Signatur = "4141"; break;
                case "Fliessgewaesser": my.Signatur = "4117"; break;
                case "StehendesGewaesser": my.Signatur = "4117"; break;
                case "BezKlassifizierungStrasse": my.Signatur = "4140"; break;
                // LBZ and any unlisted Art both get 4100.
                case "LBZ": my.Signatur = "4100"; break;
                default: my.Signatur = "4100"; break;
            }

            // Fallback when no text has been set. For example, Art Gewanne with no lagebezeichnung
            // gives Signatur 4206 and Schriftinhalt Gewanne.
            if (my.Schriftinhalt == null) my.Schriftinhalt = Art;

            return my;
        }

        #endregion
    }
    #endregion AX_LagebezeichnungOhneHausnummer
}
