using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Meldungen beim Lesen und Auswerten der NAS. Alle gehen an den Delegaten, den
    /// <see cref="FM_NAS_AttributBase.Delegate_SchreibeMeldung"/> setzt.
    /// </summary>
    public static class NAS_Utility
    {
        public static void ReportUnbehandelteNAS_Tags(string Message)
        {
            FM_NAS_AttributBase._reportUnbehandelteNAS_Tags(Message);
        }

        public static void ReportErrorMessages(string Message)
        {
            ReportMessages("FenteNor", LogEventType.Error, Message);
        }

        public static void ReportMessages(string SubSystem, LogEventType Type, string Message)
        {
            FM_NAS_AttributBase._reportUnbehandelteNAS_Tags(SubSystem + " " + Type + ": " + Message);
        }

        /// <summary>
        /// Wert des Attributs Name (mit oder ohne Präfix), ohne alles bis zum letzten ':'
        /// ("urn:adv:oid:DEBW..." wird "DEBW..."); null, wenn es fehlt.
        /// </summary>
        public static string GetIdFromAttributeId(string Name, XmlNode xmlN)
        {
            if (xmlN.Attributes == null)
                return null;
            foreach (XmlAttribute Attribut in xmlN.Attributes)
                if (Attribut.Name == Name || Attribut.LocalName == Name)
                    return NachLetztemDoppelpunkt(Attribut.Value);
            return null;
        }

        /// <summary>
        /// Wie für einen Knoten, für das Element, auf dem der Reader steht; er bleibt dort.
        /// </summary>
        public static string GetIdFromAttributeId(string Name, XmlReader xmlR)
        {
            string Wert = xmlR.GetAttribute(Name);
            if (Wert == null && xmlR.MoveToFirstAttribute())
            {
                do
                {
                    if (xmlR.LocalName == Name)
                    {
                        Wert = xmlR.Value;
                        break;
                    }
                } while (xmlR.MoveToNextAttribute());
                xmlR.MoveToElement();
            }
            return Wert == null ? null : NachLetztemDoppelpunkt(Wert);
        }

        private static string NachLetztemDoppelpunkt(string Wert)
        {
            return Wert.Substring(Wert.LastIndexOf(':') + 1);
        }
    }
}
