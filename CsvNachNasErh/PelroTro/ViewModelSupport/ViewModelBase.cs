/*
 * Base for view models that describe their buttons, labels and text boxes as keyed definitions,
 * with texts taken from a ViewLabelsBase passed in. Derived classes add button definitions through
 * AddButtonDefinitions. It takes the label members for the same key from ViewLabels and sets the
 * view model as the definition's Cargo. Views read definitions back by key or through the
 * enumerating properties.
 */
using System.Collections.Generic;
using GalaSoft.MvvmLight;

namespace PelroTro.ViewModelSupport
{
    public abstract class ViewModelBase : GalaSoft.MvvmLight.ViewModelBase
    {
        protected object _ViewData;
        public abstract void Prepare_Component();
        public abstract void Initialize_Component();

        #region Vars
        protected ViewModelButtonDefinitions Buttons { get; set; }

        /// <summary>
        /// Nothing in this class adds to Labels or Textboxes; derived classes fill them.
        /// </summary>
        protected ViewModelLabelDefinitions Labels { get; set; }

        protected ViewModelTextboxDefinitions Textboxes { get; set; }

        /// <summary>
        /// Must already hold a LabelMembers for every key passed to AddButtonDefinitions.
        /// </summary>
        protected ViewLabelsBase ViewLabels { get; set; }

        #endregion

        #region Daten

        public virtual object ViewData
        {
            get { return _ViewData; }
            // broadcast is false, so only PropertyChanged is raised and no change message goes out
            // through the messenger.
            set { base.Set<object>(ref _ViewData, value, false, "ViewData"); }
        }

        #endregion

        #region Con/destructor
        public ViewModelBase(ViewLabelsBase ViewLabels)
        {
            this.Buttons = new ViewModelButtonDefinitions();
            this.Labels = new ViewModelLabelDefinitions();
            this.Textboxes = new ViewModelTextboxDefinitions();
            this.ViewLabels = ViewLabels;
        }
        #endregion

        public IEnumerable<ViewModelButtonDefinition> ButtonDefinitions
        {
            get
            {
                // Order follows the dictionary and is not guaranteed to match insertion.
                return this.Buttons.Values;
            }
        }

        protected ViewModelButtonDefinition AddButtonDefinitions(string Key
                                               , fmStringMessageBase Message
                                               , string IsEnabledBindingPath
                                               , string IsVisibleBindingPath)
        {
            // Looks the key up in ViewLabels, so that set's SetLanguage must have created it, or a
            // KeyNotFoundException follows. The string paths select the constructor with custom
            // binding paths.
            var TmpVMBD = new ViewModelButtonDefinition(this.ViewLabels[Key],
                                                        Message,
                                                        IsEnabledBindingPath
                                                        , IsVisibleBindingPath);
            return this.AddButtonDefinitions(Key, TmpVMBD);
        }

        protected ViewModelButtonDefinition AddButtonDefinitions(string Key, ViewModelButtonDefinition Definition)
        {
            // Dictionary.Add throws on a key already used, before Cargo is set.
            this.Buttons.Add(Key, Definition);
            Definition.Cargo = this;
            return Definition;
        }

        /// <summary>
        /// Static, so one value is shared by every view model of every derived class.
        /// </summary>
        protected static bool IsVisible = true;
        protected static bool IsEnabled = true;

        public bool WithKey { get; set; }

        #region methods

        public ViewModelButtonDefinition GetButtonDefinition(string key)
        {
            return this.Buttons[key];
        }

        public ViewModelLabelDefinition GetLabelDefinition(string key)
        {
            return this.Labels[key];
        }

        public ViewModelTextboxDefinition GetTextboxDefinition(string key)
        {
            return this.Textboxes[key];
        }

        public IEnumerable<ViewModelLabelDefinition> LabelDefinitions
        {
            get
            {
                return this.Labels.Values;
            }
        }

        public IEnumerable<ViewModelTextboxDefinition> TextboxDefinitions
        {
            get
            {
                return this.Textboxes.Values;
            }
        }
        #endregion
    }
}
