/*
 * Holds the vegetation key of AX_Landwirtschaft together with the shared list of its thirteen
 * valid keys, their names and, for most, a longer definition. Keys 1013 and 1052 are added with a
 * name only. The static constructor builds the list once per type, and each instance points
 * InterneListe at it.
 */
using System;

namespace PelroTro.FenteNor
{
	/// <summary>
	/// Objektarten, die zum gesetzlich festgelegten Katalog des Liegenschaftskatasters
	/// </summary>
	public sealed class AX_Vegetationsmerkmal_Landwirtschaft: FM_NAS_SchlüsselWerte
	{
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static AX_Vegetationsmerkmal_Landwirtschaft()
		{
			Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

			Liste.Add("1010", "Ackerland", "'Ackerland' ist eine Fläche für den Anbau von Feldfrüchten (z.B. Getreide, Hülsenfrüchte, Hackfrüchte) und Beerenfrüchten (z.B. Erdbeeren). Zum Ackerland gehören auch die Rotationsbrachen, Dauerbrachen sowie Flächen, die zur Erlangung der Ausgleichszahlungen der EU stillgelegt worden sind.");
			Liste.Add("1011", "Streuobstacker", "'Streuobstacker' beschreibt den Bewuchs einer Ackerfläche mit Obstbäumen.");
			Liste.Add("1012", "Hopfen", "'Hopfen' ist eine mit speziellen Vorrichtungen ausgestattete Agrarfläche für den Anbau von Hopfen.");
			Liste.Add("1013", "Spargel");
			Liste.Add("1020", "Grünland", "'Grünland' ist eine Grasfläche, die gemäht oder beweidet wird.");
			Liste.Add("1021", "Streuobstwiese", "'Streuobstwiese' beschreibt den Bewuchs einer Grünlandfläche mit Obstbäumen.");
			Liste.Add("1030", "Gartenland", "'Gartenland' ist eine Fläche für den Anbau von Gemüse, Obst und Blumen sowie für die Aufzucht von Kulturpflanzen.");
			Liste.Add("1031", "Baumschule", "'Baumschule' ist eine Fläche, auf der Holzgewächse aus Samen, Ablegern oder Stecklingen unter mehrmaligem Umpflanzen (Verschulen) gezogen werden.");
			Liste.Add("1040", "Weingarten", "'Weingarten' ist eine mit speziellen Vorrichtungen ausgestattete Agrarfläche auf der Weinstöcke angepflanzt sind.");
			Liste.Add("1050", "Obstplantage", "'Obstplantage' ist eine landwirtschaftliche Fläche, die mit Obstbäumen und Obststräuchern bepflanzt ist");
			Liste.Add("1051", "Obstbaumplantage", "'Obstbaumplantage' ist eine landwirtschaftliche Fläche, die ausschließlich mit Obstbäumen bepflanzt ist.");
			Liste.Add("1052", "Obststrauchplantage");
			Liste.Add("1200", "Brachland", "'Brachland' ist eine Fläche der Landwirtschaft, die seit längerem nicht mehr zu Produktionszwecken genutzt wird.");
		}


		/// <summary>
		/// The four-space default key is not in the list, and the symbol switches in
		/// AX_Landwirtschaft treat it as no key.
		/// </summary>
		public AX_Vegetationsmerkmal_Landwirtschaft()
			:this("    ")
		{
		}

		/// <summary>
		/// Passes the element name vegetationsmerkmal and the short label VEG to the base class;
		/// VEG is the label that AX_Landwirtschaft.GetPtoSignatur asks for.
		/// </summary>
		public AX_Vegetationsmerkmal_Landwirtschaft(String Schlüssel)
			: base(Schlüssel, "vegetationsmerkmal", "VEG")
		{
			InterneListe = Liste;
		}
	}
}
