/*
 * Fixed map of three-letter language codes to display names, created on the first request and
 * reused after that; ViewLabelsContainer reads it to name a new language file.
 */
using System.Collections.Generic;

namespace PelroTro.ViewModelSupport
{
    /// <summary>
    /// Holds an one-par list with the keys according to
    /// http://www.loc.gov/standards/iso639-2/php/code_list.php
    /// and the according value/name  
    /// </summary>
    public sealed class LanguageSelectList : Dictionary<string, object>
    {
        private static LanguageSelectList oInstance;

        public static LanguageSelectList GetInstance()
        {
            if (oInstance == null)
            {
                oInstance = new LanguageSelectList();
            }
            return oInstance;
        }

        /// <summary>
        /// 20 is the starting capacity, partly filled by the twelve entries below; the private
        /// constructor leaves GetInstance as the only way to get an instance.
        /// </summary>
        private LanguageSelectList()
            : base(20)
        {
            this.Add("ger", "Deutsch");
            this.Add("eng", "English");
            this.Add("grc", "Greek");
            this.Add("hin", "Hindi");
            this.Add("ndl", "Dutch");
            this.Add("fra", "French");
            this.Add("ita", "Italian");
            this.Add("gsw", "Swiss German");
            this.Add("tur", "Turkish");
            this.Add("tlh", "Klingon");
            this.Add("spa", "Spanish");
            this.Add("swe", "Swedish");
        }
    }
}
