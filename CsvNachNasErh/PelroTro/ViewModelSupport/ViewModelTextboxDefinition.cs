/*
 * Plain string settings for one text box, without change notification; the short constructor forms
 * the other strings from Text.
 */
using GalaSoft.MvvmLight;

namespace PelroTro.ViewModelSupport
{
    public sealed class ViewModelTextboxDefinition
    {
        private ViewModelTextboxDefinition()
        {
        }

        /// <summary>
        /// Example: "Name" gives ToolTip "NameToolTip", IsEnabled "NameIsEnabled", IsVisible
        /// "NameIsVisible" and Background "Background".
        /// </summary>
        public ViewModelTextboxDefinition(string Text)
            : this(Text, Text + "ToolTip", Text + "IsEnabled", Text + "IsVisible")
        {
        }

        /// <summary>
        /// Background is the third parameter of the full constructor and is fixed here, so the
        /// argument order differs.
        /// </summary>
        public ViewModelTextboxDefinition(string Text, string ToolTip, string IsEnabled, string IsVisible)
            : this(Text, ToolTip, "Background", IsEnabled, IsVisible)
        {
        }

        public ViewModelTextboxDefinition(string Text, string ToolTip, string Background, string IsEnabled, string IsVisible)
        {
            this.Text = Text;
            this.ToolTip = ToolTip;
            this.IsEnabled = IsEnabled;
            this.IsVisible = IsVisible;
            this.Background = Background;
        }

        public string Text { get; set; }
        public string ToolTip { get; set; }
        public object Cargo { get; set; }
        public string Background { get; set; }

        public string IsVisible { get; set; }

        public string IsEnabled { get; set; }
    }
}
