using System.Collections.Generic;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Base for special points. It keeps at most one PunktortAG per coordinate system, keyed by
    /// crs.
    /// </summary>
    public abstract class AX_BesondererPunkt : AX_Punkte
	{
		/// <summary>
		/// Zusätzliche Punktorte AG, je Koordinatensystem
		/// </summary>
		public SortedList<string, AX_PunktortAG> PunktorteAG;
		/// <summary>
		/// Punktort wird in z.B. B-Plan genutzt für Position, wenn mehrers PunktorteTA o.ä.
		/// </summary>
		protected AX_PunktortAG _PoAG;

        public AX_BesondererPunkt()
            : this(true)
        {
        }

        public AX_BesondererPunkt(bool Leer)
            : base(Leer)
        {
            Initialize();
        }

        private void Initialize()
		{
			PunktorteAG = new SortedList<string, AX_PunktortAG>();
		}

        /// <summary>
        /// setzt den AktuellenPunktort
        /// 
        /// wenn vorhandener PunktortAG
        /// sonst über SetzeCrs
        /// 
        /// </summary>
        /// <param name="crs"></param>
		/// <returns>true = gefunden / false = neu angelegt</returns>
        public bool SetzeCrsX(string crs)
        {
			bool vorhanden = false;
			// A crs that is already known reuses the stored PunktortAG. Otherwise the result of
			// SetzeCrs is returned.
			if (this.PunktorteAG.ContainsKey(crs))
			{
				this.AktuellerPunktort = this.PunktorteAG[crs];
				vorhanden = true;
			}

			if (!vorhanden)
			{
			  	vorhanden = this.SetzeCrs(crs);
			}

			return vorhanden;
        }

		/// <summary>
		/// Punktort wird in z.B. B-Plan genutzt für Position, wenn mehrers PunktorteTA o.ä.
		/// </summary>
		public AX_PunktortAG PoAG { get { return _PoAG; } set { _PoAG = value; _PoAG.SetPunktObjekt(this); } }

		public AX_PunktortAG AddAG(string crs)
		{
			// PoAG is created only once. Later calls with another crs return the existing one
			// unchanged.
			if (this.PoAG == null)
			{
				PoAG = new AX_PunktortAG();
				PoAG.Point.crs = crs;
			}

			return this.PoAG;
		}

		public override void SetPunktOrt(AX_Punktort Punktort)
		{
			if (Punktort != null)
			{
				base.SetPunktOrt(Punktort);

				// The exact type name is compared, so instances of a subclass of AX_PunktortAG are
				// not stored.
				string PuOtTyp = Punktort.GetType().Name;
				bool IstNeuAngelegt = false;
				if (PuOtTyp == "AX_PunktortAG")
				{
					if (PunktorteAG.ContainsKey(Punktort.Point.crs)) {
						AX_PunktortAG aPunktortAG = PunktorteAG[Punktort.Point.crs];
						// A second PunktortAG with a different id in the same crs is only
						// reported, and the first one is kept. The same id replaces the entry.
						if (aPunktortAG.id != Punktort.id)
						{
							NAS_Utility.ReportUnbehandelteNAS_Tags("PELROTRO.FENTENOR.AX_BESONDERERPUNKT.SETPUNKTORT Punktort:id " + Punktort.id +
								"\r\n   Mehrere PunktortAG im Koordinatensystem: " + Punktort.Point.crs + " PKN " + this.PKN +
								"\r\n   bisher PunktortAG id: " + aPunktortAG.id);
						}
						else
						{
							IstNeuAngelegt = true;
						}
					} 
					else
					{
						IstNeuAngelegt = true;
					}

					if (IstNeuAngelegt)
					{
						PunktorteAG[Punktort.Point.crs] = (AX_PunktortAG)Punktort;
					}
				}
			}
		} 

		/// <summary>
		///  Defaultwert: keine Vermarkung
		/// </summary>
		public override bool HatVermarkung
		{
			// Default is false. Network points report their Marke through Abmarkung instead.
			get {
					return false;
			}
		}
	}
}
