
namespace PelroTro.FenteNor
{
    /// <summary>
    /// Ra/Ha is the point to transform; the callback writes the result into Rn/Hn through ref.
    /// </summary>
    public delegate void KoordinatenTransformationCallback(
        double Ra, double Ha, ref double Rn, ref double Hn);

    /// <summary>
    /// The order of the values is significant, because the default constructor of adv_Position
    /// relies on Point.
    /// </summary>
    public enum gml_PositionType 
    { 
        Point, 
        Surface, MultiCurve, MultiPoint, MultiSurface, CompositeCurve, Curve,
    }

    /// <summary>
    /// Art der Geomterie in den Segmenten einer gml_MultiCurve
    /// </summary>
    public enum KindOfGeometry { gml_arc ,gml_circle ,gml_LineStringSegment ,none, ARC = gml_arc, Circle = gml_circle, LineString = gml_LineStringSegment }
}
