using System;
using System.Collections.Generic;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Liste aller Modellarten
    /// </summary>
    public sealed class Modellarten : Dictionary<String, AA_Modellart> { }

    /// <summary>
    /// Liste aller Fachdatenverbindungen
    /// </summary>
    public sealed class AA_Fachdatenverbindungen : List<AA_Fachdatenverbindung> { }

    /// <summary>
    /// Liste der Relationen, geordnet nach TagName
    /// </summary>
    public class RelationListe : Dictionary<String, IFM_NAS_Relation>
    {
        public RelationListe() : base()
        {
        }

        #region Public Methods

        /// <summary>
        /// Keyed by TagName: a relation whose TagName is already present replaces the old one
        /// instead of throwing, and null is ignored.
        /// </summary>
        new public void Add(IFM_NAS_Relation Attribut)
        {
            if (!(Attribut == null))
            {
                base[Attribut.TagName] = Attribut;
            }
        }
        #endregion
    }

    /// <summary>
    /// Liste der Attribute, geordnet nach KurzBezeichnung
    /// </summary>
    public class AttributListe : Dictionary<String, IFM_NAS_AttributBase>
    {
        /// <summary>
        /// Keyed by KurzBezeichnung: an attribute whose KurzBezeichnung is already present
        /// replaces the old one, and null is ignored.
        /// </summary>
        new public void Add(IFM_NAS_AttributBase Attribut)
        {
            if (!(Attribut == null))
            {
                base[Attribut.KurzBezeichnung] = Attribut;
            }
        }
    }
}
