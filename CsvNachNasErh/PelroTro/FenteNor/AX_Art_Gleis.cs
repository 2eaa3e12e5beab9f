/*
 * Code list for the kind of a track, holding a single key; each instance built from an XML node
 * points its InterneListe at the shared static table.
 */
using System.Xml;
using PelroTro.FenteNor;

namespace PelroTro.FenteNor
{

    //Attribut = AX_Art_Gleis;

    /// <summary>
    /// GDV_Code="ART_Code"
    /// 
    /// Stand: 30.01.2012
    /// Herausgeber: AdV
    ///
    /// CodeName="AX_Art_Gleis"
    /// </summary>
    public sealed class AX_Art_Gleis : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Art_Gleis()
        {
            // Built through the factory on FM_NAS_AttributBase and filled with key and name only,
            // without the description text the other lists carry.
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1200", "Drehscheibe");
        }
        public AX_Art_Gleis(XmlNode xmlNN, string KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        { this.InterneListe = Liste; }
    }
}
