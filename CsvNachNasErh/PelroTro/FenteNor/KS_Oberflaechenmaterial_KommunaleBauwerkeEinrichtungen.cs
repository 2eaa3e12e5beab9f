/*
 * Key list for surface material used by communal structures and facilities. Eleven keys run from
 * 1010 to 4010, plus 9999 for Sonstiges. The list is built once in the static constructor, and
 * every instance points to it. New instances carry the four-space unset key with the element name
 * oberflaechenmaterial and the short code OFM.
 */
using System;
using NUnit.Framework;
namespace PelroTro.FenteNor
{
//====================================================================
// attributartenbezogene Klasse KS_Oberflaechenmaterial_KommunaleBauwerkeEinrichtungen
//--------------------------------------------------------------------
//Stereotype: «Enumeration»
//Datentyp: enumeration
//verwendet in: KS_EinrichtungInOeffentlichenBereichen
//--------------------------------------------------------------------
public class KS_Oberflaechenmaterial_KommunaleBauwerkeEinrichtungen : FM_NAS_SchlüsselWerte
{
	/// <summary>
	/// Shared by all instances. The static constructor fills it before the type is first used.
	/// </summary>
	protected static IFM_NAS_SchlüsselWerte_WerteListe Liste;
	static KS_Oberflaechenmaterial_KommunaleBauwerkeEinrichtungen()
	{
		// All entries use the three-argument form with a description, unlike the name-only entries
		// in the other key lists.
		Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
		Liste.Add("1010", "Asphalt", "\'Asphalt\' bedeutet, dass die Oberfläche aus Asphalt besteht.");
		Liste.Add("1020", "Bituminöser Belag", "\'Bituminöser Belag\' bedeutet, dass die Oberfläche aus einem bituminösen Belag besteht.");
		Liste.Add("1030", "Beton", "\'Beton\' bedeutet, dass die Oberfläche aus Beton besteht.");
		Liste.Add("1040", "Wassergebundener Belag", "\'Wassergebundener Belag\' bedeutet, dass die Oberfläche aus einem wassergebundenem Belag besteht.");
		Liste.Add("1050", "Pflaster", "\'Pflaster\' bedeutet, dass es sich um eine gepflasterte Oberfläche handelt.");
		Liste.Add("1060", "Gehwegplatten", "\'Gehwegplatten\' bedeutet, dass es sich um eine mit Gehwegplatten ausgelegte Oberfläche handelt.");
		Liste.Add("2010", "Kunststoff", "\'Kunststoff\' bedeutet, dass die Oberfläche aus Kunststoff besteht.");
		Liste.Add("3010", "Sand", "\'Sand\' bedeutet, dass die Oberfläche mit Sand bedeckt ist.");
		Liste.Add("3020", "Rindenmulch", "\'Rindenmulch\' bedeutet, dass die Oberfläche mit Rindenmulch bedeckt ist.");
		Liste.Add("4010", "Schotterrasen", "\'Schotterrasen\' bedeutet, dass die Oberfläche aus Schotterrasen besteht.");
		// Sonstiges is the one entry whose description is an empty string.
		Liste.Add("9999", "Sonstiges", "");
	}
//--------------------------------------------------------------------
public KS_Oberflaechenmaterial_KommunaleBauwerkeEinrichtungen():this("    "){}
/// <summary>
/// Sets the shared list on each instance after the base has taken the key, the element name and the
/// short code.
/// </summary>
private KS_Oberflaechenmaterial_KommunaleBauwerkeEinrichtungen(String Schlüssel):base(Schlüssel,"oberflaechenmaterial","OFM") 
{InterneListe=Liste;}
}	// KS_Oberflaechenmaterial_KommunaleBauwerkeEinrichtungen
}	//namespace PelroTro.FenteNor
