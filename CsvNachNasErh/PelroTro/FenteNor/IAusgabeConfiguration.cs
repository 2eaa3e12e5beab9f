/*
 * Output configuration: a file filter, a file name built from an extension, and a writer chosen by
 * filter index.
 */
namespace PelroTro.FenteNor
{
	#region ActualconfigurationAusgaben


	internal interface IAusgabeConfiguration
	{
		string Filter{get;}
		string GetFileName(string Endung);
		IPunkteAlsTextdatei GetAusgeber(string DateiName, IAX_Bestandsdatenauszug oBestand, int FilterIndex);
	}

	#endregion ActualconfigurationAusgaben
}
