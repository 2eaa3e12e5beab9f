/*
 * Defines the common form of catalog entries and the type for their administrative function keys.
 * AX_Katalogeintrag reads schluesselGesamt and bezeichnung as string attributes and collects
 * administrativeFunktion values into a sorted list, exposing the key and name as plain strings
 * through the interface. Subclasses register themselves under GesamtSchlüssel in their own static
 * catalogs after reading. Write_XML writes only the content, so each subclass wraps it in its own
 * element tag.
 */
using System.Collections.Generic;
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
        SortedList<string, AX_Administrative_Funktion> AdministrativeFunktion { get; }
    }

    /// <summary>
    /// Basis der Katalogeinträge: schluesselGesamt und bezeichnung, gelesen und geschrieben nach
    /// den Attributen von AA_Objekt.
    /// </summary>
    public abstract class AX_Katalogeintrag : AA_Objekt, IAX_Katalogeintrag
    {
        public FM_NAS_StringAttribut schluesselGesamt { get; set; }
        public FM_NAS_StringAttribut bezeichnung { get; set; }

        /// <summary>
        /// Die Werte von administrativeFunktion, nach Schlüssel.
        /// </summary>
        public SortedList<string, AX_Administrative_Funktion> AdministrativeFunktion { get; private set; }

        protected AX_Katalogeintrag(bool Leer)
            : base(Leer)
        {
            // The list is created in the constructor, so AdministrativeFunktion is never null,
            // even for an entry that has no such element.
            AdministrativeFunktion = new SortedList<string, AX_Administrative_Funktion>();
        }

        public string GesamtSchlüssel
        {
            // This is null when the entry had no schluesselGesamt element, and AX_Gemeinde and
            // AX_KreisRegion then skip registering it.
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
                case "administrativeFunktion":
                    AX_Administrative_Funktion Funktion = new AX_Administrative_Funktion(xmlNN);
                    // Entries are keyed by Schlüssel: a duplicate key replaces the earlier
                    // function, and a null key makes the SortedList indexer throw
                    // ArgumentNullException.
                    AdministrativeFunktion[Funktion.Schlüssel] = Funktion;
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
            // Functions are written in key order, not in input order.
            foreach (AX_Administrative_Funktion Funktion in AdministrativeFunktion.Values)
                Funktion.Write_XML(xml_out, tabs);
        }
    }

    /// <summary>
    /// Die Verwaltungsfunktion einer Gebietseinheit. Die Werteliste des ALKIS-Katalogs liegt
    /// nicht im Repository; der Schlüssel wird gelesen und geschrieben.
    /// </summary>
    public sealed class AX_Administrative_Funktion : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// There is one list per type, created once by the static constructor and shared by every
        /// instance.
        /// </summary>
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Administrative_Funktion()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
        }

        public AX_Administrative_Funktion(XmlNode xmlNN)
            : base(xmlNN, "ADF")
        {
            // This is assigned only after the base constructor has read the node.
            InterneListe = Liste;
        }
    }
}
