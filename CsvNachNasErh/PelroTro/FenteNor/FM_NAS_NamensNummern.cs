/*
 * Dictionary of name numbers keyed by their id; Add stores through the indexer, so a repeated id
 * replaces the earlier entry instead of throwing.
 */
using System;
using System.Collections.Generic;


namespace PelroTro.FenteNor
{
    public sealed class FM_NAS_NamensNummern : Dictionary<String, AX_Namensnummer>
    {
        public void Add(AX_Namensnummer NamensNummer)
        {
            this[NamensNummer.id] = NamensNummer;
        }
    }
}
