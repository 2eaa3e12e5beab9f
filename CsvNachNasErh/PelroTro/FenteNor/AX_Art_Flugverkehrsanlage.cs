/*
 * Code list for the kind of an air-traffic facility. A static table of four keys with names and
 * descriptions is filled once, and every instance built from an XML node points its InterneListe
 * at that shared table.
 */
using System.Xml;
using PelroTro.FenteNor;

namespace PelroTro.FenteNor
{

    //Attribut = AX_Art_Flugverkehrsanlage;

    /// <summary>
    /// GDV_Code="ART_Code"
    /// 
    /// Stand: 30.01.2012
    /// Herausgeber: AdV
    ///
    /// CodeName="AX_Art_Flugverkehrsanlage"
    /// </summary>
    public sealed class AX_Art_Flugverkehrsanlage : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Art_Flugverkehrsanlage()
        {
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(4);
            Liste.Add("1310", "Startbahn, Landebahn", "'Startbahn, Landebahn' ist eine Fläche, auf der Flugzeuge starten bzw. landen.");
            Liste.Add("1320", "Zurollbahn, Taxiway", "'Zurollbahn, Taxiway' ist ein Verbindungsweg zwischen den Terminals bzw. dem Vorfeld und der Start- und/oder Landebahn.");
            Liste.Add("1330", "Vorfeld", "'Vorfeld' ist ein Bereich, in dem Flugzeuge abgefertigt und abgestellt werden.");
            // 5531 is the only key here that AX_Flugverkehrsanlage maps to a point signature
            // besides the common area signature.
            Liste.Add("5531", "Hubschrauberlandeplatz", "'Hubschrauberlandeplatz' ist ein Landeplatz, der in der Luftfahrtkarte 1:500000 (ICAO) als solcher ausgewiesen ist.");
        }
        public AX_Art_Flugverkehrsanlage(XmlNode xmlNN, string KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        { this.InterneListe = Liste; }
    }
}
