/*
 * Collects NAS features three ways: FeatureListe keys objects by id, FilteredFeatureListx walks a
 * sorted list with a first/next cursor, and FilteredFeatureList only counts assignments and keeps
 * the last object assigned.
 */
using System.Collections.Generic;
using System.Collections;


namespace PelroTro.FenteNor {
	/// <summary>
	///       Diese Klasse enthält alle Features eines NAS-Satzes
	/// </summary>
	public sealed class FeatureListe : IFeatureListe {
		public Dictionary<string, IAA_Objekt> InternalFeatureListe { get; set; }

		public FeatureListe() {
			InternalFeatureListe = new Dictionary<string, IAA_Objekt>();
		}
		
        /// <summary>
        /// A duplicate id is ignored, so the first object added with that id stays in the
        /// dictionary.
        /// </summary>
        void IFeatureListe .Add(IAA_Objekt i) {
            if (InternalFeatureListe.ContainsKey(i.id) == false)
                InternalFeatureListe.Add(i.id, i);
        }
		
        int IFeatureListe.Count { get { return InternalFeatureListe.Values.Count;}}
        Dictionary<string,IAA_Objekt>.ValueCollection.Enumerator IFeatureListe.GetEnumerator() {
            return this.InternalFeatureListe.Values.GetEnumerator();
        }
    }

    /// <summary>
	///       Diese Klasse enthält alle antwortenden Features für eine Anfrage
	/// </summary>
	public sealed class FilteredFeatureListx : SortedList<string,IAA_Objekt> {
		int iErstes, iGeleseneFeatures, iLetztesFeature;

		public FilteredFeatureListx () { }
		
        /// <summary>
        /// Snapshots Count and resets the cursor to index 0; on an empty list it returns null.
        /// </summary>
        IAA_Objekt ErstesFeatureBestimmen () {
			iGeleseneFeatures = Count;
			AA_Objekt aAA_Objekt = null;
			if (iGeleseneFeatures > 0) {
               aAA_Objekt = (AA_Objekt)Values[0];
                iLetztesFeature = 0;
            }
            return aAA_Objekt;
		}

        /// <summary>
        /// With three items, successive calls after Firstfeature give Values[1], Values[2], then
        /// null, and the cursor stays on 2.
        /// </summary>
        AA_Objekt NachstesFeatureBestimmen () {
            AA_Objekt aAA_Objekt = null;
            if (iLetztesFeature + 1 < iGeleseneFeatures) {
                iErstes = iLetztesFeature + 1;
                aAA_Objekt = (AA_Objekt)Values[iErstes];
            }
            iLetztesFeature = iErstes; // das letzte bedeutet hier das aktuelle Objekt.
            return aAA_Objekt;
        }

        public IAA_Objekt Firstfeature { get { return ErstesFeatureBestimmen(); } }
        public AA_Objekt Nextfeature { get { return NachstesFeatureBestimmen(); } }
	}
	
    public sealed class FilteredFeatureList : IFilteredFeatureList {
        int _Count;
        IAA_Objekt _AO;

        public FilteredFeatureList () { }

        /// <summary>
        /// The key is ignored; each set increments the count and replaces the one stored object.
        /// </summary>
        public IAA_Objekt this[string cKey] {
            set {
                _Count++;
                _AO = value;
            }
        }

        public int Count { get { return _Count; } }

        /// <summary>
        /// nValue is not used; this returns the last assigned object, or null before any
        /// assignment.
        /// </summary>
        public IAA_Objekt GetValues (int nValue) {
            return _AO;
        }
    }
}
