/*
 * Maps codes for the kind of designation under other law to their descriptions. The codes live in
 * one static table that every instance shares. The static constructor fills the table once, before
 * the type is first used. Each instance built from an XML node hands that table to its
 * FM_NAS_SchlüsselWerte base. AX_SonstigesRecht creates this attribute under the short name ADF
 * and compares its Schlüssel with 4720 when it chooses area and text signatures.
 */
namespace PelroTro.FenteNor
{
    using System.Xml;
    using PelroTro;


    public sealed class AX_ArtDerFestlegung_SonstigesRecht : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// Shared by all instances and written only by the static constructor, so the table is
        /// complete before any instance constructor can read it.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_ArtDerFestlegung_SonstigesRecht()
        {
            // Keys are four-digit strings added in ascending order; a code read from XML that is
            // not among them has no entry in this table.
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("4100", "Luftverkehrsgesetz");
			Liste.Add("4110", "Bauschutzbereich");
			Liste.Add("4120", "Beschränkter Bauschutzbereich");
			Liste.Add("4200", "Bundeskleingartengesetz");
			Liste.Add("4210", "Dauerkleingarten");
			Liste.Add("4300", "Berggesetz");
			Liste.Add("4301", "Bodenbewegungsgebiet");
			Liste.Add("4302", "Bruchfeld");
			Liste.Add("4310", "Baubeschränkung");
			Liste.Add("4400", "Reichsheimstättengesetz");
			Liste.Add("4410", "Reichsheimstätte");
			Liste.Add("4500", "Schutzbereichsgesetz");
			Liste.Add("4510", "Schutzbereich");
			Liste.Add("4600", "Eisenbahnneuordnungsgesetz");
			Liste.Add("4610", "Übergabebescheidverfahren");
			Liste.Add("4710", "Baubeschränkungen durch Richtfunkverbindungen");
			Liste.Add("4720", "Truppenübungsplatz, Standortübungsplatz");
			Liste.Add("4800", "Vermessungs- und Katasterrecht");
			Liste.Add("4810", "Schutzfläche Festpunkt");
			Liste.Add("4811", "Schutzfläche Festpunkt, 1 m Radius");
			Liste.Add("4812", "Schutzfläche Festpunkt, 2 m Radius");
			Liste.Add("4813", "Schutzfläche Festpunkt, 5 m Radius");
			Liste.Add("4814", "Schutzfläche Festpunkt, 10 m Radius");
			Liste.Add("4815", "Schutzfläche Festpunkt, 30 m Radius");
			Liste.Add("4820", "Marksteinschutzfläche");
			Liste.Add("4830", "Liegenschaftskatastererneuerung");
			Liste.Add("4900", "Fischereirecht");
			Liste.Add("5100", "Jagdkataster");
			Liste.Add("5200", "Landesgrundbesitzkataster");
			Liste.Add("5300", "Bombenblindgängerverdacht");
			Liste.Add("5400", "Rieselfeld");
			Liste.Add("5500", "Sicherungsstreifen");
			Liste.Add("5600", "Grenzbereinigung");
			Liste.Add("5700", "Hochwasserdeich");
			Liste.Add("5710", "Hauptdeich, 1. Deichlinie");
			Liste.Add("5720", "2. Deichlinie");
			Liste.Add("6000", "Beregnungsverband");
			Liste.Add("7000", "Weinlage");
			Liste.Add("7100", "Weinbausteillage");
			Liste.Add("7200", "Weinbergsrolle");
			Liste.Add("7300", "Weinbausteilstlage");
			Liste.Add("8000", "Benachteiligtes landwirtschaftliches Gebiet");
			Liste.Add("9100", "Mitverwendung Hochwasserschutz, Oberirdische Anlagen");
			Liste.Add("9200", "Mitverwendung Hochwasserschutz, Unterirdische Anlagen");
			Liste.Add("9300", "Hafennutzungsgebiet");
			Liste.Add("9400", "Hafenerweiterungsgebiet");
			Liste.Add("9500", "Bohrung verfüllt");
			Liste.Add("9600", "Zollgrenze");
			Liste.Add("9700", "Belastung nach §7 Abs. 2 GBO");
			Liste.Add("9999", "Sonstiges");
        }



        public AX_ArtDerFestlegung_SonstigesRecht(XmlNode xmlNN, string KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        {
            // Assigns the shared table after the base constructor has run with the XML node, so
            // InterneListe refers to this type's codes and not to a per-instance list.
            this.InterneListe = Liste;
        }
    }
}
