using System.Collections.Generic;
using GalaSoft.MvvmLight;

namespace PelroTro.ViewModelSupport
{
    /// <summary>
    /// Index of entries by key; the capacity constructor only presizes it.
    /// </summary>
    public sealed class SearchableLabelEntrys : Dictionary<string, LabelEntry>
    {
        /// <summary>
        /// Contains all LabelEntries as Key/value pairs
        /// </summary>
        public SearchableLabelEntrys() : base() { }
        public SearchableLabelEntrys(int capacity) : base(capacity) { }
    }
}
