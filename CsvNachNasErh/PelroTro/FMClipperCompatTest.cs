/*
 * Tests that IsDisk finds C: on Windows and reports Z: as absent.
 */
namespace PelroTro
{
    using NUnit.Framework;

    [TestFixture]
    public sealed class FMClipperCompatTest : AssertionHelper {
        [Test]
        [Platform(Include = "Win", Reason = "Only Windows has a drive C:.")]
        public void FMClipperCompatTest_IsDisk_True() {
            Expect(FMClipperCompat.IsDisk("C:"), Is.True);
        }

        [Test]
        public void FMClipperCompatTest_IsDisk_False() {
            // Assumes the machine running the tests has no Z: drive.
            Expect(FMClipperCompat.IsDisk("Z:"), Is.False);
        }
    }
}
