namespace PelroTro.FenteNor
{
	/// <summary>
	/// Zusammenfassung für AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln.
	/// </summary>
	public abstract class AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln : AX_FM_BasisGeometrieobjekt
	{
		/// <summary>
		/// Subclasses report point, PPO and PTO signatures as present, while the Get methods keep
		/// the base defaults.
		/// </summary>
		public AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln(bool Leer)
			: base(Leer)
		{
		}

		/// <summary>
		/// IsPosSignatur
		/// </summary>
		public override bool IsPosSignatur
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// IsPpoSignatur
		/// </summary>
		public override bool IsPpoSignatur
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// IsPtoSignatur
		/// </summary>
		public override bool IsPtoSignatur
		{
			get
			{
				return true;
			}
		}
	}
}
