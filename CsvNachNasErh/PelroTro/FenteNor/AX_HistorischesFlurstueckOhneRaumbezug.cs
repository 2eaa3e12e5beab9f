/*
 * Reads a historical parcel without spatial reference from XML. Predecessor and successor parcel
 * identifiers go into sorted lists, the istGebucht and gehoertAnteiligZu relations are filled, and
 * every other element is passed to the base class. It reports a fixed object type and an empty
 * short label, and supplies a label symbol only when asked for "ZAE_NEN".
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace PelroTro.FenteNor
{
    public sealed class AX_HistorischesFlurstueckOhneRaumbezug : AX_Flurstueck_Kerndaten
    {
        #region Attribute
        public SortedList<String, String> vorgaengerFlurstueckskennzeichen;
        public SortedList<String, String> nachfolgerFlurstueckskennzeichen;
        public IFM_NAS_Relation istGebucht;
        public IFM_NAS_Relation gehoertAnteiligZu;
        #endregion Attribute

        #region Konstruktoren

        public AX_HistorischesFlurstueckOhneRaumbezug() :
            this(true)
        { }
        public AX_HistorischesFlurstueckOhneRaumbezug(bool Leer) :
            base(Leer)
        {
            // Both public constructors lead here, so the lists and relations exist whichever
            // constructor is used.
            Initialize();
        }
        public AX_HistorischesFlurstueckOhneRaumbezug(XmlNode xmlN) :
            base(false)
        {
            // Initialize comes first so that the lists and relations exist before any element of
            // xmlN is read into them.
            Initialize();

            ReadXmlNodes("AX_HistorischesFlurstueckOhneRaumbezug", xmlN);
        }

        private void Initialize()
        {
            this.vorgaengerFlurstueckskennzeichen = new SortedList<string, string>();
            this.nachfolgerFlurstueckskennzeichen = new SortedList<string, string>();
            this.istGebucht = base.GetFM_NAS_Relation("istGebucht");
            this.gehoertAnteiligZu = base.GetFM_NAS_Relation("gehoertAnteiligZu");
        }
        #endregion Konstruktoren

        #region Properties
        public override void AnalyseXML(XmlNode xmlNN)
        {
            switch (xmlNN.LocalName)
            {
                case "vorgaengerFlurstueckskennzeichen":
                    // Each identifier is stored as both key and value. SortedList.Add throws
                    // ArgumentException if the same identifier appears twice in one list.
                    this.vorgaengerFlurstueckskennzeichen.Add(xmlNN.InnerText, xmlNN.InnerText);
                    break;
                case "nachfolgerFlurstueckskennzeichen":
                    this.nachfolgerFlurstueckskennzeichen.Add(xmlNN.InnerText, xmlNN.InnerText);
                    break;
                case "istGebucht":
                    this.istGebucht.Read_NAS_Relations(xmlNN);
                    break;
                case "gehoertAnteiligZu":
                    this.gehoertAnteiligZu.Read_NAS_Relations(xmlNN);
                    break;
                default:
                    base.AnalyseXML(xmlNN);
                    break;
            }
        }

        private string getObjektart()
        {
            return "17003";
        }

        private string getObjekt_Kurzbezeichnung()
        {
            return "";
        }
        #endregion Properties

        #region Überschreibungen
        public override bool IsPtoSignatur { get { return true; } }
        public override PTO_Signatur GetPtoSignatur(String Art)
        {
            PTO_Signatur R = default(PTO_Signatur);
            // Any other Art gets the default struct with nothing set. Example: with
            // _abweichenderRechtszustand null or false the symbol is 4111, with true it is 4112,
            // and the text is the parcel number if one was read.
            if (Art == "ZAE_NEN")
            {
                bool IsAbweichender = false;
                if (this._abweichenderRechtszustand != null)
                    IsAbweichender = this._abweichenderRechtszustand.Wert;

                if (!IsAbweichender)
                    R.Signatur = "4111";
                else
                    R.Signatur = "4112";

                if (this.flurstuecksnummer != null)
                    R.Schriftinhalt = flurstuecksnummer.ToString();
            }
            return R;
        }

        public override string Objektart
        {
            get { return this.getObjektart(); }
        }
        public override string Objekt_Kurzbezeichnung
        {
            get { return this.getObjekt_Kurzbezeichnung(); }
        }

        #endregion Überschreibungen

    }
}
