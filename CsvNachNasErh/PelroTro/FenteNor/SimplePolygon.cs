/*
 * Holds a polygon as an ordered list of SimplePoint vertices and answers geometric questions about
 * it: point-in-polygon by ray crossings, overlap of two polygons, area, bounding box, a point
 * inside that avoids holes, and intersection through Clipper. Area, Overlaps, PunktInPolygon and
 * GetMidpoint first call ClosePolygon, which appends a copy of the first vertex when the ring is
 * open and then refreshes the bounds that RMin, RMax, HMin and HMax return, so the list can grow
 * by one point on first use. Point tests multiply per-edge results of KreuzProdTest. Clipper
 * exchange scales coordinates by 1000 to integers and back. NUnit tests are nested at the end.
 */
using System.Collections.Generic;
using PelroTro;
using ClipperLib;
using NUnit.Framework;
using System;
using PelroTro.FenteNor;

namespace PelroTro.FenteNor
{
	public sealed class SimplePolygon : List<SimplePoint>
	{

		/// <summary>
		/// Bounds as last computed by GetMiniMax; they are 0 on a new polygon and do not follow Add
		/// until GetMiniMax runs again, directly or through ClosePolygon or BoundingBox.
		/// </summary>
		private double _RMin;


		private double _RMax;


		private double _HMin;


		private double _HMax;


		/// <summary>
		/// Filled on the first read of BoundingBox; the flag is only ever set to true in this
		/// class, so points added later do not change the returned box.
		/// </summary>
		private SimpleBoundingBox _BoundingBox;
		private bool _IsBoundingBox;


		/// <summary>
		/// _Area sums from its initial 0 on the first read only; after that _IsArea keeps the value
		/// fixed.
		/// </summary>
		private double _Area;
		private bool _IsArea;

		//The Min-/Max-functions are calculated for this object
		public double RMin
		{
			get
			{
				return _RMin;
			}
		}
		public double RMax
		{
			get
			{
				return _RMax;
			}
		}
		public double HMin
		{
			get
			{
				return _HMin;
			}
		}
		public double HMax
		{
			get
			{
				return _HMax;
			}
		}


		public SimplePolygon()
		{
		}

		/// <summary>
		/// Position among the polygons of one intersection, so they can be keyed "X_0", "X_1".
		/// </summary>
		public int Index { get; set; }

		/// <summary>
		/// Converts a Clipper path back by dividing by 1000, the inverse of GetClipperPath; e.g.
		/// IntPoint (34484, 17000) becomes (34.484, 17.0), added without a Höhe argument.
		/// </summary>
		public SimplePolygon(List<IntPoint> path)
		{
			foreach (IntPoint ScaledPoint in path)
			{
				this.AddPoint(ScaledPoint.X / 1000.0, ScaledPoint.Y / 1000.0);
			}
		}

		public void AddPoint(double Rechts, double Hoch, double Höhe)
		{
			this.Add(new SimplePoint(Rechts, Hoch, Höhe));
		}

		public void AddPoint(double Rechts, double Hoch)
		{
			this.Add(new SimplePoint(Rechts, Hoch));
		}

		/// <summary>
		/// Runs GetMiniMax so the corners come from the current vertices: (RMin, HMin) as one
		/// corner and (RMax, HMax) as the other, which for the test quad is (9,10) and (20,20).
		/// </summary>
		public SimpleBoundingBox BoundingBox
		{
			get
			{
				if (!(_IsBoundingBox))
				{
					this.GetMiniMax();
					_BoundingBox = new SimpleBoundingBox(new SimplePoint(this.RMin, this.HMin), new SimplePoint(this.RMax, this.HMax));
					_IsBoundingBox = true;
				}

				return _BoundingBox;
			}
		}


		/// <summary>
		/// Trapezoid form of the shoelace formula: each edge adds (H_i + H_i+1) * (R_i+1 - R_i),
		/// and half the absolute sum is the area, so vertex orientation does not matter. Test quad
		/// (11,10),(9,20),(20,20),(20,10), closed with (11,10): terms -60, 440, 0, -180, sum 200,
		/// area 100.
		/// </summary>
		public double Area
		{
			get
			{
				if (!(this._IsArea))
				{
					// Closing is needed so the loop also covers the edge from the last vertex back
					// to the first; it also adds that vertex to the list.
					this.ClosePolygon();

					for (int i = 0; i <= (Count - 2); i++)
					{
						_Area += ((this[i].Hoch + this[i + 1].Hoch) * (this[i + 1].Rechts - this[i].Rechts));
					}

					_Area = Math.Abs(this._Area * 0.5);
					this._IsArea = true;
				}

				return _Area;
			}
		}


		/// <summary>
		/// True only for a PunktInPolygon result of 1, so a point on an edge or vertex (result 0)
		/// counts as outside.
		/// </summary>
		public bool IsPunktInPolygon(SimplePoint Q)
		{
			// just count vertices that are on the same side of the line.
			// This means it actually doesn't matter whether or not the 
			// intersection point is to the left or right, since a line 
			// is not true until it crosses it. Some will argue that the 
			// case where (Ax,Ay) is colinear with (Bx,By) - (Cx,Cy) 
			// shouldn't count towards the number of crossings... Use 
			// whatever works best for your situation. [The end point of 
			// the ray should be outside the bounding box of the polygon.]
			// At that point, accuracy constraints are probably a much 
			// bigger factor to the result you obtain.
			//
			return (1 == PunktInPolygon(Q));

		}

		/// <summary>
		/// Tests two polygons, if they have intersections or if one is inside the other.
		/// Points only on borders are considered at inside.
		/// Any vertex of one polygon triggers the Overlaps-Test.
		/// </summary>
		public bool Overlaps(SimplePolygon Q)
		{
			// Überprüfung, ob sich Segmente schneiden

			ClosePolygon();

			bool FlagOverlaps;
			//Testet nur, ob sich Segmente in den Polygonen schneiden,
			//aber nicht, ob Q komplett in P liegt und umgekehrt
			ClosePolygon();
			ClosePolygon();

			double R1;
			double R2;
			double R3;
			double R4;
			double H1;
			double H2;
			double H3;
			double H4;

			// (R1,H1)-(R2,H2) walks the edges of this closed ring and the inner loop walks Q's
			// edges as (R3,H3)-(R4,H4); each end point becomes the start of the next edge.
			R1 = this[0].Rechts;
			H1 = this[0].Hoch;

			double R1_Min;
			double R1_Max;
			double H1_Min;
			double H1_Max;

			double R2_Min;
			double R2_Max;
			double H2_Min;
			double H2_Max;

			for (int i1 = 1; i1 <= (Count - 1); i1++)
			{
				R2 = this[i1].Rechts;
				H2 = this[i1].Hoch;

				R1_Min = Math.Min(R1, R2);
				R1_Max = Math.Max(R1, R2);
				H1_Min = Math.Min(H1, H2);
				H1_Max = Math.Max(H1, H2);

				R3 = Q[0].Rechts;
				H3 = Q[0].Hoch;

				for (int i2 = 1; i2 <= (Q.Count - 1); i2++)
				{
					R4 = Q[i2].Rechts;
					H4 = Q[i2].Hoch;

					R2_Min = Math.Min(R3, R4);
					R2_Max = Math.Max(R3, R4);
					H2_Min = Math.Min(H3, H4);
					H2_Max = Math.Max(H3, H4);

					// The while(true) block runs once and only gives early exits: it clears
					// FlagOverlaps when the two edges' boxes are apart on either axis, while boxes
					// that merely touch with equal bounds still go on to the exact test.
					FlagOverlaps = true;

					while (true)
					{
						if ((R2_Min > R1_Max))
						{
							FlagOverlaps = false;
							break;
						}
						if ((R2_Max < R1_Min))
						{
							FlagOverlaps = false;
							break;
						}
						if ((H2_Min > H1_Max))
						{
							FlagOverlaps = false;
							break;
						}
						if ((H2_Max < H1_Min))
						{
							FlagOverlaps = false;
							break;
						}

						break;
					}

					if (FlagOverlaps)
					{
						// replacement for intersect2d

						FM_GSMOD_MELD returnErrorCode;
						double X_Int = 0;
						double Y_Int = 0;
						double Lambda = 0;
						// The exact segment test runs only for edge pairs whose boxes meet; the
						// method returns at the first pair whose returned flags contain the
						// Strecken_Ueberschneiden bit, and X_Int, Y_Int and Lambda are not read.
						returnErrorCode = FMMath.VM_GSMOD(R1, H1, R2, H2, R3, H3, R4, H4, ref X_Int, ref Y_Int, ref Lambda);

						if ((returnErrorCode & FM_GSMOD_MELD.Strecken_Ueberschneiden) == FM_GSMOD_MELD.Strecken_Ueberschneiden)
						{
							return true;
						}
					}

					R3 = R4;
					H3 = H4;
				}
				R1 = R2;
				H1 = H2;

			}

			// Testet noch, ob sie komplett ineinander liegen
			if (TesteObEinPunktImAnderenPolygon(this, Q))
			{
				// No edge pair intersected, but a vertex of Q lies strictly inside this, so Q may
				// lie wholly within it; the reverse case is checked next.
				return true;
			}
			else
			{
				if (TesteObEinPunktImAnderenPolygon(Q, this))
				{
					return true;
				}
			}

			// Reached when no edge pair intersects and neither polygon has a vertex with
			// PunktInPolygon result 1 in the other; a vertex exactly on the other's border gives 0
			// there and does not count in the containment step.
			return false;
		}

		/// <summary>
		/// True as soon as one vertex of Q, taken with Rechts and Hoch only, lies strictly inside
		/// P; an empty Q gives false. Each check closes P through PunktInPolygon.
		/// </summary>
		public static bool TesteObEinPunktImAnderenPolygon(SimplePolygon P, SimplePolygon Q)
		{

			for (int i = 0; i <= (Q.Count - 1); i++)
			{
				if (P.IsPunktInPolygon(new SimplePoint(Q[i].Rechts, Q[i].Hoch)))
				{
					return true;
				}
			}

			return false;
		}


		/// <summary>
		/// Returns a point inside this polygon and outside every polygon in interior: the
		/// bounding-box centre if it qualifies, otherwise a scan along the horizontal line through
		/// the centre from RMin to RMax with the step halved each round. Horseshoe test: width 30,
		/// centre (25,20) is outside; round one steps 7.5 and finds nothing, round two steps 3.75,
		/// rejects 13.75 as lying in the hole and returns (36.25, 20).
		/// </summary>
		public SimplePoint FindPunktInPolygon(SimplePolygon[] interior)
		{

			SimplePoint Point = GetMidpoint();

			if (!this.IsPunktInPolygon(Point) || IsPunktInPolygons(interior, Point))
			{
				gml_.ReportUnbehandelteNAS_Tags("FindPunktInPolygon NotIn ");

				// A polygon with zero width, as in the nonsense test where every Rechts is 0,
				// gives RStep 0 and throws below instead of looping forever on r += 0.
				double RStep = (this.RMax - this.RMin) * 0.5;
				if (RStep > 0)
				{
					int Q;
					Q = 0;
					bool Found = false;
					while (!Found)
					{
						RStep *= 0.5;

						Q++;
						// At most 10 rounds, with steps from a quarter of the width down to 1/2048
						// of it; the eleventh round throws.
						if (Q > 10)
						{
							throw new ArithmeticException("FindPunktInPolygon, zuviele Schritte. RStep: " + RStep.ToString());
						}


						double r;
						// Only Rechts changes; Hoch stays at the centre height, so only points on
						// that horizontal line are tried.
						for (r = RMin; r <= RMax; r += RStep)
						{
							Point.Rechts = r;

							if (IsPunktInPolygon(Point))
							{
								if (!IsPunktInPolygons(interior, Point))
								{
									Found = true;
								}

							}

							if (Found)
							{
								break;
							}
						}

					}
				}
				else
				{
					throw new ArithmeticException("FindPunktInPolygon RStep: " + RStep.ToString());
				}
			}

			return Point;
		}

		/// <summary>
		/// True if Point lies strictly inside any polygon of interior; an empty array gives false.
		/// </summary>
		private bool IsPunktInPolygons(SimplePolygon[] interior, SimplePoint Point)
		{
			bool Result = false;
			foreach (SimplePolygon poly in interior)
			{
				Result = poly.IsPunktInPolygon(Point);
				if (Result)
				{
					break;
				}
			}
			return Result;
		}

		/// <summary>
		/// Calculates the Mins and Maxs for the polygon. This is important for following functions.
		/// High cost, but only called if necessary
		/// </summary>

		public void GetMiniMax()
		{
			// Starting from the infinities lets the first vertex set all four bounds; an empty
			// polygon leaves RMin at +infinity and RMax at -infinity.
			_RMin = double.PositiveInfinity;
			_RMax = double.NegativeInfinity;
			_HMin = double.PositiveInfinity;
			_HMax = double.NegativeInfinity;

			for (int i = 0; i <= (Count - 1); i++)
			{
				if (this[i].Rechts > _RMax)
				{
					_RMax = this[i].Rechts;
				}

				if (this[i].Rechts < _RMin)
				{
					_RMin = this[i].Rechts;
				}

				if (this[i].Hoch > _HMax)
				{
					_HMax = this[i].Hoch;
				}

				if (this[i].Hoch < _HMin)
				{
					_HMin = this[i].Hoch;
				}

			}
		}

		/// <summary>
		/// Calculates the center point of the Bounding-Box
		/// </summary>
		private SimplePoint GetMidpoint()
		{
			SimplePoint Point = new SimplePoint();

			// ClosePolygon refreshes the bounds through GetMiniMax, so the centre reflects the
			// current vertices; for the test quad it is ((20+9)/2, (20+10)/2) = (14.5, 15).
			this.ClosePolygon();

			Point.Rechts = (this.RMax + this.RMin) * 0.5;
			Point.Hoch = (this.HMax + this.HMin) * 0.5;

			return Point;
		}


		/// <summary>
		/// Appends a copy of the first vertex when Rechts, Hoch or Höhe of the first and last
		/// differ by exact comparison, then recomputes the bounds; a closed ring is left as is, so
		/// a second call adds nothing. An empty list throws ArgumentOutOfRangeException from the
		/// indexer.
		/// </summary>
		private void ClosePolygon()
		{
			//4D²-Feld kann noch nicht mit == verglichen werden
			//daher muss aufgeschlüsselt werden

			bool Flag = false;

			Flag = Flag || !(this[0].Rechts == this[Count - 1].Rechts);
			Flag = Flag || !(this[0].Hoch == this[Count - 1].Hoch);
			Flag = Flag || !(this[0].Höhe == this[Count - 1].Höhe);

			if (Flag)
			{
				this.AddPoint(this[0].Rechts, this[0].Hoch, this[0].Höhe);
			}
			this.GetMiniMax();
		}


		/// <summary>
		/// Multiplies the per-edge KreuzProdTest results, starting from -1: an edge crossing the
		/// ray from Q towards larger Rechts gives -1, others +1, so an odd crossing count yields 1
		/// (inside), an even one -1 (outside), and any 0 fixes the product at 0. Test quad with
		/// Q=(5,15): edges -1,+1,-1,+1, product with the start -1 is -1.
		/// </summary>
		public int PunktInPolygon(SimplePoint Q)
		{
			//     1 for intersection
			//     0 for intersection at vertex
			//    -1 for no intersection


			ClosePolygon();

			int IntersectionCount = -1;
			for (int i = 0; i <= Count - 2; i++)
			{
				//     This is the basic idea behind the Crossings algorithm.

				// Test, ob ein Punkt links oder rechts einer Strecke liegt


				IntersectionCount = IntersectionCount * KreuzProdTest(Q, this[i], this[i + 1]);

			}

			return IntersectionCount;
		}


		/// <summary>
		/// Returns null, if no Intersection
		/// </summary>
		public SimplePolygon[] GetIntersectionPolygons(SimplePolygon Q)
		{
			// Intersects both rings with Clipper on the 1000-scaled integer grid and converts each
			// solution ring back; the array has one entry per solution path and is empty, not
			// null, when the regions share no area.
			List<IntPoint> subj = GetClipperPath();
			List<IntPoint> clip = Q.GetClipperPath();

			ClipperLib.Clipper clipper = new ClipperLib.Clipper();
			bool success = clipper.AddPath(subj, PolyType.ptSubject, true);
			bool success2 = clipper.AddPath(clip, PolyType.ptClip, true);

			List<List<IntPoint>> solution = new List<List<IntPoint>>();

			clipper.Execute(ClipType.ctIntersection, solution);

			SimplePolygon[] result = new SimplePolygon[solution.Count];

			int k = 0;
			foreach (List<IntPoint> ip in solution)
			{
				SimplePolygon sp = new SimplePolygon(ip);
				result[k] = sp;
				k++;
			}
			return result;
		}

		/// <summary>
		/// Multiplies each coordinate by 1000 before building the IntPoint, so detail finer than
		/// 0.001 is lost; the ring goes over as it stands and AddPath is told it is closed.
		/// </summary>
		internal List<IntPoint> GetClipperPath()
		{
			List<IntPoint> TempSubj = new List<IntPoint>();
			for (int i = 0; i <= Count - 1; i++)
			{
				SimplePoint tpc = this[i];
				TempSubj.Add(new IntPoint(tpc.Rechts * 1000, tpc.Hoch * 1000));
			}

			return TempSubj;
		}

		/// <summary>
		/// Decides for one edge B-C whether the ray from A towards larger Rechts crosses it: -1 for
		/// a crossing, +1 for none, 0 when A lies on the edge.
		/// </summary>
		public static int KreuzProdTest(SimplePoint A, SimplePoint B, SimplePoint C)
		{
			bool AllesSame;
			// Edge lying on A's horizontal: 0 when A.Rechts is between the ends inclusive, else 1;
			// e.g. A=15 between 14 and 18 gives 0, A=14 outside 15..18 gives 1.
			AllesSame = (A.Hoch == B.Hoch) && (A.Hoch == C.Hoch);

			if (AllesSame)
			{
				bool Uberlappung;
				Uberlappung = false;
				// Spezialfall, alle Punkte A, B, C liegen auf der gleichen Höhe, d.H. der gleichen Waagerechten

				if (B.Rechts <= A.Rechts && A.Rechts <= C.Rechts)
				{
					Uberlappung = true;
				}

				if (C.Rechts <= A.Rechts && A.Rechts <= B.Rechts)
				{
					Uberlappung = true;
				}

				if (Uberlappung)
				{
					return 0;
				}
				else
				{
					return 1;
				}
			}

			// Orders the edge so B is the lower end; the tests below count it only when B.Hoch <
			// A.Hoch <= C.Hoch, so a vertex shared by two edges is counted once.
			if ((B.Hoch) > (C.Hoch))
			{
				SimplePoint t;
				t = C;
				C = B;
				B = t;
			}
			// 1st case: targeted vertex A is identical with vertex B (in the same isoliniendurchgang)
			if (A.Hoch == B.Hoch && A.Rechts == B.Rechts)
			{
				return 0; // then start counting with 0 (make it consistent with ...)
			}
			else
			{

				// 2nd case: targeted vertex is local maximumor local minimum of the total polygon
				if (A.Hoch <= B.Hoch)
				{
					return +1;
				}
				else if (A.Hoch > C.Hoch)
				{
					return +1;
				}
				else
				{
					// 3rd case: intersection can be counted
					// calc cross product B-A x C-A
					// if cross-product is positive, the intersection of the polygon side next to the targeted vertex is on the right-hand side
					// calc cross product B-A x C-A
					// if cross-product is positive, the intersection of the polygon side next to the targeted vertex is on the right-hand side
					double dblKreuzprodukt;
					// Sign of (B-A) x (C-A) with B lower: positive means the edge passes to the
					// right of A. A=(5,15), B=(11,10), C=(9,20): 6*5 - (-5)*4 = 50, so -1;
					// A=(10,15): 1*5 - (-5)*(-1) = 0, on the edge.
					dblKreuzprodukt = ((B.Rechts - A.Rechts) * (C.Hoch - A.Hoch) - (B.Hoch - A.Hoch) * (C.Rechts - A.Rechts));

					if (dblKreuzprodukt > 0)
					{
						return -1;
					}
					else if (dblKreuzprodukt < 0)
					{
						return +1;
					}
					else
					{
						return 0;
					}
				}

			}

		}
		#region UnitTests
		//NUnit V2.6.3

		[TestFixture]
		public class SimplePolygonTests : AssertionHelper
		{

			protected SimplePolygon Polygon;

			protected SimplePolygon Q;

			/// <summary>
			/// Fresh empty polygons for each test, so the Create helpers always start from empty
			/// lists.
			/// </summary>
			[SetUp()]
			public void Init()
			{
				Polygon = new SimplePolygon();
				Q = new SimplePolygon();
			}

			/// <summary>
			/// Open quadrilateral used by many tests: Rechts 9 to 20, Hoch 10 to 20, area 100;
			/// ClosePolygon later appends (11,10).
			/// </summary>
			public void CreateQuad()
			{
				this.Polygon.AddPoint(11, 10, 0);
				this.Polygon.AddPoint(9, 20, 0);
				this.Polygon.AddPoint(20, 20, 0);
				this.Polygon.AddPoint(20, 10, 0);
			}

			public void CreateQuad1()
			{
				this.Q.AddPoint(30, 10, 0);
				this.Q.AddPoint(30, 20, 0);
				this.Q.AddPoint(20, 20, 0);
				this.Q.AddPoint(20, 10, 0);

			}



			/// <summary>
			/// Two arms at Rechts 10..15 and 35..40 joined along Hoch 10, with Q as a hole in the
			/// left arm; the centre (25,20) lies between the arms, which forces the scan in
			/// FindPunktInPolygon.
			/// </summary>
			public void CreateHufeisen()
			{
				this.Polygon.AddPoint(10, 30, 0);
				this.Polygon.AddPoint(10, 10, 0);
				this.Polygon.AddPoint(40, 10, 0);
				this.Polygon.AddPoint(40, 30, 0);
				this.Polygon.AddPoint(35, 30, 0);
				this.Polygon.AddPoint(35, 10, 0);
				this.Polygon.AddPoint(15, 10, 0);
				this.Polygon.AddPoint(15, 30, 0);

				this.Q.AddPoint(12, 11);
				this.Q.AddPoint(14, 11);
				this.Q.AddPoint(14, 22);
				this.Q.AddPoint(12, 22);
			}

			/// <summary>
			/// Every vertex has Rechts 0, so the width is 0 and FindPunktInPolygon throws.
			/// </summary>
			public void CreateNonsense()
			{
				this.Polygon.AddPoint(0, 30, 0);
				this.Polygon.AddPoint(0, 10, 0);
				this.Polygon.AddPoint(0, 10, 0);
				this.Polygon.AddPoint(0, 30, 0);
			}

			[Test()]
			public void Area_Q()
			{
				CreateQuad();
				Expect(Polygon.Area, Is.EqualTo(100.0));
			}

			[Test()]
			public void Const_Success()
			{
				Assert.AreEqual(true, Polygon != null);
			}

			[Test()]
			public void Const_RMin()
			{
				CreateQuad();
				Polygon.GetMiniMax();
				Assert.AreEqual(9, Polygon.RMin);
			}

			[Test()]
			public void Const_RMax()
			{
				CreateQuad();
				Polygon.GetMiniMax();
				Assert.AreEqual(20, Polygon.RMax);
			}

			[Test()]
			public void Const_HMin()
			{
				CreateQuad();
				Polygon.GetMiniMax();
				Assert.AreEqual(10, Polygon.HMin);
			}

			[Test()]
			public void Const_HMax()
			{
				CreateQuad();
				Polygon.GetMiniMax();
				Assert.AreEqual(20, Polygon.HMax);
			}

			[Test()]
			public void Const_BoundingBox_LR()
			{
				CreateQuad();
				Expect(Polygon.BoundingBox.LowerLeftCorner.Rechts, Is.EqualTo(9));
			}

			[Test()]
			public void Const_BoundingBox_LH()
			{
				CreateQuad();
				Expect(Polygon.BoundingBox.LowerLeftCorner.Hoch, Is.EqualTo(10));
			}

			[Test()]
			public void Const_BoundingBox_UR()
			{
				CreateQuad();
				Expect(Polygon.BoundingBox.UpperRightCorner.Rechts, Is.EqualTo(20));
			}

			[Test()]
			public void Const_BoundingBox_UH()
			{
				CreateQuad();
				Expect(Polygon.BoundingBox.UpperRightCorner.Hoch, Is.EqualTo(20));
			}

			[Test()]
			public void Const_FirstElementNULL()
			{
				// The List indexer throws on an empty polygon; ClosePolygon, and every method that
				// calls it, fails the same way there.
				Assert.Throws<ArgumentOutOfRangeException>(delegate()
				{
					var foo = Polygon[0];
				});
			}

			[Test()]
			public void New_ElementnotNULL()
			{
				Polygon.Add(new SimplePoint(1, 2, 3));
				Assert.AreEqual(true, Polygon[0] != null);
			}

			[Test()]
			public void New_Element1()
			{
				Polygon.Add(new SimplePoint(1, 2, 3));
				Assert.AreEqual(1, Polygon[0].Rechts);
			}

			[Test()]
			public void ClosePolygon_Element1()
			{
				CreateQuad();
				Polygon.ClosePolygon();
				Expect(Polygon[0].Rechts, Is.EqualTo(11));
				Expect(Polygon[Polygon.Count - 1].Rechts, Is.EqualTo(11));
			}

			[Test()]
			public void KreuzProdTest_M1()
			{
				CreateQuad();
				SimplePoint Q = new SimplePoint(5, 15, 0);
				Expect(SimplePolygon.KreuzProdTest(Q, Polygon[0], Polygon[1]), Is.EqualTo(-1));
			}

			[Test()]
			public void KreuzProdTest_0()
			{
				CreateQuad();
				SimplePoint Q = new SimplePoint(10, 15, 0);
				Assert.AreEqual(0, SimplePolygon.KreuzProdTest(Q, Polygon[0], Polygon[1]));
			}

			[Test()]
			public void KreuzProdTest_1()
			{
				CreateQuad();
				SimplePoint Q = new SimplePoint(11, 15, 0);
				Assert.AreEqual(1, SimplePolygon.KreuzProdTest(Q, Polygon[0], Polygon[1]));
			}

			[Test()]
			public void KreuzProdTest_waagerecht_0()
			{
				CreateQuad();
				SimplePoint Q = new SimplePoint(15, 11, 0);
				SimplePoint P1 = new SimplePoint(14, 11, 0);
				SimplePoint P2 = new SimplePoint(18, 11, 0);
				Assert.AreEqual(0, SimplePolygon.KreuzProdTest(Q, P1, P2));
			}

			[Test()]
			public void KreuzProdTest_waagerecht_1()
			{
				CreateQuad();
				SimplePoint Q = new SimplePoint(14, 11, 0);
				SimplePoint P1 = new SimplePoint(15, 11, 0);
				SimplePoint P2 = new SimplePoint(18, 11, 0);
				Assert.AreEqual(1, SimplePolygon.KreuzProdTest(Q, P1, P2));
			}

			[Test()]
			public void KreuzProdTest_waagerecht_2()
			{
				CreateQuad();
				SimplePoint Q = new SimplePoint(14, 11, 0);
				SimplePoint P1 = new SimplePoint(15, 11, 0);
				SimplePoint P2 = new SimplePoint(11, 11, 0);
				Assert.AreEqual(0, SimplePolygon.KreuzProdTest(Q, P1, P2));
			}

			[Test()]
			public void KreuzProdTest_A_gleich_B()
			{
				CreateQuad();
				SimplePoint Q = new SimplePoint(11, 14, 0);
				SimplePoint P1 = new SimplePoint(11, 14, 0);
				SimplePoint P2 = new SimplePoint(12, 18, 0);
				Assert.AreEqual(0, SimplePolygon.KreuzProdTest(Q, P1, P2));
			}

			[Test()]
			public void PunktInPolygon_M1()
			{
				CreateQuad();
				SimplePoint Q = new SimplePoint(5, 15, 0);
				Assert.AreEqual(-1, Polygon.PunktInPolygon(Q));
			}

			[Test()]
			public void PunktInPolygon_0()
			{
				CreateQuad();
				SimplePoint Q = new SimplePoint(10, 15, 0);
				Assert.AreEqual(0, Polygon.PunktInPolygon(Q));
			}

			[Test()]
			public void PunktInPolygon_1()
			{
				CreateQuad();
				SimplePoint Q = new SimplePoint(11, 15, 0);
				Assert.AreEqual(1, Polygon.PunktInPolygon(Q));
			}

			[Test()]
			public void IsPunktInPolygon_M1()
			{
				CreateQuad();
				SimplePoint Q = new SimplePoint(5, 15, 0);
				Assert.AreEqual(false, Polygon.IsPunktInPolygon(Q));
			}

			[Test()]
			public void IsPunktInPolygon_FALSE()
			{
				CreateQuad();
				SimplePoint Q = new SimplePoint(10, 15, 0);
				Assert.AreEqual(false, Polygon.IsPunktInPolygon(Q));
			}

			[Test()]
			public void IsPunktInPolygon_TRUE()
			{
				CreateQuad();
				SimplePoint Q = new SimplePoint(11, 15, 0);
				Assert.AreEqual(true, Polygon.IsPunktInPolygon(Q));
			}

			[Test()]
			public void FindPunktInPolygon_Quad()
			{
				CreateQuad();
				SimplePolygon[] interior = new SimplePolygon[0];
				SimplePoint Point = Polygon.FindPunktInPolygon(interior);
				Assert.AreEqual(true, Polygon.IsPunktInPolygon(Point));
			}

			[Test()]
			public void FindPunktInPolygon_Hufeisen()
			{
				CreateHufeisen();
				SimplePolygon[] interior = new SimplePolygon[1];
				interior[0] = Q;
				SimplePoint Point = Polygon.FindPunktInPolygon(interior);

				Expect(Polygon.IsPunktInPolygon(Point), Is.True);
			}

			[Test()]
			public void FindPunktInPolygon_NonSense()
			{
				Assert.Throws<ArithmeticException>(delegate()
				{
					CreateNonsense();
					SimplePolygon[] interior = new SimplePolygon[0];
					SimplePoint Point = Polygon.FindPunktInPolygon(interior);
					Polygon.IsPunktInPolygon(Point);
				});
			}

			[Test()]
			public void GetMidPoint_R()
			{
				CreateQuad();
				SimplePoint Point = Polygon.GetMidpoint();
				Assert.AreEqual(14.5, Point.Rechts);
			}

			[Test()]
			public void GetMidPoint_H()
			{
				CreateQuad();
				SimplePoint Point = Polygon.GetMidpoint();
				Assert.AreEqual(15, Point.Hoch);
			}
			public void CreateQ1()
			{
				Q = new SimplePolygon();
				Q.Add(new SimplePoint(10, 10, 0));
				Q.Add(new SimplePoint(9, 20, 0));
				Q.Add(new SimplePoint(20, 20, 0));
				Q.Add(new SimplePoint(20, 10, 0));
			}

			[Test()]
			public void Overlaps_Q1()
			{
				CreateQuad();
				CreateQ1();
				Expect(Polygon.Overlaps(Q), Is.True);
			}
			public void CreateQ2()
			{
				Q = new SimplePolygon();
				Q.Add(new SimplePoint(12, 13, 0));
				Q.Add(new SimplePoint(12, 18, 0));
				Q.Add(new SimplePoint(17, 18, 0));
				Q.Add(new SimplePoint(17, 13, 0));
			}
			[Test()]
			public void Overlaps_Q2Q()
			{
				CreateQuad();
				CreateQ2();
				Expect(Polygon.Overlaps(Q), Is.True);
			}

			[Test()]
			public void Overlaps_Q2P()
			{
				CreateQuad();
				CreateQ2();
				Expect(Q.Overlaps(Polygon), Is.True);
			}

			public void CreateQuad2()
			{
				Polygon = new SimplePolygon();
				Polygon.Add(new SimplePoint(24, 13, 0));
				Polygon.Add(new SimplePoint(26, 22, 0));
				Polygon.Add(new SimplePoint(39, 22, 0));
				Polygon.Add(new SimplePoint(38, 18, 0));
				Polygon.Add(new SimplePoint(28, 20, 0));
				Polygon.Add(new SimplePoint(27, 14, 0));
			}

			public void CreateQ3()
			{
				Q = new SimplePolygon();
				Q.Add(new SimplePoint(29, 15, 0));
				Q.Add(new SimplePoint(30, 18, 0));
				Q.Add(new SimplePoint(41, 15, 0));
				Q.Add(new SimplePoint(40, 10, 0));
			}
			/// <summary>
			/// Checked in both call directions, since Overlaps gives the caller's edges and the
			/// argument's edges different roles.
			/// </summary>
			[Test()]
			public void Overlaps_Q3Q()
			{
				CreateQuad2();
				CreateQ3();
				Expect(Polygon.Overlaps(Q), Is.False);
			}

			[Test()]
			public void Overlaps_Q3P()
			{
				CreateQuad2();
				CreateQ3();
				Expect(Q.Overlaps(Polygon), Is.False);
			}

			public void CreateQ4()
			{
				Q = new SimplePolygon();
				Q.Add(new SimplePoint(22, 16, 0));
				Q.Add(new SimplePoint(33, 26, 0));
				Q.Add(new SimplePoint(38, 23, 0));
				Q.Add(new SimplePoint(29, 12, 0));
			}

			public void CreateQ5()
			{
				Q = new SimplePolygon();
				Q.Add(new SimplePoint(20, 18, 0));
				Q.Add(new SimplePoint(20, 15, 0));
				Q.Add(new SimplePoint(31, 16, 0));
				Q.Add(new SimplePoint(36, 17, 0));
				Q.Add(new SimplePoint(40, 21, 0));
				Q.Add(new SimplePoint(36, 23, 0));
				Q.Add(new SimplePoint(32, 18, 0));
				Q.Add(new SimplePoint(29, 19, 0));
				Q.Add(new SimplePoint(28, 23, 0));
				Q.Add(new SimplePoint(24, 23, 0));
				Q.Add(new SimplePoint(26, 17, 0));
			}

			[Test()]
			public void Overlaps_Q4Q()
			{
				CreateQuad2();
				CreateQ4();
				Expect(Polygon.Overlaps(Q), Is.True);
			}

			[Test()]
			public void Overlaps_Q4P()
			{
				CreateQuad2();
				CreateQ4();
				Expect(Q.Overlaps(Polygon), Is.True);
			}

			[Test()]
			public void GetPolygons_Q4P()
			{
				CreateQuad2();
				CreateQ4();
				// Expected values lie on the 0.001 grid set by the 1000 scaling in GetClipperPath
				// and the path constructor.
				Expect(Q.GetIntersectionPolygons(Polygon).Length, Is.EqualTo(1));
				SimplePolygon A = Q.GetIntersectionPolygons(Polygon)[0];
				Expect(A.Count, Is.EqualTo(8));
				Expect(A[0].Rechts, Is.EqualTo(27));
				Expect(A[1].Rechts, Is.EqualTo(28));
				Expect(A[2].Rechts, Is.EqualTo(34.484));
				Expect(A[3].Rechts, Is.EqualTo(37.182));
				Expect(A[4].Rechts, Is.EqualTo(28.6));
				Expect(A[5].Rechts, Is.EqualTo(25.342));
				Expect(A[6].Rechts, Is.EqualTo(24.366));
				Expect(A[7].Rechts, Is.EqualTo(26.053));
			}

			[Test()]
			public void GetPolygons_Q5P()
			{
				CreateQuad2();
				CreateQ5();
				Expect(Q.GetIntersectionPolygons(Polygon).Length, Is.EqualTo(2));
				SimplePolygon A = Q.GetIntersectionPolygons(Polygon)[0];
				Expect(A.Count, Is.EqualTo(9));
				Expect(Q.GetIntersectionPolygons(Polygon)[1].Count, Is.EqualTo(6));
				Expect(A[0].Rechts, Is.EqualTo(27.277));
				Expect(A[1].Rechts, Is.EqualTo(28));
				Expect(A[2].Rechts, Is.EqualTo(28.789));
				Expect(A[3].Rechts, Is.EqualTo(28.25));
				Expect(A[4].Rechts, Is.EqualTo(26));
				Expect(A[5].Rechts, Is.EqualTo(25.333));
				Expect(A[6].Rechts, Is.EqualTo(26));
				Expect(A[7].Rechts, Is.EqualTo(24.929));
				Expect(A[8].Rechts, Is.EqualTo(24.536));
				// Exact double comparison; the area comes from the 0.001-grid vertices of the
				// first intersection ring.
				Expect(A.Area, Is.EqualTo(15.954506000000002));
			}

			[Test()]
			public void GetPolygons_QQ1()
			{
				CreateQuad();
				CreateQuad1();
				// The two quads only share the edge at Rechts 20, so they have no common area and
				// the array is empty.
				Expect(Q.GetIntersectionPolygons(Polygon).Length, Is.EqualTo(0));
			}
		}

		#endregion

	}

}
