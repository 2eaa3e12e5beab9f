// Stand-in for the Clipper 6 polygon clipping library (namespace ClipperLib), which no package
// registry serves here. It holds only the members SimplePolygon calls and hands the clipping to
// the Clipper2 package.
using System.Collections.Generic;
using Clipper2Lib;

namespace ClipperLib
{
    /// <summary>
    /// A point in integer coordinates; the double constructor cuts off the fraction.
    /// </summary>
    public struct IntPoint
    {
        public long X;
        public long Y;

        public IntPoint(double X, double Y)
        {
            this.X = (long)X;
            this.Y = (long)Y;
        }
    }

    public enum PolyType { ptSubject, ptClip }

    public enum ClipType { ctIntersection }

    /// <summary>
    /// Collects subject and clip polygons and clips them with the even-odd fill rule. New points
    /// where edges cross are rounded to the nearest integer, and the result polygons come in the
    /// order a sweep from the smallest Y meets them (then by smallest X).
    /// </summary>
    public class Clipper
    {
        /// <summary>
        /// Clipper2 cuts the fraction off new points; on a finer grid that cut is far below one
        /// unit, and rounding back gives the nearest integer.
        /// </summary>
        private const long Feinraster = 1 << 16;

        private readonly Paths64 Subject = new Paths64();
        private readonly Paths64 Clip = new Paths64();

        /// <summary>
        /// Adds a polygon; a closed one needs three points, an open one two.
        /// </summary>
        public bool AddPath(List<IntPoint> pg, PolyType polyType, bool Closed)
        {
            if (pg.Count < (Closed ? 3 : 2))
                return false;
            Path64 Path = new Path64(pg.Count);
            foreach (IntPoint Point in pg)
                Path.Add(new Point64(Point.X * Feinraster, Point.Y * Feinraster));
            (polyType == PolyType.ptSubject ? Subject : Clip).Add(Path);
            return true;
        }

        /// <summary>
        /// Replaces the content of solution with the result polygons.
        /// </summary>
        public bool Execute(ClipType clipType, List<List<IntPoint>> solution)
        {
            solution.Clear();
            foreach (Path64 Path in Clipper2Lib.Clipper.Intersect(Subject, Clip, FillRule.EvenOdd))
            {
                List<IntPoint> Polygon = new List<IntPoint>(Path.Count);
                foreach (Point64 Point in Path)
                    Polygon.Add(new IntPoint(Gerundet(Point.X), Gerundet(Point.Y)));
                solution.Add(Polygon);
            }
            solution.Sort((A, B) =>
            {
                int Vergleich = Min(A, true).CompareTo(Min(B, true));
                return Vergleich != 0 ? Vergleich : Min(A, false).CompareTo(Min(B, false));
            });
            return true;
        }

        private static long Gerundet(long Wert)
        {
            return (long)System.Math.Round((double)Wert / Feinraster, System.MidpointRounding.AwayFromZero);
        }

        private static long Min(List<IntPoint> Polygon, bool Y)
        {
            long Min = long.MaxValue;
            foreach (IntPoint Point in Polygon)
                Min = System.Math.Min(Min, Y ? Point.Y : Point.X);
            return Min;
        }
    }
}
