using System;
using System.Collections;
using System.Collections.Generic;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Alle Modellarten (wie in der NAS vorkommend)
    /// </summary>
    public sealed class AlleModellArten : SortedList<String, String> { }
}
