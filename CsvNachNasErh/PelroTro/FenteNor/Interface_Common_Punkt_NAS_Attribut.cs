/*
 * Declares the contracts for typed NAS attribute values that share text, description, short name
 * and XML output, and for relations that hold referenced objects by key and id and are read from
 * XML.
 */
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor {
    public interface IFM_NAS_AttributBase
    {
        bool HasValue { get; }
        string Text { get; set; }
        string Beschreibung { get; }
        string KurzBezeichnung { get; set; }
        void Write_XML(System.Text.StringBuilder xml_out, string tabs);
    }
    public interface IFM_NAS_StringAttribut : IFM_NAS_AttributBase
    {
    }
    public interface IFM_NAS_BooleanAttribut : IFM_NAS_AttributBase
    {
        bool Wert { get; set; }
    }
    public interface IFM_NAS_RealAttribut : IFM_NAS_AttributBase
    {
        /// <summary>
        /// Wert is decimal here, so a value such as 0.1 is held exactly, unlike the double
        /// coordinates used for points.
        /// </summary>
        decimal Wert { get; set; }
    }
    public interface IFM_NAS_SchlüsselWerte : IFM_NAS_AttributBase
    {
        string Schlüssel { get; set; }
        bool IsSchlüssel { get; }
    }
    public interface IFM_NAS_Relation
    {
        /// <summary>
        /// One overload reads from a DOM node, the other from a forward-only XmlReader, which
        /// cannot go back over what it has already read.
        /// </summary>
        void Read_NAS_Relations(XmlNode xmlN);
        void Read_NAS_Relations(XmlReader xmlR);
        void Clear();
        void Add(string Key, IAA_Objekt Objekt);
        void LöseReferenzenAuf(IFM_Bestand_featureMemberDictionary fm);

        ICollection<IAA_Objekt> Objekte { get; }
        ICollection<string> Ids { get; }
        IAA_Objekt Objekt { get; }
        bool IsObjekt { get; }
        int Count { get; }
        string TagName { get; set; }
        string KurzBezeichnung { get; set; }

        string GetKey(int index);
        void Write_XML(System.Text.StringBuilder xml_out);
        void Write_XML(System.Text.StringBuilder xml_out, string tabs);
    }
}
