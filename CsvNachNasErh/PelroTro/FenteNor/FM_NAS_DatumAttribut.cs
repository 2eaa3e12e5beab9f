/*
 * Narrows the base date attribute to a date without time: both constructors pass straight to the
 * base, and only the output format changes.
 */
using System;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Datum ohne Uhrzeit: wie FM_NAS_DateAttribut, geschrieben als "yyyy-MM-dd".
    /// </summary>
    public sealed class FM_NAS_DatumAttribut : FM_NAS_DateAttribut
    {
        public FM_NAS_DatumAttribut(XmlNode xmlNN, String KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        {
        }

        public FM_NAS_DatumAttribut(XmlReader xmlR, String KurzBezeichnung)
            : base(xmlR, KurzBezeichnung)
        {
        }

        internal override void Initialize()
        {
            // With this format, 5 March 2020 at 14:30 is written as "2020-03-05".
            Format = "yyyy-MM-dd";
        }
    }
}
