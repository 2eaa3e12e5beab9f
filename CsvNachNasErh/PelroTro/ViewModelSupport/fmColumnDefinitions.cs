/*
 * Ordered column list with a second lookup by name, filled through the typed Add overloads.
 */
using System.Collections.Generic;
using PelroTro.ViewModelSupport;

namespace PelroTro.ViewModelSupport
{
    public sealed class fmColumnDefinitions : List<fmColumnDefinition>
    {
        /// <summary>
        /// Only those overloads keep it in step; inherited List methods such as Remove or Clear
        /// change the list alone.
        /// </summary>
        private Dictionary<string, fmColumnDefinition> _InterneListe;

        public fmColumnDefinitions()
        {
            _InterneListe = new Dictionary<string, fmColumnDefinition>();
        }

        public fmColumnDefinition GetColumnDefinition(string Name)
        {
            return _InterneListe[Name];
        }

        /// <summary>
        /// Combo box columns are keyed by the given Name; the other overloads use the column's
        /// MemberName.
        /// </summary>
        public fmComboBoxColumnDefinition Add(string Name, fmComboBoxColumnDefinition item)
        {
            base.Add((fmColumnDefinition)item);
            _InterneListe.Add(Name, (fmColumnDefinition)item);
            return item;
        }

        public fmCheckBoxColumnDefinition Add(fmCheckBoxColumnDefinition item)
        {
            // A duplicate name makes the dictionary throw after the column is already in the list.
            base.Add((fmColumnDefinition)item);
            _InterneListe.Add(item.MemberName, (fmColumnDefinition)item);
            return item;
        }

        public fmTextColumnDefinition Add(fmTextColumnDefinition item)
        {
            base.Add((fmColumnDefinition)item);
            _InterneListe.Add(item.MemberName, (fmColumnDefinition)item);
            return item;
        }

        public fmDateColumnDefinition Add(fmDateColumnDefinition item)
        {
            base.Add((fmColumnDefinition)item);
            _InterneListe.Add(item.MemberName, (fmColumnDefinition)item);
            return item;
        }
    }
}
