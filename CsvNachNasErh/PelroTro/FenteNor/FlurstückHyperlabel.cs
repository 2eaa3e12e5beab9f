using PelroTro.CadBase;

namespace PelroTro.FenteNor
{
	/// <summary>
	/// Eine Unterklasse für die einfache Handhabung
	/// </summary>
	public sealed class FlurstückHyperlabel : FM_AC_Hyperlabel
	{
		/// <summary>
		/// Konstructor
		/// </summary>
		/// <param name="ID">Flurstückskennzeichen + ".html"</param>
		public FlurstückHyperlabel(string ID )
		{
			// This must match the file name the HTML writer gives the parcel page, or the link
			// from the block will not resolve.
			Link = ID;
			Beschrieb = "Angaben zum Flurstück";
		}
	}
}
