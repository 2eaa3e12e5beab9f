/*
 * Abstract XML base for geometry classes that only adds a KindOfGeometry tag, which starts as
 * none.
 */
namespace PelroTro.FenteNor
{
    #region Usings


    #endregion Usings

    /// <summary>
    /// Geobasisklasse, stellt gml-Geometrieklassen bereit
    /// </summary>
    public abstract class gml_BasicGeometry : FM_AA_XmlBase
    {
        #region  Konstruktoren

        public gml_BasicGeometry()
        {
            // A new geometry carries no kind until a subclass or caller assigns one.
            _Geometry = KindOfGeometry.none;
        }

        #endregion  Konstruktoren
        
        
        private KindOfGeometry _Geometry;

        public KindOfGeometry Geometry
        {
            get 
            {
                return _Geometry;
            }
            set 
            {
                _Geometry = value;
            }
        }
    }
}
