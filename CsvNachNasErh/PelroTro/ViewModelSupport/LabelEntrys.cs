/*
 * Ordered, change-notifying list of LabelEntry that forms the Labels element of the language file;
 * the key index in SearchableLabelEntrys is built from it. Its tests check the count when empty
 * and after one add.
 */
using System.Collections.ObjectModel;
using PelroTro.ViewModelSupport;
using NUnit.Framework;

namespace PelroTro.ViewModelSupport
{
    public sealed class LabelEntrys : ObservableCollection<LabelEntry>
    {
        [TestFixture]
        public sealed class LabelEntrysTest : AssertionHelper
        {
            [Test]
            public void LabelEntrysTest_Init_0()
            {
                var Caller = new LabelEntrys();
                Expect(Caller.Count == 0, Is.True);
            }

            [Test]
            public void LabelEntrysTest_Init_1()
            {
                var Caller = new LabelEntrys();
                Caller.Add(new LabelEntry());
                Expect(Caller.Count == 1, Is.True);
            }
        }
    }
}
