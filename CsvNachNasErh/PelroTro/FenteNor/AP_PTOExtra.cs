/*
 * Keeps a static registry of every AP_PTOExtra created, keyed by its generated id. ResetAP_PTOs
 * replaces it with an empty dictionary.
 */
using System.Collections.Generic;

namespace PelroTro.FenteNor
{
	/// <summary>
	/// Zusammenfassung für AP_PTOExtra.
	/// </summary>
	public class AP_PTOExtra : AP_PTO
	{
		static AP_PTOExtra()
		{
			ResetAP_PTOs();
		}

		public static void ResetAP_PTOs()
		{
			AP_PTOExtra.AP_PTOExtras = new Dictionary<string, AP_PTO>();
		}

		public static Dictionary<string, AP_PTO> AP_PTOExtras;

		public AP_PTOExtra()
			: base(true)
		{
			AP_PTOExtras.Add(this.id, this);
		}
	}
}
