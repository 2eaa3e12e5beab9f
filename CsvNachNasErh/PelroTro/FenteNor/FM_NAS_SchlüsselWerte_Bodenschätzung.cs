/*
 * Adds to the coded-value base class a short form of Beschreibung, taken from the text between
 * parentheses.
 */
using System;

namespace PelroTro.FenteNor
{
   public  class FM_NAS_SchlüsselWerte_Bodenschätzung:FM_NAS_SchlüsselWerte
  {
     public   FM_NAS_SchlüsselWerte_Bodenschätzung(System.Xml.XmlNode xmlNN, string KurzBezeichnung)
          : base(xmlNN, KurzBezeichnung) 
      { }

     private string kurzbeschreibung()
    { 
        string kb;
        string forward = this.Beschreibung;
        kb = "";
        // Both searches find first occurrences in the whole string, so "Lehm (L)" gives "L". A
        // missing bracket, or a ')' before the first '(', gives an empty string.
        int s1 = forward.IndexOf('(');
        if (s1 >= 0)
        {
            int s2 = forward.IndexOf(')');
            if (s2 > s1)
            {
                kb= forward.Substring(s1 + 1, s2 - s1 - 1);
            }
        }
        return kb;
    }


    public string KurzBeschreibung { get { return kurzbeschreibung(); } }
}
}
