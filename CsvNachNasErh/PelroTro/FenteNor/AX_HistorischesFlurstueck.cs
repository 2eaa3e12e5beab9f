/*
 * Models a historic parcel on top of the shared parcel core data: it adds three attributes read
 * from XML and supplies a fixed type code, a short name and display signatures. The XmlNode
 * constructor chains to the Leer=false constructor and then calls ReadXmlNodes. AnalyseXML handles
 * the three extra element names, storing each in its field and in _AlleAttribute, and passes every
 * other name to the base. Every signature choice reads _abweichenderRechtszustand and treats a
 * null value like false.
 */
using System.Xml;

namespace PelroTro.FenteNor
{
	public sealed class AX_HistorischesFlurstueck : AX_Flurstueck_Kerndaten
	{
		public FM_NAS_StringAttribut nachfolgerFlurstueckskennzeichen;
		public AX_Buchung_HistorischesFlurstueck buchung;
		public FM_NAS_StringAttribut zeitpunktDerHistorisierung;

		public AX_HistorischesFlurstueck()
			: this(true)
		{}


		public AX_HistorischesFlurstueck(bool Leer)
			: base(Leer)
		{}


		public AX_HistorischesFlurstueck(XmlNode xmlN)
			: this(false)
		{
			ReadXmlNodes("AX_HistorischesFlurstueck", xmlN);
		}

		public override void  AnalyseXML(System.Xml.XmlNode xmlNN)
		{
			switch (xmlNN.LocalName)
			{
				case "nachfolgerFlurstueckskennzeichen":
					// A repeated element overwrites the field and adds a second entry to
					// _AlleAttribute.
					nachfolgerFlurstueckskennzeichen = new FM_NAS_StringAttribut(xmlNN, "NFK");
					_AlleAttribute.Add(nachfolgerFlurstueckskennzeichen);
					break;

				case "buchung":
					buchung = new AX_Buchung_HistorischesFlurstueck(xmlNN, "BUG");
					_AlleAttribute.Add(buchung);
					break;

				case "zeitpunktDerHistorisierung":
					zeitpunktDerHistorisierung = new FM_NAS_StringAttribut(xmlNN, "ZDH");
					_AlleAttribute.Add(zeitpunktDerHistorisierung);
					break;

				default:
					base.AnalyseXML(xmlNN);
					break;
			}
		}

		private string GetObjektart()
		{
			return "17001";
		}

		private string GetObjektKurzbezeichnung()
		{
			return "Historisches Flurstück";
		}


		public override LPO_Signatur GetLPOSignatur(string Art)
		{
			LPO_Signatur LS = new LPO_Signatur();


			// Only Art "Pfeil" sets a signature; any other Art returns an LPO_Signatur whose
			// Signatur was never assigned.
			if (Art == "Pfeil")
			{
				bool flag = false;
				if (this._abweichenderRechtszustand != null)
					flag = this._abweichenderRechtszustand.Wert;

				if (flag)
					LS.Signatur = "2005";
				else
					LS.Signatur = "2004";
			}

			return LS;
		}

		public override FM_ALKIS_SignaturNummern PosSignatur
		{
			get
			{
				FM_ALKIS_SignaturNummern PS = new FM_ALKIS_SignaturNummern();

				if (this._abweichenderRechtszustand != null)
				{
					if (this._abweichenderRechtszustand.Wert == true)
					{
						PS.FlächenSignaturName = "1003";
						PS.LinienSignaturName = "2029";
					}
					else
					{
						PS.LinienSignaturName = "2028";
					}
				}
				else
				{
					PS.LinienSignaturName = "2028";
				}

				return PS;
			}
		}


		/// <summary>
		/// Signaturinformationen zur Flurstücksnummer.
		/// </summary>
		/// <param name="Art">Art der Beschriftung.</param>
		/// <returns>PTO_Signatur</returns>
		public override PTO_Signatur GetPtoSignatur(string Art)
		{
			PTO_Signatur PS = new PTO_Signatur();


			bool flag = false;
			if (this._abweichenderRechtszustand != null)
				flag = this._abweichenderRechtszustand.Wert;

			// Art is not consulted here; the signature depends only on the deviating legal state.
			if (!flag)
				PS.Signatur = "4111";
		    else
				PS.Signatur = "4112";


		    // flurstuecksnummer must be non-null at this point. Example: zaehler "12" and nenner
		    // "3" give "12/3". When zaehler is null the label text stays unset, even if nenner is
		    // present.
		    if (this.flurstuecksnummer.zaehler != null)
		    {
		        PS.Schriftinhalt = this.flurstuecksnummer.zaehler.Text;
		        if (this.flurstuecksnummer.nenner != null)
		            PS.Schriftinhalt = PS.Schriftinhalt + @"/" + this.flurstuecksnummer.nenner.Text;
		    }
		    return PS;

		}

		public override PPO_Signatur GetPpoSignatur(string Art)
		{
			PPO_Signatur PS = new PPO_Signatur();

			// Only Art "Haken" sets a signature: 3011 when the deviating state is true, otherwise
			// 3010.
			if (Art == "Haken")
			{
				if (this._abweichenderRechtszustand == null)
				{
					PS.Signatur = "3010";
				}
				else
				{
					if (this._abweichenderRechtszustand.Wert)
						PS.Signatur = "3011";
					else
						PS.Signatur = "3010";
				}
			}

			return PS;
		}

		public override string Objektart
		{
			get
			{
				return GetObjektart();
			}
		}
		public override string Objekt_Kurzbezeichnung
		{
			get
			{
				return GetObjektKurzbezeichnung();
			}
		}

	}
}
