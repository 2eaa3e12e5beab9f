/*
 * Lists three output themes: Flurkarte, Lageplan and Config.
 */
namespace PelroTro.FenteNor
{
	#region AuszugaAusDenAmtlichenFlurkarten

	public enum AusgabethemaVorgabethemen
	{
		Flurkarte,
		Lageplan,
		Config
	}
	#endregion
}
