/*
 * Holds the key list for the function of an other structure: four keys, 1100 to 5000, in one
 * static list that every instance shares. New instances carry the four-space unset key, the
 * element name bauwerksfunktion and the short code BWF.
 */
using System;
using NUnit.Framework;

namespace PelroTro.FenteNor
{
//====================================================================
// attributartenbezogene Klasse KS_Bauwerksfunktion_SonstigesBauwerk
//--------------------------------------------------------------------
//Stereotype: «Enumeration»
//Datentyp: enumeration
//verwendet in: KS_SonstigesBauwerk
//--------------------------------------------------------------------
public class KS_Bauwerksfunktion_SonstigesBauwerk : FM_NAS_SchlüsselWerte
{
	protected static IFM_NAS_SchlüsselWerte_WerteListe Liste;
	static KS_Bauwerksfunktion_SonstigesBauwerk()
	{
		Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
		Liste.Add("1100", "Balkon");
		Liste.Add("3000", "einzelner Zaun");
		Liste.Add("4000", "Schwengelpumpe");
		Liste.Add("5000", "Wetterschutzüberdachung");
	}
//--------------------------------------------------------------------
public KS_Bauwerksfunktion_SonstigesBauwerk():this("    "){}
/// <summary>
/// Private, so outside code can only create the unset form. KS_SonstigesBauwerk then sets Schlüssel
/// while it reads XML.
/// </summary>
private KS_Bauwerksfunktion_SonstigesBauwerk(String Schlüssel):base(Schlüssel,"bauwerksfunktion","BWF") 
{InterneListe=Liste;}
}	// KS_Bauwerksfunktion_SonstigesBauwerk
}	//namespace PelroTro.FenteNor
