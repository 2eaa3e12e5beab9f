using System;
using System.Text;
using PelroTro.CadBase;

namespace PelroTro.FenteNor
{
	#region SYBEVAN.NAS-EED-Definitionen

	/// <summary>
	/// EED zu GCR.NAS/Basis
	/// </summary>
	public sealed class XDataALKISid : XDATA
	{
		#region Properties
		/// <summary>
		/// Gibt die Objektart an
		/// </summary>
		public String Objektart { get; set; }

		/// <summary>
		/// Gibt die natürliche ALKIS-id des Elements an.
		/// </summary>
		public String id { get; set; }

		#endregion

		#region Konstruktor

		/// <summary>
		/// Passes the fixed application name "GCRNAS_ALKISID" to XDATA and stores the object type
		/// and id that DXF_StringInhalt writes.
		/// </summary>
		public XDataALKISid(String Objektart, String id)
			: base("GCRNAS_ALKISID")
		{
			this.Objektart = Objektart;
			this.id = id;
		}

		#endregion

		#region Überschreiben der FM_XDATA Methoden

		/// <summary>
		/// Appends DXF extended-data lines as pairs: a group code line, then a value line. Code
		/// 1002 with "{" or "}" opens or closes a list, and code 1000 marks a string. Two lists are
		/// written: one with "ObjectType" and Objektart, and one with "id" and id. If a value is
		/// null, AppendLine writes only the line break, which leaves an empty value line.
		/// </summary>
		public override void DXF_StringInhalt(StringBuilder O_str)
		{
			O_str.AppendLine("1002");
			O_str.AppendLine("{");
			O_str.AppendLine("1000");
			O_str.AppendLine("ObjectType");
			O_str.AppendLine("1000");
			O_str.AppendLine(this.Objektart);
			O_str.AppendLine("1002");
			O_str.AppendLine("}");
			O_str.AppendLine("1002");
			O_str.AppendLine("{");
			O_str.AppendLine("1000");
			O_str.AppendLine("id");
			O_str.AppendLine("1000");
			O_str.AppendLine(this.id);
			O_str.AppendLine("1002");
			O_str.AppendLine("}");
		}

		#endregion

	}

	#endregion

}
