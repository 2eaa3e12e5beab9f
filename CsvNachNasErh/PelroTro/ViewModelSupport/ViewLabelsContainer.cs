/*
 * Registry of every view label set and entry point for switching languages. SetLanguage loads or
 * creates the language file, makes each registered set refill its texts, and saves the file once
 * if that added or changed entries.
 */
using System.Collections.Generic;
using GalaSoft.MvvmLight;

namespace PelroTro.ViewModelSupport
{
    public class ViewLabelsContainer
    {
        protected static ViewLabelsContainer oInstance;

        public static ViewLabelsContainer GetInstance()
        {
            if (oInstance == null)
            {
                oInstance = new ViewLabelsContainer();
            }
            return oInstance;
        }

        private ViewLabelsContainer()
        {
            this.Labels = new Dictionary<string, ViewLabelsBase>();
        }

        private Dictionary<string, ViewLabelsBase> Labels { get; set; }

        public ViewLabelsBase this[string Key]
        {
            get { return this.Labels[Key]; }
            set { this.Labels[Key] = value; }
        }

        public void SetLanguage(string LanguageShort)
        {
            // A missing or unreadable file leads to a new file for this code.
            if (!AllLabelsOfOneLanguage.Deserialize(LanguageShort))
            {
                this.CreateNewLanguageFileBasedOnNewLanguageSettings(LanguageShort);
            }
            this.TakeTheEntriesAndCreateNewIfMissing();
        }

        private void CreateNewLanguageFileBasedOnNewLanguageSettings(string LanguageShort)
        {
            // AllLabels is not replaced here, so the new file is written with the entries it
            // already holds, under the new code and long name.
            AllLabelsOfOneLanguage.AllLabels.LanguageShort = LanguageShort;
            var SelectList = LanguageSelectList.GetInstance();
            if (SelectList.ContainsKey(LanguageShort))
            {
                AllLabelsOfOneLanguage.AllLabels.LanguageLong = (string)LanguageSelectList.GetInstance()[LanguageShort];
            }
            else
            {
                // Example: "xyz" is not in the list and gets "Unknown: xyz".
                AllLabelsOfOneLanguage.AllLabels.LanguageLong = "Unknown: " + LanguageShort;
            }
            AllLabelsOfOneLanguage.Serialize();
        }

        private void TakeTheEntriesAndCreateNewIfMissing()
        {
            // Reset first, so afterwards the flag reflects only changes made by this refill.
            AllLabelsOfOneLanguage.IsUpdated = false;
            foreach (ViewLabelsBase TmpViewLabels in this.Labels.Values)
            {
                TmpViewLabels.SetLanguage();
            }
            // At most one write per language switch, and none when every key and English text was
            // already present.
            if (AllLabelsOfOneLanguage.IsUpdated)
            {
                AllLabelsOfOneLanguage.Serialize();
            }
        }
    }
}
