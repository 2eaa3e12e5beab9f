using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Basis der zusammengesetzten Schlüssel (Dienststelle, sonstige Eigenschaften). Die
    /// Unterklassen lesen ihre Teile selbst; _Name hält den im Katalog gefundenen Namen.
    /// </summary>
    public abstract class _AX_Schluessel : FM_NAS_AttributBase
    {
        protected string _Name;

        public _AX_Schluessel(string xmlBezeichnung, string KurzBezeichnung)
            : base(null, xmlBezeichnung, KurzBezeichnung)
        {
        }

        public _AX_Schluessel(XmlNode xmlNN, string KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        {
        }

        public _AX_Schluessel(XmlReader xmlR, string KurzBezeichnung)
            : base(xmlR, KurzBezeichnung)
        {
        }
    }
}
