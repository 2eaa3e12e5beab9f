using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Code list for the kind of road-law restriction. A static table maps each four-digit key to
    /// its text and is filled once by the static constructor before any instance exists. Every
    /// instance points InterneListe at that one shared table, so the base class looks keys up in
    /// these entries.
    /// </summary>
    public sealed class AX_ArtDerFestlegung_AndereFestlegungNachStrassenrecht : FM_NAS_SchlüsselWerte
    {
        // Enthält die NAS-weit einmalig definierten Werte 
        static IFM_NAS_SchlüsselWerte_WerteListe Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
        static AX_ArtDerFestlegung_AndereFestlegungNachStrassenrecht() 
        {
            Liste.Add("1210", "Bundesfernstraßengesetz");
            Liste.Add("1220", "Anbauverbot");
            Liste.Add("1230", "Anbauverbot nach Bundesfernstraßengesetz");
            Liste.Add("1231", "Anbauverbot (40m)");
            Liste.Add("1232", "Anbauverbot (20m)");
            Liste.Add("1240", "Anbaubeschränkung");
            Liste.Add("1241", "Anbaubeschränkung (100m)");
            Liste.Add("1242", "Anbaubeschränkung (40m)");
            Liste.Add("1250", "Veränderungssperre nach Bundesfernstraßengesetz");
            Liste.Add("1260", "Landesstraßengesetz");
            Liste.Add("1270", "Anbauverbot nach Landesstraßengesetz");
            Liste.Add("1280", "Veränderungssperre");
        }
        
        /// <summary>
        /// The node and short name go to the base constructor first; InterneListe is assigned only
        /// after it returns.
        /// </summary>
        public AX_ArtDerFestlegung_AndereFestlegungNachStrassenrecht(XmlNode xmlNN, string KurzBezeichnung) : base(xmlNN, KurzBezeichnung)
        {
            InterneListe = Liste;
        }        
    }    
}
