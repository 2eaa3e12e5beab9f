using System;
using System.Collections.Generic;

namespace PelroTro.FenteNor
{
    #region FM_Bestand_featureMemberDictionary
    /// <summary>
    /// Objekte der Objektklasse FM_Bestand_featureMembers verwalten die über ein NAS-Paket gefundenen FeatureMember-Elemente im gleichnamigen Dictionary.
    /// Das ist auch die einzige Instanz, die diese Objekte kennt.
    /// Die referenzierten FeatureMember überleben das NAS-Paket.
    /// List<IAA_Objekt> UnsortierteFeatureListe hält die Featurememnber in der Reihenfolge, wie sie im NAS-Paket gefunden wurden.
    /// Das dient vor allem dem schnellen Zugriff auf die beteiligten FeatureMember bei laufender Prozessierung, z.B. in Visit-Methoden.
    /// statische Dictionaries bilden den Zugriff auf alle im aktuellen Prozesslauf eingelesenen FeatureMember-Objekte nach bestimmten Kriterien.
    /// Darüberhinaus ist ein Zugriff auf die Elemente in der nach Kriterien gebildeten Gruppenebene IFilteredFeatureList FilteredFeatureList
    /// über String-Schlüssel der Kriterien möglich.
    /// </summary>
    public sealed class FM_Bestand_featureMemberDictionary : Dictionary<string, IAA_Objekt>, IFM_Bestand_featureMemberDictionary
    {
        /// <summary>
        /// Holds the objects in the order they were added. Only Add_ appends to it.
        /// </summary>
        private List<IAA_Objekt> _UnsortierteFeatureListe;
        public List<IAA_Objekt> UnsortierteFeatureListe
        {
            get { return _UnsortierteFeatureListe; }
            set { _UnsortierteFeatureListe = value; }
        }

        /// <summary>
        /// These lists are static, so all instances share them. BaueMemberlistenAuf replaces them
        /// as a whole.
        /// </summary>
        public static SortedList<string, IFilteredFeatureList> MemberInBereichen = new SortedList<string, IFilteredFeatureList>();
        public static SortedList<string, IFilteredFeatureList> MemberInArtenGruppen = new SortedList<string, IFilteredFeatureList>();
        public static SortedList<string, IFilteredFeatureList> MemberNachObjektarten = new SortedList<string, IFilteredFeatureList>();
        #region Konstruktoren
        public FM_Bestand_featureMemberDictionary(int Capacity)
		{
			Initialize(Capacity);
		}
		
		public FM_Bestand_featureMemberDictionary()
		{
			Initialize(1);
		}
		
		private void Initialize(int Capacity) {
			UnsortierteFeatureListe = new List<IAA_Objekt>();
		}
		#endregion Konstruktoren
		#region  BearbeiteDictionarys
		
		/// <summary>
		/// Bei mehrfachem Insert bleibt das erste Element erhalten, der Versuch wird gemeldet.
		/// </summary>
		public void Add(IAA_Objekt NewObject)
		{
		    // An insert with a known id keeps the existing entry and only reports the attempt. An
		    // update replaces the entry, or adds it if none exists. A delete of an unknown id does
		    // nothing. Any other FortführungsArt is ignored.
		    switch(NewObject.FortführungsArt) {
                    case Fortführungsart.insert: 
                        if (ContainsKey(NewObject.id)) {
                            NAS_Utility.ReportUnbehandelteNAS_Tags(" !!! Versuch, vorhandene Objekte per Insert zu ersetzen.");
		                }
		                else {
    		                Add_(NewObject.id, NewObject);
		                }
		        break;
                    case Fortführungsart.update: 
		            TestAndRemove(NewObject.id);
		            Add_(NewObject.id, NewObject);
		        break;
                    case Fortführungsart.delete:
		            TestAndRemove(NewObject.id);
		        break;
		    }
		}
		
		// Eigenes Add, das auch die unsortierte Liste füllt
		private void Add_(string Key, IAA_Objekt Value) 
		{
		    // base.Add throws on a duplicate key, so the id must be checked or removed first, as
		    // Add does.
		    base.Add(Key, Value);
		    UnsortierteFeatureListe.Add(Value);
		}
		
		/// <summary>
		/// Methode für Löschen Band nAS 3.2
		/// </summary>
		/// <param name="id"></param>
		public void LöscheId(string id) {
		    TestAndRemove(id);
		}
		
		/// <summary>
		/// Methode für Löschen im normalen Verarbeitungsmodus konform DGM
		/// </summary>
		/// <param name="Key"></param>
		private void TestAndRemove(string Key) {
		    // Removing an id that is not present is not an error.
		    if (ContainsKey(Key)) {
		        UnsortierteFeatureListe.Remove(this[Key]);
		        Remove(Key);
		    }
		}
		#endregion  BearbeiteDictionarys
		#region BearbeiteMemberlisten
	    public void BaueMemberlistenAuf() {
			// The lists are rebuilt on every call, so objects deleted since the last call drop out
			// of the groupings.
			MemberInBereichen = new SortedList<string, IFilteredFeatureList>();
			MemberInArtenGruppen = new SortedList<string, IFilteredFeatureList>();
			MemberNachObjektarten = new SortedList<string, IFilteredFeatureList>();
	    	
			IFilteredFeatureList il;
			
	    	// This clears HatteZugriffAufPosition on every geometry object.
	    	// ListeAlleNichtgeschriebenenObjekte later reports the ones whose flag is still false.
	    	foreach (AA_Objekt i in this.Values) {	  

				// für die nicht ausgegebenen Objekte 
	    		if (i.GetType().IsSubclassOf(typeof(AX_FM_BasisGeometrieobjekt)))
	    		{
		            ((AX_FM_BasisGeometrieobjekt)i).HatteZugriffAufPosition = false;
	    		}
	    		
	    		// Bereich
	   			string s = i.Objektart.Substring(0, 1);
	    		// The area key is the first character of Objektart, e.g. "71002" goes into area
	    		// "7". Substring throws if Objektart is empty.
	    		if (!MemberInBereichen.ContainsKey(s))
	    		{
	    			il = new FilteredFeatureList();
	    			MemberInBereichen[s] = il;
	    		}
	    		else
	    		{
	    			il = MemberInBereichen[s];
	    		}
	    		// Assigning through the indexer means a repeated id overwrites the earlier entry
	    		// instead of throwing.
	    		il[i.id] = i;
	    		
	    		// Objektartengruppe
	    		string Schlüssel = i.Objektartengruppe;
	    		if (!MemberInArtenGruppen.ContainsKey(Schlüssel))
	    		{
	    			il = new FilteredFeatureList();
	    			MemberInArtenGruppen[Schlüssel] = il;
	    		}
	    		else
	    		{
	    			il = MemberInArtenGruppen[Schlüssel];
	    		}
	    		il[i.id] = i;
	    		
	    		// Objektart
	    		if (!MemberNachObjektarten.ContainsKey(i.Objektart)) 
	    		{
	    			il = new FilteredFeatureList();
	    			MemberNachObjektarten[i.Objektart] = il;
	    		}
	    		else 
	    		{
	    			il = MemberNachObjektarten[i.Objektart];
	    		}
	    		il[i.id] = i;	
	   		}
	   	}

        /// <summary>
        /// Run this after writing and after BaueMemberlistenAuf has reset the flags. IsSubclassOf
        /// is false for an object whose type is exactly AX_FM_BasisGeometrieobjekt, so such objects
        /// are never reported.
        /// </summary>
        public void ListeAlleNichtgeschriebenenObjekte() {
		   	foreach (AA_Objekt Objekt in this.Values) {
				// für die möglicherweise nicht ausgegebenen PTO 
	    		if (Objekt.GetType().IsSubclassOf(typeof(AX_FM_BasisGeometrieobjekt)))
	    		{
		            AX_FM_BasisGeometrieobjekt tmpAX_FM_BasisObjeckt = (AX_FM_BasisGeometrieobjekt) Objekt;
		            if (!(tmpAX_FM_BasisObjeckt.HatteZugriffAufPosition))
		            {
		                NAS_Utility.ReportUnbehandelteNAS_Tags("Nicht ausgegeben !" + tmpAX_FM_BasisObjeckt.Objekt_Klassenname);
		            }
	    		}
	    	}
		}
		
		#endregion BearbeiteMemberlisten
	}
	#endregion FM_Bestand_featureMemberDictionary
}
