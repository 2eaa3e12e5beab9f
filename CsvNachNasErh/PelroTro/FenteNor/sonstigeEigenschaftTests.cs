/*
 * Tests that sonstigeEigenschaft splits an assigned Text into prefix and value: a text such as
 * "NW_TEX::GHI" exposes "GHI" through the matching property, and "GK123" exposes "123" through
 * NW_PKZGK.
 */
namespace PelroTro.FenteNor
{
	using NUnit.Framework;

	[TestFixture]
	public sealed class sonstigeEigenschaftTests
	{
		sonstigeEigenschaft sonstigeEigenschaft;

	    public sonstigeEigenschaftTests ()
		{
		}
	    
		[SetUp]
		public void Init() {
			sonstigeEigenschaft = new sonstigeEigenschaft();
		}
		
		[Test]
		public void GKA_ABS() {
			sonstigeEigenschaft.Text = "NW_GKA::ABC";
			Assert.AreEqual("ABC", sonstigeEigenschaft.NW_GKA);
		}
		
		[Test]
		public void NW_DST1_ABS() {
			sonstigeEigenschaft.Text = "NW_DST1::DEF";
			Assert.AreEqual("DEF", sonstigeEigenschaft.NW_DST1);
		}
		
		[Test]
		public void NW_TEX_ABS() {
			sonstigeEigenschaft.Text = "NW_TEX::GHI";
			Assert.AreEqual("GHI", sonstigeEigenschaft.NW_TEX);
		}
		
		/// <summary>
		/// This prefix has no "::" separator; the value starts right after "GK".
		/// </summary>
		[Test]
		public void GK_ABS() {
			sonstigeEigenschaft.Text = "GK123";
			Assert.AreEqual("123", sonstigeEigenschaft.NW_PKZGK);
		}
	}
}
