namespace PelroTro.FenteNor
{
    /// <summary>
    /// Name und Lizenzstand der Anwendung. Die Prüfung, die eine Lizenz erteilen würde, gehört
    /// nicht zu diesem Projekt: es bleibt unlizenziert, also Demo, ohne GIS-Erweiterung und ohne
    /// Lizenznehmer.
    /// </summary>
    public static class GCRNASApplication
    {
        public static string GCRNAS_AppName
        {
            get { return global::Functions.GCRNAS_APPNAME; }
        }

        public static string Lizenznehmer
        {
            get { return ""; }
        }

        public static bool IsDemo
        {
            get { return true; }
        }

        public static bool GISExtension
        {
            get { return false; }
        }
    }
}
