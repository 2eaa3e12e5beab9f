/*
 * Kinds of grid column that column definitions, such as the ComboBox and date ones, assign
 * themselves.
 */
namespace PelroTro.ViewModelSupport
{
    public enum ColumnType { Text = 0, CheckBox = 1, ComboBox = 2, Datum = 3, Numeric = 4 }
}
