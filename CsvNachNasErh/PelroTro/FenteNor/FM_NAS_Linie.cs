/*
 * Computes the direction of a line between two NortaZa points as an angle in radians, plus the
 * angle of the reversed line. Each getter takes the Rechts and Hoch differences from StartPunkt to
 * EndPunkt, applies Math.Atan2 and wraps the result in a new adv_drehwinkel tagged with
 * WinkelEinheit.rad. Both points must be assigned before either angle is read. The nested NUnit
 * fixture covers unset points, the horizontal and diagonal cases, and identical start and end
 * points.
 */
using System;
using PelroTro.FenteNor;
using NUnit.Framework;

#region FM_NAS_Linie

namespace PelroTro.FenteNor
{
	/// <summary>
	/// Linien-Objekt, das Bestimmungsstücke einer Linie nach NAS-Norm enthält.
	/// </summary>
	public sealed class FM_NAS_Linie
	{
		/// <summary>
		/// Stays null until assigned, because the constructor sets neither point.
		/// </summary>
		public NortaZa StartPunkt { set; get; }

		public NortaZa EndPunkt { set; get; }

		#region Konstruktoren

		/// <summary>
		/// Both points stay null here, so reading either angle throws NullReferenceException until
		/// both are set.
		/// </summary>
		public FM_NAS_Linie()
		{
		}

		#endregion

		#region öffentliche Methoden

		//! Berechne Drehwinkel der Linie in Bezug auf den Start-/End-Punkt
		public Iadv_drehwinkel drehwinkel
		{
			// Rechenweg ersehen aus http://msdn.microsoft.com/de-de/library/system.math.atan2(v=vs.110).aspx
			get
			{
				// Rechts acts as x and Hoch as y, so Atan2 yields the angle counter-clockwise from
				// the Rechts axis, within -π..π; for example, (0,0) to (1,1) gives π/4.
				double x = EndPunkt.Rechts - StartPunkt.Rechts;
				double y = EndPunkt.Hoch - StartPunkt.Hoch;
				double dreh = Math.Atan2(y, x);
				// A new result object is built on every read and nothing is cached, so a later
				// change to either point shows up on the next read.
				var neuerDreh = new adv_drehwinkel();
				neuerDreh.Winkel = dreh;
				neuerDreh.WinkelEinheit = WinkelEinheit.rad;
				return neuerDreh;
			}
		}

		//! Berechne Gegenwinkel der Linie in Bezug auf den Start-/End-Punkt --> Umkehrung der Linie 
		public Iadv_drehwinkel GegenWinkel
		{
			get
			{
				double x = EndPunkt.Rechts - StartPunkt.Rechts;
				double y = EndPunkt.Hoch - StartPunkt.Hoch;
				// Negating both differences reverses the line, so the result is π away from
				// drehwinkel, wrapped into -π..π; for example, (0,0) to (1,-1) gives 3π/4 against
				// -π/4.
				double dreh = Math.Atan2((-y), (-x));

				var neuerDreh = new adv_drehwinkel();
				neuerDreh.Winkel = dreh;
				neuerDreh.WinkelEinheit = WinkelEinheit.rad;
				return neuerDreh;
			}
		}
		#endregion

		#region Tests

		[TestFixture]
		public class FM_NAS_LinieTests : AssertionHelper
		{
			public FM_NAS_LinieTests()
			{
				// Sets the static XanaDu flag on NortaZa once for each fixture instance, before
				// the tests build any points.
				NortaZa.XanaDu = false;// 04.05.2016
			}

			protected FM_NAS_Linie FM_NAS_LinieTest;

			/// <summary>
			/// This is not a SetUp method, so each test calls it to get a fresh line with no
			/// points.
			/// </summary>
			public void Init()
			{
				FM_NAS_LinieTest = new FM_NAS_Linie();
			}

			[Test]
			public void drehwinkel_nachConst()
			{
				// The getter dereferences the null EndPunkt, so the exception is thrown before
				// Expect ever compares anything.
				Assert.Throws<NullReferenceException>(_drehwinkel_nachConst);
			}

			private void _drehwinkel_nachConst()
			{
				Init();
				Expect(FM_NAS_LinieTest.GegenWinkel, Is.EqualTo(null));
			}

			[Test]
			public void drehwinkel_SetStart()
			{
				// With only the start point set, EndPunkt is still null and the getter throws the
				// same way.
				Assert.Throws<NullReferenceException>(_drehwinkel_SetStart);
			}

			private void _drehwinkel_SetStart()
			{
				Init();
				FM_NAS_LinieTest.StartPunkt = new NortaZa(0, 0);
				Expect(FM_NAS_LinieTest.GegenWinkel, Is.EqualTo(null));
			}

			[Test]
			public void drehwinkel_drehWinkelHorizontalRechts()
			{
				Init();
				FM_NAS_LinieTest.StartPunkt = new NortaZa(0, 0);
				FM_NAS_LinieTest.EndPunkt = new NortaZa(1, 0);
				Expect(FM_NAS_LinieTest.drehwinkel.Winkel, Is.EqualTo(0));
			}

			[Test]
			public void drehwinkel_GegenWinkelHorizontalRechts()
			{
				Init();
				FM_NAS_LinieTest.StartPunkt = new NortaZa(0, 0);
				FM_NAS_LinieTest.EndPunkt = new NortaZa(1, 0);
				// Here x=1 and y=0, so the call is Atan2(-0.0, -1), which gives -π and not π.
				Expect(FM_NAS_LinieTest.GegenWinkel.Winkel, Is.EqualTo(System.Math.PI * -1));
			}

			[Test]
			public void drehwinkel_drehWinkelHorizontalLinks()
			{
				Init();
				FM_NAS_LinieTest.StartPunkt = new NortaZa(1, 0);
				FM_NAS_LinieTest.EndPunkt = new NortaZa(0, 0);
				Expect(FM_NAS_LinieTest.drehwinkel.Winkel, Is.EqualTo(System.Math.PI));
			}

			[Test]
			public void drehwinkel_GegenWinkelHorizontalLinks()
			{
				Init();
				FM_NAS_LinieTest.StartPunkt = new NortaZa(1, 0);
				FM_NAS_LinieTest.EndPunkt = new NortaZa(0, 0);
				Expect(FM_NAS_LinieTest.GegenWinkel.Winkel, Is.EqualTo(0));
			}

			[Test]
			public void drehwinkel_drehWinkelStartEndEqual()
			{
				Init();
				FM_NAS_LinieTest.StartPunkt = new NortaZa(0, 0);
				FM_NAS_LinieTest.EndPunkt = new NortaZa(0, 0);
				Expect(FM_NAS_LinieTest.drehwinkel.Winkel, Is.EqualTo(0));
			}

			[Test]
			public void drehwinkel_GegenWinkelStartEndEqual()
			{
				Init();
				FM_NAS_LinieTest.StartPunkt = new NortaZa(0, 0);
				FM_NAS_LinieTest.EndPunkt = new NortaZa(0, 0);
				// With equal points, drehwinkel is Atan2(0,0)=0, but negating zeros gives
				// Atan2(-0.0,-0.0), which is -π.
				Expect(FM_NAS_LinieTest.GegenWinkel.Winkel, Is.EqualTo(System.Math.PI * -1));
			}

			[Test]
			public void drehwinkel_drehWinkelDiagRechtsOben()
			{
				Init();
				FM_NAS_LinieTest.StartPunkt = new NortaZa(0, 0);
				FM_NAS_LinieTest.EndPunkt = new NortaZa(1, 1);
				Expect(FM_NAS_LinieTest.drehwinkel.Winkel, Is.EqualTo(System.Math.PI / 4)); // 45Grad
			}

			[Test]
			public void drehwinkel_GegenWinkelDiagRechtsOben()
			{
				Init();
				FM_NAS_LinieTest.StartPunkt = new NortaZa(0, 0);
				FM_NAS_LinieTest.EndPunkt = new NortaZa(1, 1);
				Expect(FM_NAS_LinieTest.GegenWinkel.Winkel, Is.EqualTo(System.Math.PI * -(135.0f / 180))); // -135Grad
			}

			[Test]
			public void drehwinkel_drehWinkelDiagRechtsUnten()
			{
				Init();
				FM_NAS_LinieTest.StartPunkt = new NortaZa(0, 0);
				FM_NAS_LinieTest.EndPunkt = new NortaZa(1, -1);
				Expect(FM_NAS_LinieTest.drehwinkel.Winkel, Is.EqualTo(System.Math.PI * -(45.0f / 180))); // -45Grad
			}

			[Test]
			public void drehwinkel_GegenWinkelDiagRechtsUnten()
			{
				Init();
				FM_NAS_LinieTest.StartPunkt = new NortaZa(0, 0);
				FM_NAS_LinieTest.EndPunkt = new NortaZa(1, -1);
				Expect(FM_NAS_LinieTest.GegenWinkel.Winkel, Is.EqualTo(System.Math.PI * (135.0f / 180))); // 135Grad
			}
		}

		#endregion
	}
}

#endregion
