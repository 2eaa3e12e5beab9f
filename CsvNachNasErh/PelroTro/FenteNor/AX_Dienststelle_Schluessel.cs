/*
 * Key of an office, made of a land part and a stelle part. It can be read from an XmlNode or an
 * XmlReader and written out as nested XML. Both readers fill land and stelle and also copy land
 * into the static AA_Objekt.AktuellesLand, so the key read last decides that value. The joined key
 * is looked up through AX_Dienststelle.getDienststelleByKey, and Beschreibung and DienststelleName
 * are derived from that lookup.
 */
using System.Xml;
using System.Text;

namespace PelroTro.FenteNor
{
    public sealed class AX_Dienststelle_Schluessel : _AX_Schluessel
    {
        public string land;
        public string stelle;

        private static string ObjektArt = "AX_Dienststelle_Schluessel";

        #region Konstruktoren
        public AX_Dienststelle_Schluessel(string xmlBezeichnung, string KurzBezeichnung) : base(xmlBezeichnung, KurzBezeichnung)
        {
            Initialize();
        }

        /// <summary>
        /// The node passed in is the enclosing property element; its first child is the
        /// AX_Dienststelle_Schluessel element whose children hold land and stelle.
        /// </summary>
        public AX_Dienststelle_Schluessel(XmlNode xmlNNN, string KurzBezeichnung) : base(xmlNNN, KurzBezeichnung)
        {
            Initialize();
            ReadXmlNodes(ObjektArt, xmlNNN.ChildNodes[0]);
        }

        public AX_Dienststelle_Schluessel(XmlReader xmlR, string KurzBezeichnung) : base(xmlR, KurzBezeichnung)
        {
            Initialize();
            ReadXmlNodes(ObjektArt, xmlR);
        }

        /// <summary>
        /// Defaults are set before reading, so a key without land or stelle elements still yields
        /// "00" or "0000" in GesamtSchlüssel and in the output.
        /// </summary>
        public void Initialize()
        {
            land = "00";
            stelle = "0000";
        }
        #endregion Konstruktoren

        #region FactoryMethodCreate
        public override void AnalyseXML(XmlNode xmlNN)
        {
            switch (xmlNN.LocalName)
            {
                case "land":
                    land = xmlNN.InnerText;
                    AA_Objekt.AktuellesLand = land;
                    break;
                case "stelle":
                    stelle = xmlNN.InnerText;
                    break;
                default:
                    base.AnalyseXML(xmlNN);
                    break;
            }
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "land":
                    land = xmlR.ReadElementContentAsString();
                    AA_Objekt.AktuellesLand = land;
                    break;
                case "stelle":
                    stelle = xmlR.ReadElementContentAsString();
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
        #endregion FactoryMethodCreate

        #region Auslesen
        public override string Beschreibung
        {
            get
            {
                string Text = "n.v.";
                if (Dienststelle != null)
                    Text = Dienststelle.Beschreibung;
                return Text;
            }
        }

        public string Name
        {
            get { return DienststelleName; }
        }

        /// <summary>
        /// Reading Dienststelle runs the lookup, which sets _Name as a side effect; _Name is
        /// returned only after that check finds an entry.
        /// </summary>
        public string DienststelleName
        {
            get
            {
                if (Dienststelle != null)
                    return _Name;
                return "n.v.";
            }
        }

        public AX_Dienststelle Dienststelle
        {
            get { return SucheDienststelle(); }
        }

        /// <summary>
        /// Runs a new lookup on every access. When no entry exists, _Name keeps whatever value it
        /// held before, and null is returned.
        /// </summary>
        private AX_Dienststelle SucheDienststelle()
        {
            AX_Dienststelle Eintrag = AX_Dienststelle.getDienststelleByKey(GesamtSchlüssel);
            if (Eintrag != null)
                _Name = Eintrag.Name;
            return Eintrag;
        }

        /// <summary>
        /// For example, land "12" and stelle "0068" give "120068".
        /// </summary>
        public string GesamtSchlüssel
        {
            get { return land + stelle; }
        }

        public override string Text
        {
            get { return GesamtSchlüssel; }
        }
        #endregion Auslesen

        #region SchreibeObjekt
        /// <summary>
        /// Writes three levels: the outer element named by xmlBezeichnung, then the type element,
        /// then land and stelle, with each level one tab deeper than tabs.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">");
            xml_out.AppendLine(tabs + "\t<" + ObjektArt + ">");
            if (land != null) xml_out.AppendLine(tabs + "\t\t<land>" + land + "</land>");
            if (stelle != null) xml_out.AppendLine(tabs + "\t\t<stelle>" + stelle + "</stelle>");
            xml_out.AppendLine(tabs + "\t</" + ObjektArt + ">");
            xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
        }
        #endregion SchreibeObjekt
    }
}
