/*
 * Adds a rotation angle and a scale factor to AP_GPO content read from XML. Initialize runs before
 * ReadXmlNodes, so drehwinkel exists for AnalyseXML to fill and the scale stays 1 when no
 * skalierung element appears. Every other element goes to the base class.
 */
using System;
using System.Xml;
using System.Globalization;

namespace PelroTro.FenteNor
{
	public sealed class AP_PPO //
		: AP_GPO
		, IAP_PPO
		, IAP_GPO
		, IAA_Objekt
	{
		private Double _skalierung;
		public Double skalierung
		{
			get
			{
				return _skalierung;
			}
			set
			{
				_skalierung = value;
			}
		}

		public AP_PPO()
			: this(true)
		{
		}

		public AP_PPO(Boolean Leer)
			: base(Leer)
		{
			this.Initialize();
		}

		public AP_PPO(XmlNode xmlN)
			: base(false)
		{
			this.Initialize();
			this.ReadXmlNodes("AP_PPO", xmlN);
		}

		private void Initialize()
		{
			this.drehwinkel = new adv_drehwinkel();
			this.skalierung = 1d;
		}

		public override void AnalyseXML(XmlNode xmlNN)
		{
			switch(xmlNN.LocalName)
			{

				case "drehwinkel":
					Double Winkel = 0;
					// The dot is replaced by the current culture's decimal separator, so "12.5"
					// also parses under a comma culture; if parsing fails the angle is 0.
					Double.TryParse(xmlNN.InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), out Winkel);
					this.drehwinkel.Winkel = Winkel;
					break;
				case "skalierung":
					// TryParse writes 0 on failure, so a value that does not parse sets the scale
					// to 0 rather than keeping the default 1.
					Double.TryParse(xmlNN.InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), out this._skalierung);
					break;

				default:
					base.AnalyseXML(xmlNN);
					break;
			} // #Case
		} // #Sub

		#region IVerwendeMich_Liste

		public override String Objektart
		{
			get
			{
				return "02310"; // TXT=AP_PPO
			}
		}
		public override String Objekt_Kurzbezeichnung
		{
			get
			{
				return "";
			}
		}

		#endregion // IVerwendeMich_Liste
	}

}
