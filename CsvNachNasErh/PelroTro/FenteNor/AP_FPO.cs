/*
 * Wraps AP_GPO content in an AP_FPO element. The constructors either start empty or let the
 * inherited ReadXmlNodes fill the object from an XmlNode or XmlReader. Write_XML nests the base
 * output one tab deeper between the AP_FPO tags.
 */
using System;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
	public sealed class AP_FPO //
		: AP_GPO
	{
		public AP_FPO()
			: this(true)
		{
		}

		public AP_FPO(Boolean Leer)
			: base(Leer)
		{
		}

		public AP_FPO(XmlNode xmlN)
			: base(false)
		{
			this.ReadXmlNodes("AP_FPO", xmlN);
		}

		public AP_FPO(XmlReader xmlR)
			: base(false)
		{
			this.ReadXmlNodes("AP_FPO", xmlR);
		}

		#region IVerwendeMich_Liste

		public override String Objektart
		{
			get
			{
				return "02330"; // TXT=AP_FPO
			}
		}
		public override String Objekt_Kurzbezeichnung
		{
			get
			{
				return "";
			}
		}

		public override void Write_XML(StringBuilder xml_out, String tabs)
		{
			xml_out.AppendLine(tabs + "<AP_FPO gml:id=\"" + this.id + "\">");
			base.Write_XML(xml_out, tabs + "\t");
			xml_out.AppendLine(tabs + "</AP_FPO>");
		} // #Sub

		#endregion

	}

}
