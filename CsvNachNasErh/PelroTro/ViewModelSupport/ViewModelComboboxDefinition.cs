/*
 * Settings for binding a combo box: the bound property name, items as a key/value dictionary, the
 * selected value, and an optional change handler given by name and path.
 */
using System.Collections.Generic;
using GalaSoft.MvvmLight;

namespace PelroTro.ViewModelSupport
{
    public sealed class ViewModelComboboxDefinition : ObservableObject
    {
        /// <summary>
        /// Only the items dictionary is created; with this constructor the paths stay null.
        /// </summary>
        public ViewModelComboboxDefinition()
        {
            this.ItemsSource = new Dictionary<string, object>();
        }

        public ViewModelComboboxDefinition(string PropertyName, string SelectedValue)
            : this()
        {
            this.PropertyName = PropertyName;
            // "Key" and "Value" are the property names of the dictionary's KeyValuePair items, so
            // the box shows each value and selects by key.
            this.SelectedValuePath = "Key";
            this.DisplayMemberPath = "Value";
            this.SelectedValue = SelectedValue;
        }

        public ViewModelComboboxDefinition(string PropertyName, string SelectedValue, string SelectedChangedMethod, string SelectedChangedPath)
            : this(PropertyName, SelectedValue)
        {
            this.SelectedChangedMethod = SelectedChangedMethod;
            this.SelectedChangedPath = SelectedChangedPath;
        }

        /// <summary>
        /// These are plain properties, so changing them raises no PropertyChanged despite the
        /// ObservableObject base.
        /// </summary>
        public string PropertyName { get; set; }
        public Dictionary<string, object> ItemsSource { get; set; }
        public string SelectedValuePath { get; set; }
        public string DisplayMemberPath { get; set; }
        public string SelectedValue { get; set; }
        public string SelectedChangedMethod { get; set; }
        public string SelectedChangedPath { get; set; }
        public string ToolTip { get; set; }
        public string Background { get; set; }
        public string IsVisible { get; set; }
    }
}
