/*
 * Key list for the condition attribute with one entry, 1100 unbefestigt. It is stored once in a
 * static list that all instances share, and new instances start with the four-space unset key.
 */
using System;
using NUnit.Framework;

namespace PelroTro.FenteNor
{
//====================================================================
// attributartenbezogene Klasse KS_Zustand_KommunaleBauwerkeEinrichtungen
//--------------------------------------------------------------------
//Stereotype: «Enumeration»
//Datentyp: enumeration
//verwendet in: KS_EinrichtungInOeffentlichenBereichen
//--------------------------------------------------------------------
public class KS_Zustand_KommunaleBauwerkeEinrichtungen : FM_NAS_SchlüsselWerte
{
	/// <summary>
	/// Filled by the static constructor with a single key. A zustand value such as 1100 in the
	/// sample input matches it.
	/// </summary>
	protected static IFM_NAS_SchlüsselWerte_WerteListe Liste;
	static KS_Zustand_KommunaleBauwerkeEinrichtungen()
	{
		Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
		Liste.Add("1100", "unbefestigt");
	}
//--------------------------------------------------------------------
public KS_Zustand_KommunaleBauwerkeEinrichtungen():this("    "){}
/// <summary>
/// The element name zustand and the short code ZUS go to the base. The owning class writes this
/// attribute only when its key is not the four-space unset value.
/// </summary>
private KS_Zustand_KommunaleBauwerkeEinrichtungen(String Schlüssel):base(Schlüssel,"zustand","ZUS") 
{InterneListe=Liste;}
}	// KS_Zustand_KommunaleBauwerkeEinrichtungen
}	//namespace PelroTro.FenteNor
