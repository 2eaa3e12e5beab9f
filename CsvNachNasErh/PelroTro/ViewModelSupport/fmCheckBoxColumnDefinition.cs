/*
 * Column definition that switches the type set by the base constructor from Text to CheckBox.
 */
using PelroTro.ViewModelSupport;


namespace PelroTro.ViewModelSupport
{
    public sealed class fmCheckBoxColumnDefinition : fmColumnDefinition
    {
        public fmCheckBoxColumnDefinition(string MemberName, string Format, LabelMembers HeaderLabel)
            : base(MemberName, Format, HeaderLabel)
        {
            this.ColumnType = ColumnType.CheckBox;
        }
    }
}
