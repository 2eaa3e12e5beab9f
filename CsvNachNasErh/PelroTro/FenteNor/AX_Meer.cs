/*
 * Models a sea object with object type 44007, read from an XmlNode. AnalyseXML sorts the child
 * elements into a function key, a name, a plain designation text and a tide key, and passes all
 * other elements to the base class. The three attribute objects also go into _AlleAttribute, while
 * bezeichnung is kept only as a string. NutzungsartZusatz and NutzungsartNRWBeschreibung build
 * display texts from whichever parts were read, and Write_XML writes them back under the adv
 * prefix.
 */
using System;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
	/// <summary>
	/// Als Meer oder Ozean werden alle untereinander direkt verbundenen, in sich abgeschlossenen, salzhaltigen Wassermassen der Erde bezeichnet.
	/// </summary>
	public sealed class AX_Meer : AX_TatsaechlicheNutzung
	{
		/// <summary>
		/// Null unless the input has a funktion element; when present, it supplies the NRW
		/// description.
		/// </summary>
		public AX_Funktion_Meer funktion;
		public AX_Lagebezeichnung name;
		/// <summary>
		/// Plain text that is not added to _AlleAttribute, unlike the three attribute fields.
		/// </summary>
		public String bezeichnung;
		public AX_Tidemerkmal_Meer tidemerkmal;
		
		public AX_Meer()
			:this(true)
		{
		}
		public AX_Meer(bool Leer)
			:base(Leer)
		{
		}

		/// <summary>
		/// Erstellt eine Klasse AX_Meer aus einem XmlNode.
		/// </summary>
		public AX_Meer(XmlNode xmlN)
			:base(false)
		{
			this.ReadXmlNodes("AX_Meer", xmlN);
		}
		
		public override void AnalyseXML(XmlNode xmlNN)
		{
			String Name = xmlNN.LocalName;
			if (Name == "funktion")
			{
				this.funktion = new AX_Funktion_Meer(xmlNN, "FKT");
				this._AlleAttribute.Add(funktion);
			}
			else if (Name == "name")
			{
				this.name = new AX_Lagebezeichnung(xmlNN, "NAM");
				this._AlleAttribute.Add(name);
			}
			else if (Name == "bezeichnung")
			{
				this.bezeichnung = xmlNN.InnerText;
			}
			else if (Name == "tidemerkmal")
			{
				this.tidemerkmal = new AX_Tidemerkmal_Meer(xmlNN, "TID");
				this._AlleAttribute.Add(tidemerkmal);
			}
			else
			{
				base.AnalyseXML(xmlNN);
			}
		}

		String _Objektart()
		{
			return "44007";
		}

		String _Objekt_Kurzbezeichnung()
		{
			return "";
		}

		public override String NutzungsartAllgemein
		{
			get {
				return "Meer";
			}
		}

		/// <summary>
		/// Joins name, designation and tide description with single spaces and skips any that are
		/// null. For example, a name A and a tide description T with no designation give A T; if
		/// nothing was read, the result is null.
		/// </summary>
		public override String NutzungsartZusatz
		{
			get {
				String Beschreibung = null;

				if ( this.name != null) {
					Beschreibung = this.name.LageBezeichnung;
				}
				if (this.bezeichnung != null) {
					if ( Beschreibung == null ) {
						Beschreibung = this.bezeichnung;
					}
					else {
						Beschreibung += " " + bezeichnung;
					}
				}
				if ( this.tidemerkmal != null) {
					if ( Beschreibung == null ) {
						Beschreibung = this.tidemerkmal.Beschreibung;
					}
					else {
						Beschreibung += " " + this.tidemerkmal.Beschreibung;
					}
				}
				return Beschreibung;
			}
		}

		public override string NutzungsartNRWBeschreibung
		{
			get {
				// Falls back to the general text Meer when no funktion element was read.
				this._NutzungsartNRWBeschreibung = this.NutzungsartAllgemein;

				if ( this.funktion != null) {
					this._NutzungsartNRWBeschreibung = funktion.Beschreibung;
				}

				return this._NutzungsartNRWBeschreibung;
			}
		}

		/// <summary>
		/// After the base data it writes funktion, name, bezeichnung and tidemerkmal, each one only
		/// when present.
		/// </summary>
		public override void Write_XML(StringBuilder xml_out)
		{
			xml_out.AppendLine("<adv:AX_Meer gml:id=\"" + this.id + "\">");

			base.Write_XML(xml_out);

			if ( this.funktion != null ) {
				this.funktion.Write_XML(xml_out);
			}
			if ( this.name != null ) {
				this.name.Write_XML(xml_out);
			}
			if ( this.bezeichnung != null ) {
				xml_out.AppendLine("\t<adv:bezeichnung>" + System.Security.SecurityElement.Escape(this.bezeichnung) + "</adv:bezeichnung>");
			}
			if ( this.tidemerkmal != null ) {
				this.tidemerkmal.Write_XML(xml_out);
			}

			xml_out.AppendLine("</adv:AX_Meer>");
		}


		public override string Objektart
		{
			get {
				return _Objektart();
			}
		}

		public override string Objekt_Kurzbezeichnung
		{
			get {
				return _Objekt_Kurzbezeichnung();
			}
		}
	}
}
