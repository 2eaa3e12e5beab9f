/*
 * Catalogue entry for a part of a municipality. Building one from an XmlNode parses it and
 * registers it in the static sorted list KatalogEintrag under schluesselGesamt.Text.
 * getGemeindeteileByKey later finds it by that key. The object can also supply a PTO signature
 * built from the name of its key.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text;

namespace PelroTro.FenteNor
{
    public sealed class AX_Gemeindeteil : AX_Katalogeintrag
    {
        public AX_Gemeindekennzeichen schluessel;
        
        // lexikalisch geordnetes dictionary aller Einträge des Katalogs
		public static SortedList<string, AX_Gemeindeteil> KatalogEintrag = new SortedList<string, AX_Gemeindeteil>();
        
        /// <summary>
        /// Returns null for an unknown key instead of throwing.
        /// </summary>
        public static AX_Gemeindeteil getGemeindeteileByKey(string gemei)
        {
            AX_Gemeindeteil Eintrag = null;
            
            if (KatalogEintrag.ContainsKey(gemei))
            {
                Eintrag = KatalogEintrag[gemei];
            }
            return Eintrag;
        }
        
        #region Konstruktoren
        public AX_Gemeindeteil() : this(true) { }
        public AX_Gemeindeteil(bool Leer) : base(Leer) { }
        #endregion
        #region FactoryMethodCreate
		public override void AnalyseXML(XmlNode xmlNN) {
			switch (xmlNN.LocalName) {
				case "schluessel": 
					schluessel = new AX_Gemeindekennzeichen(xmlNN, "SLL");
				break;
				default: 
					base.AnalyseXML(xmlNN);
				break;
			}
		}

        #endregion FactoryMethodCreate
		#region Interface-Methoden
		public AX_Gemeindeteil(XmlNode xmlN) : base(false)
		{
			ReadXmlNodes("AX_Gemeindeteil", xmlN);
			// Registration happens after parsing, so the key must already have been read; a later
			// entry with the same key replaces the earlier one in the list.
			KatalogEintrag[schluesselGesamt.Text] = this;
		}

		#region Auslesen
		/// <summary>
		/// Requires schluessel to be set; the result joins its Land, Regierungsbezirk and Kreis
		/// parts in that order.
		/// </summary>
		public string Kreis {
		    get {
		        return schluessel.Land + schluessel.Regierungsbezirk + schluessel.Kreis;
		    }
		}
		#endregion Auslesen
		#region SchreibeObjekt
		public override void Write_XML(StringBuilder xml_out)
		{
			xml_out.AppendLine("<adv:AX_Gemeindeteil gml:id=\"" +  id + "\">");
			base.Write_XML(xml_out);
            if (schluessel != null)
                schluessel.Write_XML(xml_out);
			xml_out.AppendLine("</adv:AX_Gemeindeteil>");
		}
		#endregion SchreibeObjekt

        #region PTO
        public override Boolean IsPtoSignatur { get { return true; } }

        /// <summary>
        /// Only Art "GKZ" fills the signature, taking the text from schluessel.Name when a key
        /// exists; any other Art returns the new PTO_Signatur as created.
        /// </summary>
        public override PTO_Signatur  GetPtoSignatur(string Art)
        {
            PTO_Signatur ptoSignatur = new PTO_Signatur();
            switch (Art)
            {
                case "GKZ":
                    ptoSignatur.Signatur = "8121";
                    if (schluessel  != null) 
                        ptoSignatur.Schriftinhalt = schluessel.Name;
  		             break;
                 default:
    	            break;
            }
            return ptoSignatur;
       }
        #endregion PTO

		public override string Objektart {
			get { return "73006";}
		}

		public override string Objekt_Kurzbezeichnung {
			get { return "";}
		}
		#endregion Interface-Methoden
    }
}
