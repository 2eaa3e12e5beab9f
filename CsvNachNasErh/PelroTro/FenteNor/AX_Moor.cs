/*
 * Models a moor land-use object with object type 43005. Its only own attribute is an optional
 * name, read as plain text from the name element. Its use keys are fixed: 35000 for NRW and MO for
 * the SN key. Its symbols depend on no attribute, so PosSignatur and GetPpoSignatur return the
 * same fixed point symbol and positioning rule. Name labels use 4209, and Write_XML writes the
 * name after the base data under the adv prefix.
 */
using System;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
	/// <summary>
	/// Ein Moor ist durch Humifizierung entstandenes Gelände. Der Abbau von organischer Substanz (Zersetzung) ist hier durch Wasserüberschuss bzw. Wassermangel eingeschränkt, und der durch den Abbau freigesetzte Kohlenstoff wird in Form stark zersetzter Humuskörper angereichert.
	/// </summary>
	public sealed class AX_Moor : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
	{
		/// <summary>
		/// A plain string rather than an attribute object, so it is not added to _AlleAttribute and
		/// no short label finds it.
		/// </summary>
		public String name;
		
		public AX_Moor()
			:this(true)
		{
		}
		public AX_Moor(bool Leer)
			:base(Leer)
		{
		}

		/// <summary>
		/// Erstellt eine Klasse AX_Moor aus einem XmlNode.
		/// </summary>
		public AX_Moor(XmlNode xmlN)
			:base(false)
		{
			this.ReadXmlNodes("AX_Moor", xmlN);
		}
		
		
		public override void AnalyseXML(XmlNode xmlNN)
		{
			String Name = xmlNN.LocalName;
			if (Name == "name")
			{
				this.name = xmlNN.InnerText;
			}
			else
			{
				base.AnalyseXML(xmlNN);
			}
		}

		String _Objektart()
		{
			return "43005";
		}

		String _Objekt_Kurzbezeichnung()
		{
			return "";
		}

		public override String NutzungsartAllgemein
		{
			get {
				return "Moor";
			}
		}

		public override String NutzungsartZusatz
		{
			get {
				String Beschreibung = null;

				if ( this.name != null) {
					Beschreibung = this.name;
				}
				return Beschreibung;
			}
		}

		public override string NutzungsartNRWBeschreibung
		{
			get {
				// The general text Moor is the only NRW description, since no key refines it.
				this._NutzungsartNRWBeschreibung = this.NutzungsartAllgemein;

				return this._NutzungsartNRWBeschreibung;
			}
		}


		public override string NutzungsartNRWSchlüssel
		{
			get {
				this._NutzungsartNRWSchlüssel = "35000";

				return this._NutzungsartNRWSchlüssel;
			}
		}


		public override string NutzungsartSNSchlüssel
		{
			get
			{
				this._NutzungsartSNSchlüssel = "MO";

				return this._NutzungsartSNSchlüssel;
			}
		}

		public override void Write_XML(StringBuilder xml_out)
		{
			xml_out.AppendLine("<adv:AX_Moor gml:id=\"" + this.id + "\">");

			base.Write_XML(xml_out);

			if (this.name != null) {
				// The text is written with XML escaping, so a name containing "<" or "&" stays
				// valid output.
				xml_out.AppendLine("\t<adv:name>" + System.Security.SecurityElement.Escape(this.name) + "</adv:name>");
			}

			xml_out.AppendLine("</adv:AX_Moor>");
		}


		public override FM_ALKIS_SignaturNummern PosSignatur
		{
			get {
				FM_ALKIS_SignaturNummern Objektsignatur = new FM_ALKIS_SignaturNummern();

				Objektsignatur.FlächenSignaturName = "1404";
				Objektsignatur.LinienSignaturName = "2515";
				Objektsignatur.PunktSignaturName = "3476";
				Objektsignatur.PositionierungsregelFläche = "1105";

				return Objektsignatur;
			}
		}


		/// <summary>
		/// Ignores Art, so every request returns point symbol 3476 with rule 1105.
		/// </summary>
		public override PPO_Signatur GetPpoSignatur(string Art)
		{
			PPO_Signatur objektSignatur = new PPO_Signatur();

			objektSignatur.Signatur = "3476";
			objektSignatur.Positionierungsregel = "1105";

			return objektSignatur;
		}

		/// <summary>
		/// Name labels use 4209 with the name text when a name is present. Any other Art takes only
		/// the signature number from the base class and leaves Schriftinhalt unset.
		/// </summary>
		public override PTO_Signatur GetPtoSignatur(string Art)
		{
			PTO_Signatur signaturDef = new PTO_Signatur();

			signaturDef.Signatur = "4100";

			switch (Art)
			{
				case "NAM":
					signaturDef.Signatur = "4209";
					if (this.name != null) {
						signaturDef.Schriftinhalt = this.name;
					}
					break;
				default:
					signaturDef.Signatur = base.GetPtoSignatur(Art).Signatur;
					break;
			}

			return signaturDef;
		}

		public override String Objektart
		{
			get {
				return _Objektart();
			}
		}

		public override String Objekt_Kurzbezeichnung
		{
			get {
				return _Objekt_Kurzbezeichnung();
			}
		}
	}
}
