/*
 * Models a location identified by a pseudo number and a running number. AnalyseXML keeps plain
 * text for three elements and only the referenced id for gehoertZu, and passes every other element
 * to AX_Lage. Write_XML writes the base content first, then its own fields, and puts the
 * urn:adv:oid: prefix back in front of the stored id. GetPtoSignatur builds number labels from the
 * two numbers.
 */
using System;
using System.Text;
using System.Xml;
using System.Xml.Schema;

namespace PelroTro.FenteNor
{
	public sealed class AX_LagebezeichnungMitPseudonummer //
		: AX_Lage
	{
		public String pseudonummer;
		public String laufendeNummer;
		public String ortsteil;
		public String gehoertZu;

		public AX_LagebezeichnungMitPseudonummer()
			: this(true)
		{
		}

		public AX_LagebezeichnungMitPseudonummer(Boolean Leer)
			: base(Leer)
		{
		}

		public AX_LagebezeichnungMitPseudonummer(XmlNode xmlN)
			: base(false)
		{
			this.ReadXmlNodes("AX_LagebezeichnungMitPseudonummer", xmlN);
		}

		public override void AnalyseXML(XmlNode xmlNN)
		{
			switch(xmlNN.LocalName)
			{
				case "pseudonummer":
					pseudonummer = xmlNN.InnerText;
					break;
				case "laufendeNummer":
					laufendeNummer = xmlNN.InnerText;
					break;
				case "ortsteil":
					ortsteil = xmlNN.InnerText;
					break;
				case "gehoertZu":
					// The field holds only the id that NAS_Utility takes from the href attribute,
					// not the full reference.
					gehoertZu = NAS_Utility.GetIdFromAttributeId("href", xmlNN);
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
				return "12003"; // TXT=AX_LagebezeichnungMitPseudonummer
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
			xml_out.AppendLine("<adv:AX_LagebezeichnungMitPseudonummer gml:id=\"" + this.id + "\">");
			base.Write_XML(xml_out);
			// The two numbers are always written, as empty elements when null; ortsteil and
			// gehoertZu appear only when set.
			xml_out.AppendLine("	<adv:pseudonummer>" + this.pseudonummer + "</adv:pseudonummer>");
			xml_out.AppendLine("	<adv:laufendeNummer>" + this.laufendeNummer + "</adv:laufendeNummer>");
			if(this.ortsteil != null)
			{
				xml_out.AppendLine("	<adv:ortsteil>" + this.ortsteil + "</adv:ortsteil>");
			}
			if(this.gehoertZu != null)
			{
				xml_out.AppendLine("	<adv:gehoertZu xlink:href=\"urn:adv:oid:" + this.gehoertZu + "\" />");
			}
			xml_out.AppendLine("</adv:AX_LagebezeichnungMitPseudonummer>");
		} // #Sub


		public override bool IsPtoSignatur { get { return true; } }

		public override PTO_Signatur GetPtoSignatur(string Art)
		{
			PTO_Signatur myPTO_Signatur = new PTO_Signatur();

			switch(Art)
			{
				// LNR and PNR differ only when laufendeNummer is missing, where LNR shows "(?)".
				// Without a pseudonummer, both leave Schriftinhalt unset.
				case "LNR":
					myPTO_Signatur.Signatur = "8124"; //Nummer
					if(pseudonummer != null)
					{
						if(laufendeNummer != null)
						{
							myPTO_Signatur.Schriftinhalt = "(" + laufendeNummer + ")";
						}
						else
						{
							myPTO_Signatur.Schriftinhalt = "(?)";
						}
					}
					break;

				case "PNR":
					myPTO_Signatur.Signatur = "8124"; //Nummer
					if(pseudonummer != null)
					{
						if(laufendeNummer != null)
						{
							myPTO_Signatur.Schriftinhalt = "(" + laufendeNummer + ")";
						}
						else
						{
							// With pseudonummer "7" and no running number this gives "P7"; with
							// laufendeNummer "3" the branch above gives "(3)".
							myPTO_Signatur.Schriftinhalt = "P" + pseudonummer;
						}
					}
					break;
				// Ort sets only the code and leaves the text unset; unlike the house-number class,
				// there is no fallback to the kind name.
				case "Ort":
					myPTO_Signatur.Signatur = "4160";
					break;
			}
			// Any other kind returns a signature with neither code nor text set.
			return myPTO_Signatur;
		}


	}

}
