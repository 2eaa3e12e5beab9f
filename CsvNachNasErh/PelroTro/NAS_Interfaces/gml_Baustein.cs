namespace PelroTro.NAS_Interfaces
{
    using PelroTro.FenteNor;

    /// <summary>
    /// Gemeinsame Basis der gml-Bausteine ohne eigene id (Ring, Segmente, Patches, pointMember).
    /// </summary>
    public abstract class gml_Baustein : FM_AA_XmlBase
    {
    }
}
