/*
 * Text output started by StarteAusgabe, with a ZweitSystem setting, an OK flag, and a delegate for
 * log messages.
 */
namespace PelroTro.FenteNor
{
	public interface IPunkteAlsTextdatei
	{
		void StarteAusgabe();
		string ZweitSystem { set; }
		bool OK { get; }
	}

	#region LogErrorEventArgs mitteilen

	public delegate void DelegateLogFileSchreibeMeldung(string Meldung);

	#endregion LogErrorEventArgs

}
