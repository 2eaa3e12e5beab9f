/*
 * Defines the key list for the kind of facility in public areas. A static list maps twelve
 * four-digit keys to names, and keys 1100 and 1200 also get a longer description. Every instance
 * shares that list and starts with the four-space key, which the owning object class treats as
 * unset.
 */
using System;
using NUnit.Framework;

namespace PelroTro.FenteNor
{
 //====================================================================
// attributartenbezogene Klasse KS_Art_EinrichtungInOeffentlichenBereichen
//--------------------------------------------------------------------
//Stereotype: «Enumeration»
//Datentyp: enumeration
//verwendet in: KS_EinrichtungInOeffentlichenBereichen
//--------------------------------------------------------------------
public class KS_Art_EinrichtungInOeffentlichenBereichen : FM_NAS_SchlüsselWerte
{
	/// <summary>
	/// Filled once by the static constructor, which C# runs before the type is first used, and
	/// shared by all instances.
	/// </summary>
	protected static IFM_NAS_SchlüsselWerte_WerteListe Liste;
	static KS_Art_EinrichtungInOeffentlichenBereichen()
	{
		Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
		Liste.Add("1100", "Bank", "Bank ist eine Sitzgelegenheit aus Holz, Stein o.ä., die mehreren Personen Platz bietet.");
		Liste.Add("1200", "Spielgerät", "Ein \'Spielgerät\' dient dem Erwerb von Wahrnehmungsleistungen, motorischen Fähigkeiten und Intelligenzleistungen des Kindes auf Spielplätzen o.ä.");
		Liste.Add("1300", "Fahrradständer");
		Liste.Add("1400", "Abfalleimer");
		Liste.Add("1500", "Postdepot");
		Liste.Add("1600", "Blumenkübel");
		Liste.Add("1700", "Tisch");
		Liste.Add("5000", "Weg (nicht in Verkehrsanlagen)");
		Liste.Add("5100", "sonstige Flächen");
		Liste.Add("5200", "Sport-/Spielflächen");
		Liste.Add("5300", "Grab");
		Liste.Add("5500", "Randbefestigung, Einfassung");
	}
//--------------------------------------------------------------------
public KS_Art_EinrichtungInOeffentlichenBereichen():this("    "){}
/// <summary>
/// The base gets the key, the element name art and the short code ART. InterneListe then holds a
/// reference to the one shared list, not a list per instance.
/// </summary>
private KS_Art_EinrichtungInOeffentlichenBereichen(String Schlüssel):base(Schlüssel,"art","ART") 
{InterneListe=Liste;}
}	// KS_Art_EinrichtungInOeffentlichenBereichen
}	//namespace PelroTro.FenteNor
