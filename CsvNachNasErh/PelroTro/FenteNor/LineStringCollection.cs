/*
 * Typed list of FM_NAS_Linie items, adding nothing beyond List's own members.
 */
using System.Collections.Generic;

namespace PelroTro.FenteNor
{
    public sealed class LineStringCollection : List<FM_NAS_Linie>
    {
        #region Constructor
        public LineStringCollection() :base()
        {
        }
        #endregion
    }
}
