/*
 * Base for a view's set of label texts. Each instance registers itself with ViewLabelsContainer
 * and keeps one LabelMembers per key, which its SetLanguage override fills through
 * SetTextAndToolTip.
 */
using System;
using GalaSoft.MvvmLight;

namespace PelroTro.ViewModelSupport
{
    public abstract class ViewLabelsBase : ObservableObject
    {
        internal System.Collections.Generic.Dictionary<string, LabelMembers> MembersDictionary { get; set; }

        public ViewLabelsBase()
        {
            MembersDictionary = new System.Collections.Generic.Dictionary<string, LabelMembers>();
            // Registration comes before SetLanguage so the container can reach this set on later
            // language changes. The virtual call runs the derived override before the derived
            // constructor body.
            RegisterSelfAtViewLabelsContainer();
            this.SetLanguage();
        }

        private void RegisterSelfAtViewLabelsContainer()
        {
            // A fresh GUID per instance avoids key clashes; the container offers no way to remove
            // an entry.
            string Id = System.Guid.NewGuid().ToString();
            ViewLabelsContainer.GetInstance()[Id] = this;
        }

        public LabelMembers this[string Key]
        {
            // Throws KeyNotFoundException for a key that no SetTextAndToolTip call has created
            // yet.
            get { return this.MembersDictionary[Key]; }
        }

        protected void SetTextAndToolTip(string Key, string Label, string ToolTip
                                        , string EnglishLabel, string EnglishToolTip)
        {
            this.CheckAndEventuallyCreateNewLabelMembers(Key);
            this.MembersDictionary[Key].SetTextUndToolTip(Label, ToolTip, EnglishLabel, EnglishToolTip);
        }

        private void CheckAndEventuallyCreateNewLabelMembers(string Key)
        {
            if (!MembersDictionary.ContainsKey(Key))
            {
                LabelMembers TmpLabelMembers = new LabelMembers();
                TmpLabelMembers.Key = Key;
                MembersDictionary.Add(Key, TmpLabelMembers);
            }
        }

        public virtual void SetLanguage()
        {
        }
    }
}
