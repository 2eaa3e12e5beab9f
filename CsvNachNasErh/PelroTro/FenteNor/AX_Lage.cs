/*
 * Abstract base for location objects that carry a lagebezeichnung. AnalyseXML builds that child
 * from its element and passes all other elements to the base, and Write_XML writes the base
 * content before it.
 */
using System;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
	public abstract class AX_Lage //
		: AX_FM_BasisGeometrieobjekt
	{
		public AX_Lagebezeichnung lagebezeichnung;

		public AX_Lage()
			: this(true)
		{
		}

		public AX_Lage(Boolean Leer)
			: base(Leer)
		{
		}

		public AX_Lage(XmlNode xmlN)
			: base(false)
		{
		}

		public override void AnalyseXML(XmlNode xmlNN)
		{
			switch(xmlNN.LocalName)
			{
				case "lagebezeichnung":
					this.lagebezeichnung = new AX_Lagebezeichnung(xmlNN, "LBZ");
					break;
				default:
					base.AnalyseXML(xmlNN);
					break;
			}
		}

		public override void Write_XML(StringBuilder xml_out)
		{
			base.Write_XML(xml_out);
			// This assumes a lagebezeichnung element was read; otherwise the field is still null
			// at this point.
			this.lagebezeichnung.Write_XML(xml_out);
		} // #Sub

	}

}
