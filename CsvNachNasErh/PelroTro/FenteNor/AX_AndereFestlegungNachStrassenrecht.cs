/*
 * Models one feature type that is read from NAS XML and written back out. The XmlNode constructor
 * hands the element to ReadXmlNodes. AnalyseXML stores each recognised child element by its
 * LocalName and passes any other name to AX_FM_BasisGeometrieobjekt. Write_XML emits the base
 * content followed by the four own properties, and LayerRing extends the base layer name with the
 * key of artDerFestlegung.
 */
using System.Xml;
using System.Text;

namespace PelroTro.FenteNor
{
    public sealed class AX_AndereFestlegungNachStrassenrecht : AX_FM_BasisGeometrieobjekt
    {
        public AX_ArtDerFestlegung_AndereFestlegungNachStrassenrecht artDerFestlegung;
		public AX_Dienststelle_Schluessel ausfuehrendeStelle;
		public string nummer;
		public AX_DQMitDatenerhebung qualitaetsangaben;

		#region Konstruktoren
		public AX_AndereFestlegungNachStrassenrecht() : this(true) { }
		public AX_AndereFestlegungNachStrassenrecht(bool Leer) : base(Leer) { }

		public AX_AndereFestlegungNachStrassenrecht(XmlNode xmlN) : base(false)
		{
			ReadXmlNodes("AX_AndereFestlegungNachStrassenrecht", xmlN);
		}
		#endregion Konstruktoren
		
        #region FactoryMethodCreate
		/// <summary>
		/// Each recognised child element fills exactly one field, so a repeated element overwrites
		/// the earlier value; names not listed here are handled by the base class.
		/// </summary>
		public override void AnalyseXML(XmlNode xmlNN) {
			switch (xmlNN.LocalName) {
				case "artDerFestlegung": 
					artDerFestlegung = new AX_ArtDerFestlegung_AndereFestlegungNachStrassenrecht(xmlNN, "ADF");
				break;
				case "ausfuehrendeStelle": 
					ausfuehrendeStelle = new AX_Dienststelle_Schluessel(xmlNN, "AFS");
				break;
				case "nummer":
					nummer = xmlNN.InnerText;
				break;
				case "qualitaetsangaben": 
					qualitaetsangaben = new AX_DQMitDatenerhebung(xmlNN, "DAQ");
				break;
				default: 
					base.AnalyseXML(xmlNN);
				break;
			}
		}

        #endregion FactoryMethodCreate
        #region Interface-Methoden
        #region Auslesen
        public override string LayerRing {
            get {
                string s = base.LayerRing;
                // Without artDerFestlegung the base layer name is returned unchanged; otherwise
                // the key and description are appended, e.g. base "L" with key "1231" gives
                // "L_1231_" followed by the description.
                if (artDerFestlegung != null) {
                    s += "_" + artDerFestlegung.Schlüssel + "_" + artDerFestlegung.BeschreibungFürLayername;
                }
                return s;
            }
        }
        #endregion Auslesen
		#region SchreibeObjekt
		public override void Write_XML(StringBuilder xml_out)
		{
			xml_out.AppendLine("<adv:AX_AndereFestlegungNachStrassenrecht gml:id=\"" +  id + "\">");
			base.Write_XML(xml_out);
			// Fields left null by parsing are skipped, so elements absent from the input stay
			// absent in the output.
			if (artDerFestlegung != null) artDerFestlegung.Write_XML(xml_out);
			if (ausfuehrendeStelle != null) ausfuehrendeStelle.Write_XML(xml_out);
			if (nummer != null) xml_out.AppendLine("\t<adv:nummer>" + nummer + "</adv:nummer>");
			if (qualitaetsangaben != null) qualitaetsangaben.Write_XML(xml_out);
			xml_out.AppendLine("</adv:AX_AndereFestlegungNachStrassenrecht>");
		}
		#endregion SchreibeObjekt

		public override string Objektart {
			get { return "71002";}
		}

		public override string Objekt_Kurzbezeichnung {
			get { return "";}
		}
		#endregion Interface-Methoden
    }
}
