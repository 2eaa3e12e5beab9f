using System;

namespace PelroTro.FenteNor
{
	/// <summary>
	/// Konfiguriert das Ausgabeverhalten für CSV-Dateien.
	/// </summary>
	public sealed class Ausgabe_CSV_Nrw : IAusgabeConfiguration
	{
		#region Ausgabe_CSV_Nrw Member
		/// <summary>
		/// Six entries in the order of the GetAusgeber branches; a dialog's FilterIndex counts from
		/// 1, so the first entry corresponds to index 1.
		/// </summary>
		string IAusgabeConfiguration.Filter
		{
			get
			{
				return @"CSV Als Textdatei (*.txt)|*.nrw.txt|csv-Daten (*.csv)|*.csv" +
					@"|Leica-GSI (*.gsi)|*.gsi|Als einfache Textdatei (*.txt)|*.einfach.txt" +
					@"|LiPuLi Hessen (*.txt)|*.LiPuLi.txt|CSV Brandenburg (*.txt)|*.BRB.txt";
			}
		}
		/// <summary>
		/// Gibt die Filespezifischen Schreibermethode für das ausgewählte Filterformat zurück
		/// </summary>
		/// <param name="DateiName">Der Dateiname</param>
		/// <param name="FilterIndex">Der Index des gesetzen Filters 1..CountOfFileFormats</param>
		/// <returns>Das passende Objekt</returns>
		IPunkteAlsTextdatei IAusgabeConfiguration.GetAusgeber(string DateiName, IAX_Bestandsdatenauszug oBestand, int FilterIndex)
		{
            // 1,2 NRW-Listen
            if (FilterIndex < global::Functions.FILTERINDEXGsi) return new PunkteAlsTextdatei(DateiName, oBestand);
            // 3 GSI:
            else if (FilterIndex == global::Functions.FILTERINDEXGsi) return new PunkteAlsGsi(DateiName, oBestand);
            // 4 Einfache Textdatei
            else if (FilterIndex == global::Functions.FILTERINDEXEinfacheListe) return new PunkteAlsEinfacheListe(DateiName, oBestand);
            // 5 als LiPuLi - Datei
            else if (FilterIndex == global::Functions.FILTERINDEXLiPuLi) return new PunkteAlsTextdateiLiPuLI(DateiName, oBestand);
            // 6 als Brandenburg Datei
            else if (FilterIndex == global::Functions.FILTERINDEXBrandenburg) return new PunkteAlsTextDateiBrandenburg(DateiName, oBestand);
			// Sicherheitshalber, auf den Fall, das der Filter versagt.
			return new PunkteAlsTextdatei(DateiName, oBestand);
		}
		/// <summary>
		/// Gibt die übergebene Endung unverändert zurück.
		/// </summary>
		string IAusgabeConfiguration.GetFileName(string Endung)
		{
			// No format-specific name is built; the caller gets back exactly what it passed in.
			return Endung;
		}
		#endregion
	}
}
