/*
 * One translatable text: its key, the shown label and tooltip, the English originals they were
 * made from, and a Translate marker. Instances live in LabelEntrys and are written to the language
 * file by XmlSerializer; the nested tests check that the constructors set key, label and tooltip.
 */
using NUnit.Framework;

namespace PelroTro.ViewModelSupport
{
    public sealed class LabelEntry
    {
        /// <summary>
        /// XmlSerializer needs this parameterless constructor. It overwrites the "YES" set by the
        /// chained constructor, so default-built entries have an empty Translate.
        /// </summary>
        public LabelEntry()
            : this("", "", "")
        {
            this.Translate = "";
        }

        /// <summary>
        /// Uses the given texts as the English originals too, e.g. ("Key","Label","ToolTip") gives
        /// OrigLabel "Label" and OrigToolTip "ToolTip".
        /// </summary>
        public LabelEntry(string Key, string Label, string ToolTip)
            : this(Key, Label, ToolTip, Label, ToolTip)
        {
        }

        public LabelEntry(string Key, string Label, string ToolTip, string EnglishLabel, string EnglishToolTip)
        {
            this.Key = Key;
            this.Label = Label;
            this.ToolTip = ToolTip;
            this.OrigLabel = EnglishLabel;
            this.OrigToolTip = EnglishToolTip;
            // Every non-default constructor marks the entry with "YES".
            this.Translate = "YES";
        }

        public string Key { get; set; }
        public string Label { get; set; }
        public string ToolTip { get; set; }
        public string OrigLabel { get; set; }
        public string OrigToolTip { get; set; }
        public string Translate { get; set; }

        [TestFixture]
        public sealed class LabelEntryTest : AssertionHelper
        {
            [Test]
            public void LabelEntryTest_Constr_Key()
            {
                var Caller = new LabelEntry("Key", "Label", "ToolTip");
                Expect(Caller.Key == "Key", Is.True);
            }

            [Test]
            public void LabelEntryTest_Constr_Label()
            {
                var Caller = new LabelEntry("Key", "Label", "ToolTip");
                Expect(Caller.Label == "Label", Is.True);
            }

            [Test]
            public void LabelEntryTest_Constr_ToolTip()
            {
                var Caller = new LabelEntry("Key", "Label", "ToolTip");
                Expect(Caller.ToolTip == "ToolTip", Is.True);
            }

            [Test]
            public void LabelEntryTest_EmptyConstr_Key()
            {
                var Caller = new LabelEntry();
                Expect(Caller.Key == "", Is.True);
            }

            [Test]
            public void LabelEntryTest_EmptyConstr_Label()
            {
                var Caller = new LabelEntry();
                Expect(Caller.Label == "", Is.True);
            }

            [Test]
            public void LabelEntryTest_EmptyConstr_ToolTip()
            {
                var Caller = new LabelEntry();
                Expect(Caller.ToolTip == "", Is.True);
            }
        }
    }
}
