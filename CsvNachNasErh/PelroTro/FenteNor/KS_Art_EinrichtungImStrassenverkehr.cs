namespace PelroTro.FenteNor {
	public class KS_Art_EinrichtungImStrassenverkehr : FM_NAS_SchlüsselWerte {
		protected static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		/// <summary>
		/// Static constructor fills the key-to-text table once, before the class is first used;
		/// each key is a four-character code.
		/// </summary>
		static KS_Art_EinrichtungImStrassenverkehr() {
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("1100", "ruhender Verkehr");
			Liste.Add("2100", "Bordstein");
			Liste.Add("2200", "Rinne");
			Liste.Add("3000", "Fahrbahn");
			Liste.Add("3100", "Radweg");
			Liste.Add("3120", "Fußweg");
			Liste.Add("3140", "Rad- und Fußweg");
			Liste.Add("3150", "Wirtschaftsweg");
			Liste.Add("3200", "Parkplatz");
			Liste.Add("3300", "Öffentlicher Platz");
			Liste.Add("3500", "Fahrbahnteiler, Mittelinsel");
			Liste.Add("3600", "Furt");
			Liste.Add("4100", "Radarkontrolle");
			Liste.Add("9999", "Sonstiges");
		}
		/// <summary>
		/// Starts with a key of four spaces, as wide as the listed codes but matching none of them.
		/// </summary>
		public KS_Art_EinrichtungImStrassenverkehr() : this("    ") {
		}

    private KS_Art_EinrichtungImStrassenverkehr(string Schlüssel)
      : base(Schlüssel, "art", "ART") {
      // Every instance points at the same static list rather than its own copy.
      InterneListe = Liste;
		}
	}
}
