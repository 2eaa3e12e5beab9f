/*
 * Describes a numeric column: the constructor passes the member name, format and header to the
 * base, marks the column numeric, and sets the decimal digits, an empty group-size list and the
 * full decimal range.
 */
using System;
using System.Collections.Generic;

namespace PelroTro.ViewModelSupport
{
    public sealed class fmNumericColumnDefinition : fmColumnDefinition
    {
        public int NumberDecimalDigits { get; set; }
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public List<int> NumberGroupSizes { get; set; }

        public fmNumericColumnDefinition(string membername, string format, LabelMembers header, int numberDecimalDigits) :
            base(membername, format, header)
        {
            ColumnType = ColumnType.Numeric;
            // The list starts empty rather than null, so callers can add group sizes directly.
            NumberGroupSizes = new List<int>();
            NumberDecimalDigits = numberDecimalDigits;
            // The bounds start at the full decimal range, so no value lies outside them until a
            // caller narrows them.
            MinValue = Decimal.MinValue;
            MaxValue = Decimal.MaxValue;
        }
    }
}
