using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Eine Relation eines Objekts: je Zielobjekt ein Element
    /// &lt;TagName xlink:href="urn:adv:oid:ID" /&gt;. Gelesen werden zuerst die Ids;
    /// <see cref="LöseReferenzenAuf"/> sucht die Objekte dazu im Bestand.
    /// </summary>
    public sealed class FM_NAS_Relation : IFM_NAS_Relation
    {
        private readonly List<string> _Ids = new List<string>();
        private readonly Dictionary<string, IAA_Objekt> _Objekte = new Dictionary<string, IAA_Objekt>();

        /// <summary>
        /// Minimum und Maximum nennen die Kardinalität aus dem Datenmodell; geprüft wird sie nicht.
        /// </summary>
        public FM_NAS_Relation(string TagName, int Minimum, int Maximum)
        {
            this.TagName = TagName;
        }

        public string TagName { get; set; }

        public string KurzBezeichnung { get; set; }

        /// <summary>
        /// Nimmt die Id aus xlink:href des Elements; der Reader bleibt auf dem Element stehen.
        /// </summary>
        public void Read_NAS_Relations(XmlReader xmlR)
        {
            AddId(NAS_Utility.GetIdFromAttributeId("href", xmlR));
        }

        public void Read_NAS_Relations(XmlNode xmlN)
        {
            AddId(NAS_Utility.GetIdFromAttributeId("href", xmlN));
        }

        private void AddId(string Id)
        {
            if (Id != null && !_Ids.Contains(Id))
                _Ids.Add(Id);
        }

        public void Clear()
        {
            _Ids.Clear();
            _Objekte.Clear();
        }

        public void Add(string Key, IAA_Objekt Objekt)
        {
            AddId(Key);
            _Objekte[Key] = Objekt;
        }

        /// <summary>
        /// Ids, zu denen der Bestand kein Objekt hat, bleiben ohne Objekt.
        /// </summary>
        public void LöseReferenzenAuf(IFM_Bestand_featureMemberDictionary fm)
        {
            foreach (string Id in _Ids)
            {
                IAA_Objekt Objekt;
                if (fm.TryGetValue(Id, out Objekt))
                    _Objekte[Id] = Objekt;
            }
        }

        /// <summary>
        /// Die gefundenen Objekte in der Reihenfolge ihrer Ids.
        /// </summary>
        public ICollection<IAA_Objekt> Objekte
        {
            get
            {
                List<IAA_Objekt> Liste = new List<IAA_Objekt>();
                foreach (string Id in _Ids)
                {
                    IAA_Objekt Objekt;
                    if (_Objekte.TryGetValue(Id, out Objekt))
                        Liste.Add(Objekt);
                }
                return Liste;
            }
        }

        public ICollection<string> Ids
        {
            get { return _Ids.AsReadOnly(); }
        }

        /// <summary>
        /// Das erste gefundene Objekt, sonst null.
        /// </summary>
        public IAA_Objekt Objekt
        {
            get
            {
                foreach (IAA_Objekt Objekt in Objekte)
                    return Objekt;
                return null;
            }
        }

        public bool IsObjekt
        {
            get { return Objekte.Count > 0; }
        }

        public int Count
        {
            get { return _Ids.Count; }
        }

        public string GetKey(int index)
        {
            return _Ids[index];
        }

        public void Write_XML(StringBuilder xml_out)
        {
            Write_XML(xml_out, "");
        }

        public void Write_XML(StringBuilder xml_out, string tabs)
        {
            foreach (string Id in _Ids)
                xml_out.AppendLine(tabs + "<" + TagName + " xlink:href=\"urn:adv:oid:" + Id + "\" />");
        }
    }
}
