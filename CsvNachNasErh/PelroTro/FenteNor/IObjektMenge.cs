/*
 * Tree node with name, count and check state; Nodes nests children of the same type.
 */
using System.Collections.Generic;

namespace PelroTro.FenteNor
{
    public interface IObjektMenge
    {
        string Name { get; set; }
        int Anzahl { get; set; }
        List<IObjektMenge> Nodes { get; set; }
        bool Checked { get; set; }
    }
}
