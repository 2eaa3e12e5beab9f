/*
 * Base for grid column definitions: the bound member name, format, header text and column type.
 */
using PelroTro.ViewModelSupport;
using GalaSoft.MvvmLight;

namespace PelroTro.ViewModelSupport
{
    public abstract class fmColumnDefinition : ObservableObject
    {
        public fmColumnDefinition(string MemberName, string Format, LabelMembers HeaderLabel)
        {
            this.MemberName = MemberName;
            this.Format = Format;
            // Header is copied once from the label's text, and TextString throws if that text is
            // still null; later text changes do not reach Header.
            this.Header = HeaderLabel.TextString;
            this.ColumnType = ColumnType.Text;
            this.HeaderLabel = HeaderLabel;
        }

        public virtual string Format { get; set; }

        public virtual string Header { get; set; }

        public virtual LabelMembers HeaderLabel { get; set; }

        public virtual string MemberName { get;  set; }
        public virtual ColumnType ColumnType { get; set; }

        public virtual bool IsReadOnly { get; set; }
    }
}
