/*
 * Typed list of gml_interior items with only List's own behaviour.
 */
using System.Collections.Generic;

namespace PelroTro.FenteNor
{
    public class gml_Interiors : List<gml_interior>
    {
        #region Constructor
        public gml_Interiors() :base()
        {
        }
        #endregion
    }
}
