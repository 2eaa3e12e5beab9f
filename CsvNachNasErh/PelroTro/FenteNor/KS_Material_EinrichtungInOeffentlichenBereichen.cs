/*
 * Key list for the material of a facility in public areas. Four keys, 1100 to 1400, go into one
 * static list when the type is first used, two of them with a long description. Instances start
 * with the four-space unset key and are tied to the element name material and the short code MTL.
 */
using System;
using NUnit.Framework;
namespace PelroTro.FenteNor
{
//====================================================================
// attributartenbezogene Klasse KS_Material_EinrichtungInOeffentlichenBereichen
//--------------------------------------------------------------------
//Stereotype: «Enumeration»
//Datentyp: enumeration
//verwendet in: KS_EinrichtungInOeffentlichenBereichen
//--------------------------------------------------------------------
public class KS_Material_EinrichtungInOeffentlichenBereichen : FM_NAS_SchlüsselWerte
{
	/// <summary>
	/// Set once by the static constructor and shared by every instance.
	/// </summary>
	protected static IFM_NAS_SchlüsselWerte_WerteListe Liste;
	static KS_Material_EinrichtungInOeffentlichenBereichen()
	{
		Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
		Liste.Add("1100", "Bank", "Bank ist eine Sitzgelegenheit aus Holz, Stein o.ä., die mehreren Personen Platz bietet.");
		Liste.Add("1200", "Spielgerät", "Ein \'Spielgerät\' dient dem Erwerb von Wahrnehmungsleistungen, motorischen Fähigkeiten und Intelligenzleistungen des Kindes auf Spielplätzen o.ä.");
		Liste.Add("1300", "Fahrradständer");
		Liste.Add("1400", "Abfalleimer");
	}

//--------------------------------------------------------------------
public KS_Material_EinrichtungInOeffentlichenBereichen():this("    "){}
/// <summary>
/// Points each instance at the shared static list. From outside, the public constructor is the only
/// way in, and it always passes the unset key.
/// </summary>
private KS_Material_EinrichtungInOeffentlichenBereichen(String Schlüssel):base(Schlüssel,"material","MTL") 
{InterneListe=Liste;}
}	// KS_Material_EinrichtungInOeffentlichenBereichen
}	//namespace PelroTro.FenteNor
