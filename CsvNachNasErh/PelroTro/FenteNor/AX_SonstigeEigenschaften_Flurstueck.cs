/*
 * Holds six optional text values that describe one section of a parcel. It fills them from XML and
 * turns them back into a readable line or an XML fragment. The XML constructor passes the first
 * child of the given node, with the class name, to ReadXmlNodes from the base class. AnalyseXML is
 * the override that maps an element's local name to one of the fields and hands any other name to
 * the base. A field stays null until a matching element is read, and ToString and Write_XML both
 * skip null fields.
 */
using System.Xml;
using System.Text;
using System.Security;
using PelroTro.FenteNor;

namespace PelroTro.FenteNor
{
	/**********************************************/
	/* class: AX_SonstigeEigenschaften_Flurstueck */
	/**********************************************/
  	/// <summary>
  	/// Klasse: AX_SonstigeEigenschaften_Flurstueck
  	/// </summary>
    public sealed class AX_SonstigeEigenschaften_Flurstueck : _AX_Schluessel {
		/// <summary>
		/// Property: kennungSchluessel
		/// </summary>
        public string kennungSchluessel;
        /// <summary>
        /// Property: flaecheDesAbschnitts
        /// </summary>
        public string flaecheDesAbschnitts;
        /// <summary>
        /// Property: angabenZumAbschnittFlurstueck (_easyname: Flurstück)
        /// </summary>
        public string angabenZumAbschnittFlurstueck;
        /// <summary>
        /// Property: angabenZumAbschnittStelle (_easyname: Stelle)
        /// </summary>
        public string angabenZumAbschnittStelle;
        /// <summary>
        /// Property: angabenZumAbschnittNummerAktenzeichen (_easyname: Nr./Az)
        /// </summary>
        public string angabenZumAbschnittNummerAktenzeichen;
        /// <summary>
        /// Property: angabenZumAbschnittBemerkung (_easyname: Veränderungsbemerkung)
        /// </summary>
        public string angabenZumAbschnittBemerkung;

        /// <summary>
        /// Leaves all six fields null, so ToString returns an empty string and Write_XML writes
        /// only the opening and closing wrapper tags.
        /// </summary>
        public AX_SonstigeEigenschaften_Flurstueck(string xmlBezeichnung, string KurzBezeichnung) : base(xmlBezeichnung, KurzBezeichnung) {
        }

        public AX_SonstigeEigenschaften_Flurstueck(XmlNode xmlNNN, string KurzBezeichnung) : base (xmlNNN, KurzBezeichnung)	 {

            // Only ChildNodes[0] is handed on, so the section's elements are read below the first
            // child of xmlNNN, not directly under xmlNNN itself.
            this.ReadXmlNodes("AX_SonstigeEigenschaften_Flurstueck", xmlNNN.ChildNodes[0]);
        }
        /// <summary>
        ///	Interpretiere den XML-Abschnitt
        /// </summary>
        /// <param name="xmlNN"></param>
        public override void AnalyseXML(XmlNode xmlNN) {
            // Matching uses LocalName, so a namespace prefix is ignored but case must match
            // exactly. InnerText joins all text below the element. If a name occurs twice, the
            // later element overwrites the earlier value.
            switch (xmlNN.LocalName) {
                case "kennungSchluessel":
                    kennungSchluessel = xmlNN.InnerText;
                    break;
                case "flaecheDesAbschnitts":
                    flaecheDesAbschnitts = xmlNN.InnerText;
                    break;
                case "angabenZumAbschnittFlurstueck": 
                    angabenZumAbschnittFlurstueck = xmlNN.InnerText;
                    break;
                case "angabenZumAbschnittStelle": 
                    angabenZumAbschnittStelle = xmlNN.InnerText;
                    break;
                case "angabenZumAbschnittNummerAktenzeichen": 
                    angabenZumAbschnittNummerAktenzeichen = xmlNN.InnerText;
                    break;
                case "angabenZumAbschnittBemerkung": 
                    angabenZumAbschnittBemerkung = xmlNN.InnerText;
                    break;
                default:
                    // Every name not listed above, whether it is a field of the base class or an
                    // unknown element, goes to the base implementation.
                    base.AnalyseXML(xmlNN);
                    break;
            }
        } // AnalyseXML 

        /// <summary>
        /// Each non-null field adds its label, value and a space in declaration order, so the
        /// result ends with a trailing space. For example, kennungSchluessel "1000" and
        /// angabenZumAbschnittBemerkung "x" give "Schlüssel: 1000 Bemerkung: x ". An empty string
        /// still adds its label, as in "Stelle:  ".
        /// </summary>
        public override string ToString() {
            string KGString = "";
            if (kennungSchluessel != null)
                KGString += "Schlüssel: " + kennungSchluessel + " ";
            if (flaecheDesAbschnitts != null)
                KGString += "Fläche: " + flaecheDesAbschnitts + " ";
            if (angabenZumAbschnittFlurstueck != null)
                KGString += "Flurstück: " + angabenZumAbschnittFlurstueck + " ";
            if (angabenZumAbschnittStelle != null)
                KGString += "Stelle: " + angabenZumAbschnittStelle + " ";
            if (angabenZumAbschnittNummerAktenzeichen != null)
                KGString += "Az.: " + angabenZumAbschnittNummerAktenzeichen + " ";
            if (angabenZumAbschnittBemerkung != null)
                KGString += "Bemerkung: " + angabenZumAbschnittBemerkung + " ";
            return KGString;
        } // ToString

        /// <summary>
        /// Writes the fields as XML with their values escaped, so a value that holds "&lt;" or "&amp;"
        /// still produces well-formed output. A null field is left out entirely, while an empty string
        /// still writes an empty element. The fields are written in the fixed order in which they
        /// are declared.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out) {

            // Only this class's six fields are written, because base.Write_XML is not called. The
            // child element names are the same as the case labels in AnalyseXML. Each child line
            // is indented with one tab.
            xml_out.AppendLine("<AX_SonstigeEigenschaften_Flurstueck>");
            if (kennungSchluessel != null) {
                xml_out.AppendLine("\t<kennungSchluessel>" + SecurityElement.Escape(kennungSchluessel) + "</kennungSchluessel>");
            }
            if (flaecheDesAbschnitts != null) {
                xml_out.AppendLine("\t<flaecheDesAbschnitts>" + SecurityElement.Escape(flaecheDesAbschnitts) + "</flaecheDesAbschnitts>");
            }
            if (angabenZumAbschnittFlurstueck != null) {
                xml_out.AppendLine("\t<angabenZumAbschnittFlurstueck>" + SecurityElement.Escape(angabenZumAbschnittFlurstueck) + "</angabenZumAbschnittFlurstueck>");
            }
            if (angabenZumAbschnittStelle != null) {
                xml_out.AppendLine("\t<angabenZumAbschnittStelle>" + SecurityElement.Escape(angabenZumAbschnittStelle) + "</angabenZumAbschnittStelle>");
            }
            if (angabenZumAbschnittNummerAktenzeichen != null) {
                xml_out.AppendLine("\t<angabenZumAbschnittNummerAktenzeichen>" + SecurityElement.Escape(angabenZumAbschnittNummerAktenzeichen) + "</angabenZumAbschnittNummerAktenzeichen>");
            }
            if (angabenZumAbschnittBemerkung != null) {
                xml_out.AppendLine("\t<angabenZumAbschnittBemerkung>" + SecurityElement.Escape(angabenZumAbschnittBemerkung) + "</angabenZumAbschnittBemerkung>");
            }
            xml_out.AppendLine("</AX_SonstigeEigenschaften_Flurstueck>");
        } // Write_XML
    }
}
