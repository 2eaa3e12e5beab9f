/*
 * Defines a ComboBox grid column: it passes member name, format and header to the base definition,
 * stores the selectable choices in Auswahl, and tags itself as ColumnType.ComboBox.
 */
using System.Collections;
namespace PelroTro.ViewModelSupport
{
    /// <summary>
    /// fmDatagridView-Spaltendefinitionsobjekt für eine ComboBox-Spalte.
    /// Usage in XAML:
    /// <fm Obj:fmComboBoxColumnDefinition
    /// ColumnMemberName="Vertreter.VertreterTypeCategory"
    /// Auswahl="{Binding CategoriesService.AllVertreterTypeCategories,
    /// Source={StaticResource ViewModelLocatorStatic}}"
    /// Format =""
    /// ColumnHeader="VertreterTypeCategory"/>
    /// </fmObj>
    /// </summary>
    public sealed class fmComboBoxColumnDefinition : fmColumnDefinition
    {
        /// <summary>
        /// Backing store for Auswahl; it accepts any IEnumerable, null included, because no check
        /// is made.
        /// </summary>
        IEnumerable _Auswahl;
        public fmComboBoxColumnDefinition(string MemberName, string Format ,LabelMembers Header, IEnumerable Auswahl)
            : base(MemberName , Format , Header)
        {
            // Assigns through the property rather than the field, so the inherited Set call also
            // runs during construction.
            this.Auswahl = Auswahl;
            ColumnType = ColumnType.ComboBox;
        }
        public IEnumerable Auswahl
        {
            get { return _Auswahl; }
            set { if (Set(ref _Auswahl, value)) 
                    { } 
            }
        }
    }
}
