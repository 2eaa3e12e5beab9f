using System;
using System.Collections.Generic;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Alle Objektarten (wie in der NAS vorkommend)
    /// </summary>
    public sealed class AlleObjektarten : Dictionary<String, String> { }
}
