/*
 * Collects named extra properties from "KEY:value" strings and writes the ones that are set as
 * sonstigeEigenschaft elements.
 */
using System;
using System.Text;

namespace PelroTro.FenteNor
{
	public sealed class sonstigeEigenschaft : IsonstigeEigenschaft
	{
		public string NW_GKA { get; set; }
		public string NW_PKZGK { get; set; }
		public string NW_DST1;
		public string NW_TEX;
		public string NW_LST { get; set; }

		public string Text
		{
			set
			{
				// Empty pieces are dropped and the last piece becomes the value: "NW_GKA:12" sets
				// NW_GKA to "12", and "NW_TEX:a:b" sets NW_TEX to "b". "GK123" matches no key, so
				// NW_PKZGK becomes "123". An empty or all-colon value leaves strS empty, and
				// strS[0] then throws.
				string[] strS = value.Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
				if (strS[0] == "NW_GKA")
					NW_GKA = strS[strS.Length - 1];

				else if (strS[0] == "NW_DST1")
					NW_DST1 = strS[strS.Length - 1];

				else if (strS[0] == "NW_TEX")
					NW_TEX = strS[strS.Length - 1];

				else if (value.StartsWith("GK"))
					NW_PKZGK = value.Substring(2);
			}
		}

		public void Write_XML(StringBuilder xml_out)
		{
			Write_XML(xml_out, "\t");
		}

		public void Write_XML(StringBuilder xml_out, string tabs)
		{
			// Only NW_GKA, NW_DST1 and NW_TEX are written, and null ones are skipped.
			Write_XML_Text(xml_out, NW_GKA, tabs);
			Write_XML_Text(xml_out, NW_DST1, tabs);
			Write_XML_Text(xml_out, NW_TEX, tabs);
		}

		public void Write_XML_Text(StringBuilder xml_out, string Stext, string tabs)
		{
			if (Stext != null)
			{
				// The closing tag gets no line break, so the next element's opening tag starts on
				// the same line.
				xml_out.AppendLine(tabs + "<sonstigeEigenschaft>");
				xml_out.Append(Stext);
				xml_out.Append("</sonstigeEigenschaft>");
			}
		}

	}
}
