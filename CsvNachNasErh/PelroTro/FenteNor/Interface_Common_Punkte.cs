/*
 * Declares the contracts for surveying points and their positions: IAX_Punkte holds several
 * IAX_Punktort entries keyed by string, one of them current, and each Punktort carries a crs,
 * status codes and Rechts/Hoch coordinates. Igml_point gives the same coordinate shape for a GML
 * point, and IsonstigeEigenschaft is an extra property with its own XML output.
 */
using System.Collections.Generic;

namespace PelroTro.FenteNor
{
    public interface IAX_FM_BasisGeometrieobjekt : IAA_Objekt
    {
        bool HatteZugriffAufPosition { get; set; }

    }
    /// <summary>
    /// IAA_Objekt is listed both directly and through IAX_FM_BasisGeometrieobjekt; C# merges the
    /// two paths, so its members are implemented once.
    /// </summary>
    public interface IAX_Punktort : IAA_Objekt ,IAX_FM_BasisGeometrieobjekt
    {
        string crs { get; }
        string herkunft { get; set; }
        string KST { get; set; }
        string GST { get; set; }
        string HIN { get; set; }
        string LZK { get; set; }
        string VWL { get; }
        IFM_NAS_SchlüsselWerte koordinatenstatus { get; set; }
        bool MitKartendarstellung { get; set; }
        double Rechts { get; set; }
        double Hoch { get; set; }
        double RechtsFix { get; }
        double HochFix { get; }
        string RechtsStringMitPunkt { get; }
        string HochStringMitPunkt { get; }
        void SetPunktObjekt(IAX_Punkte PO);
        void SetzeRechtsHoch(double Rechts, double Hoch);
        string Objekt_Kurzbezeichnung { get; }
    }

    public interface IAX_Punkte : IAA_Objekt
    {
        /// <summary>
        /// AllePunktorte has a setter, so the whole sorted list can be swapped; its keys sort with
        /// the default string comparer.
        /// </summary>
        SortedList<string, IAX_Punktort> AllePunktorte { get; set; }

        string KurzBezeichnung3Stellig { get; }

        IFM_NAS_StringAttribut punktkennung { get; set; }
        IFM_NAS_RealAttribut relativeHoehe { get; set; }
        string Abmarkung { get; set; }
        string BemerkungZurAbmarkung { get; set; }
        IAX_Punktort AktuellerPunktort { get; set; }
        List<IFM_NAS_StringAttribut> sonstigeEigenschaften { get; set; }
        string PKN { get; set; }
        // Methoden
        bool HatVermarkung { get; }
        string HoleSonstigeEigenschaft(string Kennung);
        void ResetPunktorte();
        void SetPunktOrt(IAX_Punktort Punktort);
        bool SetzeErstenPunktort(string crs);
        bool SetzeErstenPunktort(string crs, string koordinatenstatus);
        bool SetzeNächstenPunktort(string crs);
        bool SetzeNächstenPunktort(string crs, string koordinatenstatus);
        bool SetzeCrs(string crs);
    }

    public interface Igml_
    {
        string id { get; set; }
        string crs { get; set; }
    }

    public interface Igml_point : Igml_
    {
        double Rechts { get; set; }
        double RechtsFix { get; }
        string RechtsStringMitPunkt { get; }
        double Hoch { get; set; }
        string HochStringMitPunkt { get; }
        double HochFix { get; }
        void Write_XML(System.Text.StringBuilder xml_out);
        /// <summary>
        /// The indentation can be passed as an int or as a string, or left out.
        /// </summary>
        void Write_XML(System.Text.StringBuilder xml_out, int tabs);
        void Write_XML(System.Text.StringBuilder xml_out, string tabs);
    }

    public interface IsonstigeEigenschaft
    {
        string NW_PKZGK { get; set; }
        string NW_GKA { get; set; }
        /// <summary>
        /// Text is write-only, unlike NW_PKZGK and NW_GKA, which can be read back.
        /// </summary>
        string Text { set; }
        void Write_XML(System.Text.StringBuilder xml_out);
        void Write_XML(System.Text.StringBuilder xml_out, string tabs);
    }
}
