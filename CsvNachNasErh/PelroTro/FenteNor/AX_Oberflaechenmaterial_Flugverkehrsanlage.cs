/*
 * Code list for the surface material of an air-traffic facility. A static table of three keys with
 * names and descriptions is filled once, and every instance points its InterneListe at it.
 */
using System.Xml;
using PelroTro.FenteNor;

namespace PelroTro.FenteNor
{

    //Attribut = AX_Oberflaechenmaterial_Flugverkehrsanlage;

    /// <summary>
    /// GDV_Code="OFM_Code"
    /// 
    /// Stand: 23.04.2012
    /// Herausgeber: AdV
    ///
    /// CodeName="AX_Oberflaechenmaterial_Flugverkehrsanlage"
    /// </summary>
    public sealed class AX_Oberflaechenmaterial_Flugverkehrsanlage : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Oberflaechenmaterial_Flugverkehrsanlage()
        {
            // The keys share the 12x0 pattern: 1210, 1220, 1230.
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(3);
            Liste.Add("1210", "Gras, Rasen", "'Gras, Rasen' bedeutet, dass die Oberfläche von 'Flugverkehrsanlage' mit Gras bewachsen ist.");
            Liste.Add("1220", "Beton", "'Beton' bedeutet, dass die Oberfläche von 'Flugverkehrsanlage' aus Beton besteht.");
            Liste.Add("1230", "Bitumen, Asphalt", "'Bitumen, Asphalt' bedeutet, dass die Oberfläche von 'Flugverkehrsanlage' aus Bitumen bzw. Asphalt besteht.");
        }
        /// <summary>
        /// AX_Flugverkehrsanlage creates this with the short tag "OFM" and uses it in LayerRing and
        /// Write_XML.
        /// </summary>
        public AX_Oberflaechenmaterial_Flugverkehrsanlage(XmlNode xmlNN, string KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        { this.InterneListe = Liste; }
    }
}
