/*
 * Observable text and tooltip for one label key, filled from the shared language labels by
 * SetTextUndToolTip; the setters raise PropertyChanged only when the value actually changes.
 */
namespace PelroTro.ViewModelSupport
{
    public sealed class LabelMembers : GalaSoft.MvvmLight.ObservableObject
    {
        private string _Key;
        private object _Text;
        private object _ToolTip;

        public string Key
        {
            get
            {
                return _Key;
            }
            set
            {
                base.Set<string>(ref _Key, value, "Key");
            }
        }

        public object Text
        {
            get
            {
                return _Text;
            }
            set
            {
                base.Set<object>(ref _Text, value, "Text");
            }
        }

        /// <summary>
        /// Calls ToString on Text, so it throws while Text is null, e.g. after the key-only
        /// constructor and before SetTextUndToolTip. It raises no change notice of its own.
        /// </summary>
        public string TextString
        {
            get
            {
                return this._Text.ToString();
            }
        }

        public object ToolTip
        {
            get
            {
                return _ToolTip;
            }
            set
            {
                base.Set<object>(ref _ToolTip, value, "ToolTip");
            }
        }

        internal LabelMembers()
        {
        }

        internal LabelMembers(string Key)
            : this()
        {
            this.Key = Key;
        }

        internal LabelMembers(string Text, string ToolTip)
            : this()
        {
            this.Text = Text;
            this.ToolTip = ToolTip;
        }

        /// <summary>
        /// String arguments bind to the string overload above; this one takes any objects as
        /// content.
        /// </summary>
        internal LabelMembers(object Text, object ToolTip)
            : this()
        {
            this.Text = Text;
            this.ToolTip = ToolTip;
        }

        /// <summary>
        /// Key must already be set. The entry's Label and ToolTip, which may be translations from
        /// the file, replace Text and ToolTip.
        /// </summary>
        public void SetTextUndToolTip(string Label, string ToolTip, string EnglishLabel, string EnglishToolTip)
        {
            LabelEntry Entry = AllLabelsOfOneLanguage.GetLabelEntry(this.Key, Label, ToolTip, EnglishLabel, EnglishToolTip);
            this.Text = Entry.Label;
            this.ToolTip = Entry.ToolTip;
        }
    }
}
