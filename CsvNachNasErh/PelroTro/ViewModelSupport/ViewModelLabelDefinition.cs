/*
 * Observable description of one label: its label members, content, tooltip, background, visibility
 * and the name of the visibility binding. Public constructors chain down to the internal one,
 * which gives background "Transparent" and visible true.
 */
using GalaSoft.MvvmLight;

namespace PelroTro.ViewModelSupport
{
    public sealed class ViewModelLabelDefinition : GalaSoft.MvvmLight.ObservableObject
    {
        private object _Content;
        private bool _IsVisible;

        private ViewModelLabelDefinition()
        {
        }

        public LabelMembers LabelMembers { get; set; }

        public ObservableObject Cargo { get; set; }

        public ViewModelLabelDefinition(LabelMembers LabelMembers)
            : this(LabelMembers, true)
        {
        }

        /// <summary>
        /// Runs the whole chain first, then replaces the default "IsVisible" binding name.
        /// </summary>
        public ViewModelLabelDefinition(LabelMembers LabelMembers, string IsVisibleBind)
            : this(LabelMembers)
        {
            this.IsVisibleBind = IsVisibleBind;
        }

        internal ViewModelLabelDefinition(LabelMembers LabelMembers, bool IsVisible)
            : this(LabelMembers, "Transparent", IsVisible)
        {
        }

        /// <summary>
        /// No constructor sets Content or ToolTip.
        /// </summary>
        internal ViewModelLabelDefinition(LabelMembers LabelMembers, string Background, bool IsVisible)
            : this()
        {
            this.LabelMembers = LabelMembers;
            this.IsVisible = IsVisible;
            this.IsVisibleBind = "IsVisible";
            this.Background = Background;
        }

        public object Content
        {
            get { return _Content; }
            set { base.Set<object>(ref _Content, value, "Content"); }
        }

        /// <summary>
        /// Only Content and IsVisible raise PropertyChanged; ToolTip, Background and IsVisibleBind
        /// are plain.
        /// </summary>
        public object ToolTip { get; set; }
        public string Background { get; set; }

        public bool IsVisible
        {
            get { return _IsVisible; }
            set { base.Set<bool>(ref _IsVisible, value, "IsVisible"); }
        }

        public string IsVisibleBind { get; set; }
    }
}
