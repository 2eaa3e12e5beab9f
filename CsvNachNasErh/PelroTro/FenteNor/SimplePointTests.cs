/*
 * NUnit tests check that the three-argument SimplePoint constructor stores its values in order as
 * Rechts, Hoch and Höhe. Each test builds its own point, so the empty constructor and Init share
 * no state.
 */
namespace PelroTro.FenteNor
{
	using NUnit.Framework;
	[TestFixture]
	public class SimplePointTests
	{

		public SimplePointTests()
		{
			
		}
		
		[SetUp]

		public void Init()
		{
			
		}

		#region BestandsEigenschaften

		[Test]
		public void Const_Rechts()
		{
			SimplePoint actualPoint = new SimplePoint(1, 2, 3);

			// The arguments 1, 2 and 3 differ, so a swapped assignment fails one of the tests;
			// exact AreEqual suffices because small integers are exact doubles.
			double expected = 1;
			double actual = actualPoint.Rechts;

			Assert.AreEqual(expected, actual);
		}

		[Test]
		public void Const_Hoch()
		{
			SimplePoint actualPoint = new SimplePoint(1, 2, 3);

			double expected = 2;
			double actual = actualPoint.Hoch;

			Assert.AreEqual(expected, actual);
		}

		[Test]
		public void Const_Höhe()
		{
			SimplePoint actualPoint = new SimplePoint(1, 2, 3);

			double expected = 3;
			double actual = actualPoint.Höhe;

			Assert.AreEqual(expected, actual);
		}
		#endregion
	}
}
