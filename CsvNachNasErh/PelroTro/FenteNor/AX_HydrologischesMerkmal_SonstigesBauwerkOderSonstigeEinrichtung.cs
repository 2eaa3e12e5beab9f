namespace PelroTro.FenteNor
{
    /// <summary>
    /// NAS-Attributart   : Wert der hydrologischen Merkmale für sonstige Bauwerke oder sonstige Einrichtungen
    /// Beschreibung      : Ausprägung der hydrologischen Merkmale des sonstigen Bauwerks oder der sonstigen Einrichtung
    /// </summary>
    public sealed class AX_HydrologischesMerkmal_SonstigesBauwerkOderSonstigeEinrichtung : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        /// <summary>
        /// Three keys describing whether the water-bearing state is permanent, intermittent or dry;
        /// shared by all instances.
        /// </summary>
        static AX_HydrologischesMerkmal_SonstigesBauwerkOderSonstigeEinrichtung()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", "Ständig Wasser führend", "'Ständig Wasser führend' heißt, dass der Brunnen ganzjährig Wasser führt.");
            Liste.Add("2000", "Nicht ständig Wasser führend", "'Nicht ständig Wasser führend' heißt, dass der Brunnen nicht ganzjährig Wasser führt.");
            Liste.Add("3000", "Trocken, versiegt", "'Trocken, versiegt' heißt, dass der Brunnen ganzjährig kein Wasser führt.");
        }
        /// <summary>
        /// Sets the shared list as lookup table for the key read from the node.
        /// </summary>
        public AX_HydrologischesMerkmal_SonstigesBauwerkOderSonstigeEinrichtung(System.Xml.XmlNode xmlNN, string KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        { InterneListe = Liste; }
    }
}
