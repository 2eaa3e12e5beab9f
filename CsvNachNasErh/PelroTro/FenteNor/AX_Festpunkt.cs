namespace PelroTro.FenteNor
{
    /// <summary>
    /// Basis der Festpunkte (Lage-, Höhen- und Schwerefestpunkt); ihre Attribute lesen die
    /// Unterklassen.
    /// </summary>
    public abstract class AX_Festpunkt : AA_Objekt
    {
        protected AX_Festpunkt(bool Leer)
            : base(Leer)
        {
        }
    }
}
