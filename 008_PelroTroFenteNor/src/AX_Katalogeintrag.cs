using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Ein Eintrag eines Katalogs (Dienststelle, Gemarkung, Gemeinde ...), aufgefunden über
    /// seinen Gesamtschlüssel.
    /// </summary>
    public interface IAX_Katalogeintrag
    {
        string GesamtSchlüssel { get; }
        string Name { get; }
    }

    /// <summary>
    /// Basis der Katalogeinträge: schluesselGesamt und bezeichnung, gelesen und geschrieben nach
    /// den Attributen von AA_Objekt.
    /// </summary>
    public abstract class AX_Katalogeintrag : AA_Objekt, IAX_Katalogeintrag
    {
        public FM_NAS_StringAttribut schluesselGesamt { get; set; }
        public FM_NAS_StringAttribut bezeichnung { get; set; }

        protected AX_Katalogeintrag(bool Leer)
            : base(Leer)
        {
        }

        public string GesamtSchlüssel
        {
            get { return schluesselGesamt == null ? null : schluesselGesamt.Text; }
        }

        public string Name
        {
            get { return bezeichnung == null ? null : bezeichnung.Text; }
        }

        public override void AnalyseXML(XmlNode xmlNN)
        {
            switch (xmlNN.LocalName)
            {
                case "schluesselGesamt":
                    schluesselGesamt = new FM_NAS_StringAttribut(xmlNN, "SLG");
                    _AlleAttribute.Add(schluesselGesamt);
                    break;
                case "bezeichnung":
                    bezeichnung = new FM_NAS_StringAttribut(xmlNN, "BEZ");
                    _AlleAttribute.Add(bezeichnung);
                    break;
                default:
                    base.AnalyseXML(xmlNN);
                    break;
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            base.Write_XML(xml_out, tabs);
            if (schluesselGesamt != null) schluesselGesamt.Write_XML(xml_out, tabs);
            if (bezeichnung != null) bezeichnung.Write_XML(xml_out, tabs);
        }
    }
}
