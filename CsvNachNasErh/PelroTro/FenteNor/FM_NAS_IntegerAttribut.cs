using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Ganze Zahl; sie wird als Text gelesen und unverändert wieder geschrieben.
    /// </summary>
    public sealed class FM_NAS_IntegerAttribut : FM_NAS_AttributBase
    {
        public FM_NAS_IntegerAttribut(XmlNode xmlNN, string KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        {
        }

        public FM_NAS_IntegerAttribut(XmlReader xmlR, string KurzBezeichnung)
            : base(xmlR, KurzBezeichnung)
        {
        }
    }
}
