namespace PelroTro
{
    using System;

    /// <summary>
    /// Each value is a separate bit; none is zero, so the default is unnamed.
    /// </summary>
    [Flags]
    public enum FM_GSMOD_MELD {
        OK = 1,
        PARALLEL = 2,
        ExtendFirst = 4,
        ExtendSecond = 8,
        ExtendBoth = 16,
        ExtendNone = 32,
        /// <summary>
        /// The intersection lies on both segments, so no segment needs extending.
        /// </summary>
        Strecken_Ueberschneiden = ExtendNone,
        Identical = 64,
        InversIdentical = 128
    }
}
