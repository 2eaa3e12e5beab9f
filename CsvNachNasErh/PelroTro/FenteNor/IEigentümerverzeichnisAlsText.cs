/*
 * Text owner-register writer. Call SchreibeEigentümerAlsTxt first, then read OK and ErrorMessage.
 */
namespace PelroTro.FenteNor
{
	public interface IEigentümerverzeichnisAlsText
	{
		bool OK { get; }
		string ErrorMessage { get; }
		void SchreibeEigentümerAlsTxt();
	}
}
