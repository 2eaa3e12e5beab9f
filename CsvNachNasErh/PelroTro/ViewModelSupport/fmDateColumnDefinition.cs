/*
 * Defines a date grid column: it forwards member name, format and header label to the base, then
 * tags itself as ColumnType.Datum.
 */
namespace PelroTro.ViewModelSupport
{
    public sealed class fmDateColumnDefinition : fmColumnDefinition
    {
        public fmDateColumnDefinition(string MemberName, string Format, LabelMembers HeaderLabel)
            : base(MemberName ,Format, HeaderLabel)
        {
            this.ColumnType = ColumnType.Datum;
        }
    }
}
