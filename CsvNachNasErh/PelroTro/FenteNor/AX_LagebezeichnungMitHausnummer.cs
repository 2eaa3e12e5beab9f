/*
 * Models an address location with a house number. It reads hausnummer, ortsteil and five relations
 * from XML, writes them back as adv-prefixed elements and turns the object into a label signature.
 * The XmlNode constructor chains through the Boolean one, so Initialize creates the relation
 * objects before ReadXmlNodes hands each child element to AnalyseXML, which fills them. The
 * finished object is then registered in the static Liste under its id. GetPtoSignatur picks a
 * signature code by label kind and falls back to the kind name as text.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Xml.Schema;

namespace PelroTro.FenteNor
{
	/// <summary>
	/// Lagebezeichnung für Adresse mit Hausnummer
	/// </summary>
	public sealed class AX_LagebezeichnungMitHausnummer //
		: AX_Lage
		, IAX_LagebezeichnungMitHausnummer
		, IAA_Objekt
	{
		/// <summary>
		/// Shared by all instances; within this class only the XmlNode constructor adds entries.
		/// </summary>
		public static Dictionary<String, AX_LagebezeichnungMitHausnummer> Liste;
		static AX_LagebezeichnungMitHausnummer()
		{
			Liste = new Dictionary<String, AX_LagebezeichnungMitHausnummer>();
		}

		public String hausnummer
		{
			get;
			set;
		}
		public String ortsteil
		{
			get;
			set;
		}

		public IFM_NAS_Relation beziehtSichAuf
		{
			get;
			set;
		}
		public IFM_NAS_Relation weistZum { get; set; }
		public IFM_NAS_Relation gehoertZu { get; set; }
		public IFM_NAS_Relation hat { get; set; }
		public IFM_NAS_Relation beziehtSichAuchAuf { get; set; }

		public AX_LagebezeichnungMitHausnummer()
			: this(true)
		{
		}

		public AX_LagebezeichnungMitHausnummer(Boolean Leer)
			: base(Leer)
		{
			this.Initialize();
		}

		public AX_LagebezeichnungMitHausnummer(XmlNode xmlN)
			: this(false)
		{
			this.ReadXmlNodes("AX_LagebezeichnungMitHausnummer", xmlN);
			// The indexer assignment replaces an earlier entry with the same id instead of
			// throwing, so the object read last wins.
			Liste[this.id] = this;
		}

		/// <summary>
		/// Creates the relation holders up front, so AnalyseXML can read into them and Write_XML
		/// can write them even when no matching element was present.
		/// </summary>
		private void Initialize()
		{
			this.beziehtSichAuf = base.GetFM_NAS_Relation("beziehtSichAuf");
			this.weistZum = base.GetFM_NAS_Relation("weistZum");
			this.gehoertZu = base.GetFM_NAS_Relation("gehoertZu");
			this.hat = base.GetFM_NAS_Relation("hat");
			this.beziehtSichAuchAuf = base.GetFM_NAS_Relation("beziehtSichAuchAuf");
		}

		public override void AnalyseXML(XmlNode xmlNN)
		{
			switch(xmlNN.LocalName)
			{
				case "hausnummer":
					hausnummer = xmlNN.InnerText;
					break;
				case "ortsteil":
					ortsteil = xmlNN.InnerText;
					break;
				case "beziehtSichAuf":
					beziehtSichAuf.Read_NAS_Relations(xmlNN);
					break;
				case "weistZum":
					weistZum.Read_NAS_Relations(xmlNN);
					break;
				case "gehoertZu":
					gehoertZu.Read_NAS_Relations(xmlNN);
					break;
				case "hat":
					hat.Read_NAS_Relations(xmlNN);
					break;
				case "beziehtSichAuchAuf":
					beziehtSichAuchAuf.Read_NAS_Relations(xmlNN);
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
				return "12002"; // TXT=AX_LagebezeichnungMitHausnummer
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

		public override void Write_XML(StringBuilder xml_out)
		{
			xml_out.AppendLine("<adv:AX_LagebezeichnungMitHausnummer gml:id=\"" + this.id + "\">");
			base.Write_XML(xml_out);
			// hausnummer is always written and becomes an empty element when null, while ortsteil
			// is left out when null.
			xml_out.AppendLine("	<adv:hausnummer>" + this.hausnummer + "</adv:hausnummer>");
			if(this.ortsteil != null)
			{
				xml_out.AppendLine("	<adv:ortsteil>" + this.ortsteil + "</adv:ortsteil>");
			}
			beziehtSichAuf.Write_XML(xml_out);
			weistZum.Write_XML(xml_out);
			gehoertZu.Write_XML(xml_out);
			hat.Write_XML(xml_out);
			beziehtSichAuchAuf.Write_XML(xml_out);
			xml_out.AppendLine("</adv:AX_LagebezeichnungMitHausnummer>");
		} // #Sub

		public override void Accept(IFeatureMemberVisitorInterface Visitor)
		{
			// The cast to the interface makes the compiler pick the visitor overload for
			// IAX_LagebezeichnungMitHausnummer.
			Visitor.Visit((IAX_LagebezeichnungMitHausnummer)this);
		}

		public override bool IsPtoSignatur { get { return true; } }

		public override PTO_Signatur GetPtoSignatur(string Art)
		{
			PTO_Signatur myPTO_Signatur = new PTO_Signatur();
			// Every kind starts with the text of lagebezeichnung, which must therefore be set.
			myPTO_Signatur.Schriftinhalt = this.lagebezeichnung.LageBezeichnung;

			// Kinds not listed leave Signatur unset, and several kinds share a code; for example,
			// Strasse and Weg both give 4107.
			switch(Art)
			{
				case "HNR":
					myPTO_Signatur.Signatur = "8124"; //Nummer, also Hausnummer
					// Only HNR replaces the text, and only when a house number was read;
					// hausnummer "12a" gives the text "12a".
					if(this.hausnummer != null)
					{
						myPTO_Signatur.Schriftinhalt = this.hausnummer;
					}
					break;
				case "Ort":
					myPTO_Signatur.Signatur = "8160";
					break;

				case "Gewanne":
					myPTO_Signatur.Signatur = "4206";
					break;

				case "Strasse":
					myPTO_Signatur.Signatur = "4107";
					break;
				case "Weg":
					myPTO_Signatur.Signatur = "4107";
					break;
				case "Platz":
					myPTO_Signatur.Signatur = "4141";
					break;
				case "Bahnverkehr":
					myPTO_Signatur.Signatur = "4141";
					break;

				case "Fliessgewaesser":
					myPTO_Signatur.Signatur = "4117";
					break;
				case "StehendesGewaesser":
					myPTO_Signatur.Signatur = "4117";
					break;

				case "BezKlassifizierungStrasse":
					myPTO_Signatur.Signatur = "4140";
					break;
			}
			// If the text is still null, the kind name itself becomes the text; for example, Art
			// "Ort" with no label text yields "Ort".
			if(myPTO_Signatur.Schriftinhalt == null)
			{
				myPTO_Signatur.Schriftinhalt = Art;
			}
			return myPTO_Signatur;


		}


	}

}
