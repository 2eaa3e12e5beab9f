namespace PelroTro.FenteNor
{
    /// <summary>
    /// Basis der Gebiete (kommunales Gebiet), ein ZUSO aus den Objekten in bestehtAus; ihre
    /// Attribute lesen die Unterklassen.
    /// </summary>
    public abstract class AX_Gebiet : AA_ZUSO
    {
        protected AX_Gebiet(bool Leer)
            : base(Leer)
        {
        }
    }
}
