/*
 * Observable description of one button: its label members, the action run on click, enabled and
 * visible state with their binding paths, a background name, and key data. The constructors chain
 * so each fills part of the state; none of them sets Content or ToolTip.
 */
using System;

namespace PelroTro.ViewModelSupport
{
    public sealed class ViewModelButtonDefinition : GalaSoft.MvvmLight.ObservableObject
    {
        private object _Content;
        private object _ToolTip;
        private bool _IsEnabled;
        private bool _IsVisible;

        public LabelMembers LabelMembers { get; set; }

        /// <summary>
        /// Chains through the key constructor, then replaces its "None" modifier.
        /// </summary>
        public ViewModelButtonDefinition(LabelMembers LabelMembers, fmStringMessageBase Message, bool IsKey, string Key, string Modifier)
            : this(LabelMembers, Message, IsKey, Key)
        {
            this.Modifier = Modifier;
        }

        /// <summary>
        /// Chains to (LabelMembers, Message), which gives enabled, visible, default binding paths
        /// and a yellow background, then adds the key data.
        /// </summary>
        public ViewModelButtonDefinition(LabelMembers LabelMembers, fmStringMessageBase Message, bool IsKey, string Key)
            : this(LabelMembers, Message)
        {
            this.Key = Key;
            this.Modifier = "None";
            this.IsKey = IsKey;
        }

        public ViewModelButtonDefinition(LabelMembers LabelMembers, fmStringMessageBase Message)
            : this(LabelMembers, Message, true, true)
        {
        }

        /// <summary>
        /// The paths "IsEnabled" and "IsVisible" name this class's own properties. Here IsKey stays
        /// false, and Key and Modifier stay null.
        /// </summary>
        public ViewModelButtonDefinition(LabelMembers LabelMembers, fmStringMessageBase Message, bool IsEnabled, bool IsVisible)
        {
            this.LabelMembers = LabelMembers;
            // MenüAktion keeps a back reference to this definition in its Data.
            this.Aktion = new MenüAktion(this);
            this.Aktion.AktionMessage = Message;

            this.IsEnabled = IsEnabled;
            this.IsVisible = IsVisible;
            this.IsEnabledBindingPath = "IsEnabled";
            this.IsVisibleBindingPath = "IsVisible";
            this.Background = "Yellow";
        }

        public ViewModelButtonDefinition(LabelMembers LabelMembers, fmStringMessageBase Message, string IsEnabledBind, string IsVisibleBind)
        {
            // Message.Content is read for the log line, so a null Message or Content throws here.
            Console.WriteLine("PELROTRO.VIEWMODELSUPPORT.VIEWMODELBUTTONDEFINITION.CTOR " + Message.Content.ToString());

            this.LabelMembers = LabelMembers;
            this.Aktion = new MenüAktion(this);
            this.Aktion.AktionMessage = Message;

            // Both start true. The given strings become the binding paths in place of the
            // defaults, and the pink background tells these buttons apart from the yellow ones.
            this.IsEnabled = true;
            this.IsVisible = true;
            this.IsEnabledBindingPath = IsEnabledBind;
            this.IsVisibleBindingPath = IsVisibleBind;
            this.Background = "Pink";
        }

        public object Content
        {
            get { return _Content; }
            set { base.Set<object>(ref _Content, value, "Content"); }
        }

        public object ToolTip
        {
            get { return _ToolTip; }
            set { base.Set<object>(ref _ToolTip, value, "ToolTip"); }
        }

        /// <summary>
        /// ViewModelBase sets this to the view model that owns the button.
        /// </summary>
        public object Cargo { get; set; }

        public MenüAktion Aktion { get; set; }

        public string Background { get; set; }

        public bool IsEnabled
        {
            get { return _IsEnabled; }
            set { base.Set<bool>(ref _IsEnabled, value, "IsEnabled"); }
        }

        public bool IsVisible
        {
            get { return _IsVisible; }
            set { base.Set<bool>(ref _IsVisible, value, "IsVisible"); }
        }

        public string IsVisibleBindingPath { get; set; }

        public string IsEnabledBindingPath { get; set; }

        public bool IsKey { get; set; }
        public string Key { get; set; }
        public string Modifier { get; set; }
    }
}
