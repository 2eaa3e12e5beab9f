/*
 * Represents catalogue entry type 73008 for an administrative community, with a kind code and a
 * four-part key. AnalyseXML stores the bezeichnungArt and schluessel elements and passes every
 * other element to the base class. After reading, the XML constructor registers the instance in
 * the static KatalogEintrag list under schluesselGesamt, where getVerwaltungsgemeinschaftByKey
 * finds it later. Write_XML writes the base content, the kind, and the key wrapped in an
 * adv:schluessel element. The Land, Regierungsbezirk, Kreis and Verwaltungsgemeinschaft properties
 * read the parts of that key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// AX_Verwaltungsgemeinschaft
	/// aAA_ObjektC = "73008"
    /// </summary>
    /// <stereotype>«Objektart»</stereotype>
    /// 
    public sealed class AX_Verwaltungsgemeinschaft : AX_Katalogeintrag
    {
        #region Attribute
        
        /// <summary>
        /// 
		/// bezeichnungArt
		/// b=AX_Bezeichnung_Verwaltungsgemeinschaft.OID
		/// c=1:1
		/// s=FM_NAS_AttributBase
        /// </summary>
        public AX_Bezeichnung_Verwaltungsgemeinschaft bezeichnungArt;

        /// <summary>
        /// 
		/// schluessel
		/// b=AX_Verwaltungsgemeinschaft_Schluessel.OID
		/// c=1:1
		/// s=FM_NAS_AttributBase
        /// </summary>
        public AX_Verwaltungsgemeinschaft_Schluessel schluessel;

        #endregion

        #region Statische Methoden

		/// <summary>
		/// Shared catalogue of the instances read from XML, kept sorted by full key text. An entry
		/// whose key is already present replaces the earlier one, and instances made with the
		/// parameterless or bool constructor are never added.
		/// </summary>
		public static SortedList<string,AX_Verwaltungsgemeinschaft> KatalogEintrag;
        static AX_Verwaltungsgemeinschaft()
        {
            KatalogEintrag = new SortedList<string,AX_Verwaltungsgemeinschaft>();
        }

        /// <summary>
        /// Returns the registered instance for the full key, or null when none matches. ContainsKey
        /// rejects a null key with ArgumentNullException.
        /// </summary>
        public static AX_Verwaltungsgemeinschaft getVerwaltungsgemeinschaftByKey(string SchlüsselGesamt)
        {
            AX_Verwaltungsgemeinschaft NeuesObjekt = null;

            if (KatalogEintrag.ContainsKey(SchlüsselGesamt))
            {
                NeuesObjekt = KatalogEintrag[SchlüsselGesamt];
            }

            return NeuesObjekt;
        }

        #endregion

        #region Konstruktoren

        /// <summary>
        /// Der Konstruktor AX_Verwaltungsgemeinschaft() erstellt ein leeres Objekt der Klasse.
        /// </summary>
        public AX_Verwaltungsgemeinschaft()
            : this(true)
        {
        }

        public AX_Verwaltungsgemeinschaft(bool Leer) : base(Leer)
        {
            // Initialize has an empty body; both the bool and the XML constructor call it.
            Initialize();
        }

        /// <summary>
        /// Konstruktor aus einer XML-Datei
        /// </summary>
        /// <param name="xmlN"></param>
        public AX_Verwaltungsgemeinschaft(System.Xml.XmlNode xmlN)
            : base(false)
        {
            Initialize();

            ReadXmlNodes("AX_Verwaltungsgemeinschaft", xmlN);
            
            // Registration comes after ReadXmlNodes because the key is taken from schluesselGesamt
            // at that point. The indexer adds a new entry, or overwrites one with the same key.
            KatalogEintrag[schluesselGesamt.Text] = this;

        }


        #endregion

        #region Interne Methoden

        private void Initialize()
        {
        }

        #endregion

        #region Typspezifische Methoden

        #region Überschriebene Methoden

        #region IFM_KatalogEintrag

        /// <summary>
        /// Dispatches on the local name. bezeichnungArt gets the short code BZA and is also added
        /// to _AlleAttribute; schluessel is not added to that list.
        /// </summary>
        public override void AnalyseXML(XmlNode xmlNN)
        {
            String Element = xmlNN.LocalName;
            switch (Element)
            {
                case "bezeichnungArt":
                    bezeichnungArt = new AX_Bezeichnung_Verwaltungsgemeinschaft(xmlNN, "BZA");
                    _AlleAttribute.Add(bezeichnungArt);
                    break;

                case "schluessel":
                    // The key object is built from the first child node of schluessel, so its
                    // parts come from the element nested one level below schluessel.
                    schluessel = new AX_Verwaltungsgemeinschaft_Schluessel(xmlNN.ChildNodes[0]);
                    break;


                default:
                    base.AnalyseXML(xmlNN);
                    break;
            }
        }

        #endregion;	IFM_KatalogEintrag

        #endregion; Überschriebene Methoden (Public)

        #region Weitere unterstützende spezifische Methoden

        /// <summary>
        /// Only the bezeichnungArt and key content use tabs. This element's own tags and the base
        /// content are written without indentation, and the adv:schluessel wrapper always gets one
        /// tab. With tabs empty, the key element sits at two tabs and its parts at three.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, String tabs)
        {
            xml_out.AppendLine("<adv:AX_Verwaltungsgemeinschaft gml:id=\"" + id + "\">");

            base.Write_XML(xml_out);

            if (bezeichnungArt != null)
            {
                bezeichnungArt.Write_XML(xml_out, tabs);
            }

            if (schluessel != null)
            {
                xml_out.AppendLine("\t<adv:schluessel>");
                schluessel.Write_XML(xml_out, tabs + "\t\t");
                xml_out.AppendLine("\t</adv:schluessel>");
            }

            xml_out.AppendLine("</adv:AX_Verwaltungsgemeinschaft>");
        }

        #endregion;

        #endregion; Typspezifische Methoden

        #region Darstelligungen

        public override bool IsPtoSignatur
        {
            // True for every instance, independent of the data.
            get { return true; }
        }


        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                // No signature numbers are set; each read returns a fresh, empty object.
                FM_ALKIS_SignaturNummern SN = new FM_ALKIS_SignaturNummern();

                return SN;
            }
        }


        public override PPO_Signatur GetPpoSignatur(string Art)
        {
            // Returns an empty PPO signature, whatever kind is asked for.
            PPO_Signatur RC = new PPO_Signatur();
            return RC;
        }



        #endregion

  
        #region Eigenschaften

        public override string Objektart
        {
            get { return GetObjektart(); }
        }

        public override String Objekt_Kurzbezeichnung
        {
            get { return GetKurzbezeichnung(); }
        }

        public string Land
        {
            // These four properties read straight from schluessel, so they throw
            // NullReferenceException when no schluessel element was read.
            get { return schluessel.land; }
        }

        public string Regierungsbezirk
        {
            get { return schluessel.regierungsbezirk; }
        }

        public string Kreis
        {
            get { return schluessel.kreis; }
        }

        public string Verwaltungsgemeinschaft
        {
            get { return schluessel.verwaltungsgemeinschaft; }
        }

        private string GetObjektart()
        {
            // Matches aAA_ObjektC in the class summary.
            return "73008";
        }

        private string GetKurzbezeichnung()
        {
            return "";
        }

        #endregion




    }
}
