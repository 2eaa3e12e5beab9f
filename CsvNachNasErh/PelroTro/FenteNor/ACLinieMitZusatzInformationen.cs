/*
 * Holds line and arc geometry together with a layer name and a drawing priority, and collects them
 * in string-keyed dictionaries. The keys are built only from the points' Rechts values, ordered so
 * that the same edge given in either direction is stored once.
 */
using PelroTro.CadBase;
using System.Collections.Generic;

namespace PelroTro.FenteNor
{
	public abstract class ACElementMitZusatzInformationen
	{
		protected string _Layer;
		protected int _DarstellungPriorität;

		public string Layer
		{
			get
			{
				return _Layer;
			}
			set
			{
				_Layer = value;
			}
		}

		public int DarstellungPriorität
		{
			get
			{
				return _DarstellungPriorität;
			}
			set
			{
				_DarstellungPriorität = value;
			}
		}
	}

	public sealed class ACLinieMitZusatzInformationen : ACElementMitZusatzInformationen
	{
		public IFM_AC_Triple	StartPoint
		{
			get;
			set;
		}
		public IFM_AC_Triple	EndPoint
		{
			get;
			set;
		}
	}

	public sealed class ACArcMitZusatzInformationen : ACElementMitZusatzInformationen
	{
		public IFM_AC_Triple	StartPoint
		{
			get;
			set;
		}
		public IFM_AC_Triple	MiddlePoint
		{
			get;
			set;
		}
		public IFM_AC_Triple	EndPoint
		{
			get;
			set;
		}
	}

	public sealed class ACLinienMitZusatzInformationen : Dictionary<string, ACLinieMitZusatzInformationen>
	{
		/// <summary>
		/// The larger Rechts value goes first in the key, so a segment and its reverse map to the
		/// same key. Start Rechts 5 and end Rechts 3 gives "53"; start 3 and end 5 takes the else
		/// branch and also gives "53". Hoch is not used.
		/// </summary>
		public void Add(ACLinieMitZusatzInformationen Value)
		{
			string hashtablekey;

			if (Value.StartPoint.Rechts > Value.EndPoint.Rechts)
			{
				hashtablekey = Value.StartPoint.Rechts.ToString() + Value.EndPoint.Rechts.ToString();
			}
			else
			{
				hashtablekey = Value.EndPoint.Rechts.ToString() + Value.StartPoint.Rechts.ToString();
			}

			// If the key is already present, the first entry stays and the new one is dropped
			// without notice.
			if (!ContainsKey(hashtablekey))
			{
				Add(hashtablekey, Value);
			}
		}
	}

	public sealed class ACArcsMitZusatzInformationen : Dictionary<string, ACArcMitZusatzInformationen>
	{
		/// <summary>
		/// This uses the same ordering as for lines, with the middle point's Rechts always placed
		/// between the two end values.
		/// </summary>
		public void Add(ACArcMitZusatzInformationen Value)
		{
			string hashtablekey = null;

			if (Value.StartPoint.Rechts > Value.EndPoint.Rechts)
			{
				hashtablekey = Value.StartPoint.Rechts.ToString() + Value.MiddlePoint.Rechts.ToString() + Value.EndPoint.Rechts.ToString();
			}
			else
			{
				hashtablekey = Value.EndPoint.Rechts.ToString() + Value.MiddlePoint.Rechts.ToString() + Value.StartPoint.Rechts.ToString();
			}
	
			if (!ContainsKey(hashtablekey))
			{
				Add(hashtablekey, Value);
			}
		}
	}
}
