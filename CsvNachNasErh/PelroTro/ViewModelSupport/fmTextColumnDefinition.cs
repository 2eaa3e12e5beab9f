/*
 * Text column definition; it sets the same Text type the base constructor already gives.
 */
using PelroTro.ViewModelSupport;

namespace PelroTro.ViewModelSupport
{
    public sealed class fmTextColumnDefinition : fmColumnDefinition
    {
        public fmTextColumnDefinition(string MemberName, string Format, LabelMembers Header)
            : base(MemberName, Format, Header)
        {
            this.ColumnType = ColumnType.Text;
        }
    }
}
