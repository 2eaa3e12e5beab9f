/*
 * Declares the contract for a position that holds one of several GML geometry kinds. Each kind has
 * a typed property paired with a settable Is flag. Callers can also read the bounding box, the
 * kind of shape (line, area or point) and the crs string, add coordinates with AddPoint, and
 * export XML through three Write_XML overloads that differ only in the indentation argument.
 */
using System.Text;


using NUnit.Framework;

namespace PelroTro.FenteNor
{
	#region INTERFACES

	public interface Igml_positionBASE
	{
        #region Eigenschaften

        SimpleBoundingBox BoundingBox { get; }

        bool IsLinie { get; }

        bool IsFläche { get; }

        bool IsPunkt { get; }

        gml_Surface Surface { get; set; }
        /// <summary>
        /// The flag is settable on its own, so callers should keep it consistent with which
        /// geometry property is filled.
        /// </summary>
        bool IsSurface { get; set; }

        gml_MultiCurve MultiCurve { get; set; }
        bool IsMultiCurve { get; set; }

        gml_MultiPoint MultiPoint { get; set; }
        bool IsMultiPoint { get; set; }

        gml_MultiSurface MultiSurface { get; set; }
        bool IsMultiSurface { get; set; }

        gml_CompositeCurve CompositeCurve { get; set; }
        bool IsCompositeCurve { get; set; }

        gml_Curve Curve { get; set; }
        bool IsCurve { get; set; }

        Igml_point Point { get; set; }
        bool IsPoint { get; set; }

        string crs { get; }
        #endregion

        #region Methoden
        /// <summary>
        /// Takes the easting as Rechts and the northing as Hoch, in the same order as the
        /// coordinate pairs in gml:pos.
        /// </summary>
        void AddPoint(double Rechts, double Hoch);
        #endregion

        #region Methoden XML-Export

        void Write_XML(System.Text.StringBuilder xml_out);
        void Write_XML(System.Text.StringBuilder xml_out, int tabs);
        void Write_XML(System.Text.StringBuilder xml_out, string tabs);
        #endregion
    }


    #endregion
}
