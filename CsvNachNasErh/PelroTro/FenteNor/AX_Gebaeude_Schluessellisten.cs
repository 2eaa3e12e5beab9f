using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Attribut gebaeudefunktion des Gebäudes. Die Werteliste des ALKIS-Katalogs liegt nicht im Repository; der
    /// Schlüssel wird gelesen und geschrieben, vier Leerzeichen stehen für keinen.
    /// </summary>
    public sealed class AX_Gebaeudefunktion : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Gebaeudefunktion()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
        }

        public AX_Gebaeudefunktion()
            : base("    ", "gebaeudefunktion", "GFK")
        {
            InterneListe = Liste;
        }
    }

    /// <summary>
    /// Attribut weitereGebaeudefunktion des Gebäudes. Die Werteliste des ALKIS-Katalogs liegt nicht im Repository; der
    /// Schlüssel wird gelesen und geschrieben, vier Leerzeichen stehen für keinen.
    /// </summary>
    public sealed class AX_Weitere_Gebaeudefunktion : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Weitere_Gebaeudefunktion()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
        }

        public AX_Weitere_Gebaeudefunktion()
            : base("    ", "weitereGebaeudefunktion", "WGF")
        {
            InterneListe = Liste;
        }
    }

    /// <summary>
    /// Attribut bauweise des Gebäudes. Die Werteliste des ALKIS-Katalogs liegt nicht im Repository; der
    /// Schlüssel wird gelesen und geschrieben, vier Leerzeichen stehen für keinen.
    /// </summary>
    public sealed class AX_Bauweise_Gebaeude : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Bauweise_Gebaeude()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
        }

        public AX_Bauweise_Gebaeude()
            : base("    ", "bauweise", "BAW")
        {
            InterneListe = Liste;
        }
    }

    /// <summary>
    /// Attribut zustand des Gebäudes. Die Werteliste des ALKIS-Katalogs liegt nicht im Repository; der
    /// Schlüssel wird gelesen und geschrieben, vier Leerzeichen stehen für keinen.
    /// </summary>
    public sealed class AX_Zustand_Gebaeude : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Zustand_Gebaeude()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
        }

        public AX_Zustand_Gebaeude()
            : base("    ", "zustand", "ZUS")
        {
            InterneListe = Liste;
        }
    }

    /// <summary>
    /// Attribut lageZurErdoberflaeche des Gebäudes. Die Werteliste des ALKIS-Katalogs liegt nicht im Repository; der
    /// Schlüssel wird gelesen und geschrieben, vier Leerzeichen stehen für keinen.
    /// </summary>
    public sealed class AX_LageZurErdoberflaeche_Gebaeude : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_LageZurErdoberflaeche_Gebaeude()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
        }

        public AX_LageZurErdoberflaeche_Gebaeude()
            : base("    ", "lageZurErdoberflaeche", "LZE")
        {
            InterneListe = Liste;
        }
    }

    /// <summary>
    /// Attribut dachgeschossausbau des Gebäudes. Die Werteliste des ALKIS-Katalogs liegt nicht im Repository; der
    /// Schlüssel wird gelesen und geschrieben, vier Leerzeichen stehen für keinen.
    /// </summary>
    public sealed class AX_Dachgeschossausbau_Gebaeude : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Dachgeschossausbau_Gebaeude()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
        }

        public AX_Dachgeschossausbau_Gebaeude()
            : base("    ", "dachgeschossausbau", "DGA")
        {
            InterneListe = Liste;
        }
    }

    /// <summary>
    /// Attribut dachform (Gebäude, Bauteil). Die Werteliste des ALKIS-Katalogs liegt nicht im
    /// Repository; der Schlüssel wird gelesen und geschrieben, vier Leerzeichen stehen für keinen.
    /// </summary>
    public sealed class AX_Dachform : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Dachform()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
        }

        public AX_Dachform()
            : base("    ", "dachform", "DAF")
        {
            InterneListe = Liste;
        }

        public AX_Dachform(XmlNode xmlNN, string KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        {
            InterneListe = Liste;
        }
    }
}
