public static partial class Functions
    {
        /// <summary>
        /// The four codes are consecutive numbers held as strings, so any comparison against them
        /// is textual and leading zeros would matter.
        /// </summary>
        public static string GCRNASBASISTOOL = "300428258";
        public static string GCRNASGISEXTENSION = "300428259";
        public static string GCRNASBASISTOOLOHNEUPDATE = "300428260";
        public static string GCRNASBASISTOOLVierWochen = "300428261";

        public static string GCRNAS_APPNAME = "SYBEVAN-NAS Basistool";
        public static string GCRNAS_APPNAMEGISEXTENSION = "SYBEVAN-NAS GIS-Extension";
        /// <summary>
        /// Stored as plain text, and nothing here parses it into a version number.
        /// </summary>
        public static string GCRNAS_VERSIONSNR = "4.1.102.X#";
        public static string GCRNAS_APPDATUM = "20160529";
    }
