namespace PelroTro.FenteNor
{
    using PelroTro.NAS_Interfaces;

    /// <summary>
    /// Lookup point, das im Gegensatz zu NortaZa keine Operatoren hat, aber falls ein Z-Feld angekommen ist,
    /// kann man dies uebernehmen
    /// </summary>
    public class SimplePoint
    {
        public double Rechts { get; set; }

        public double Hoch { get; set; }

        public double Höhe { get; set; }

        public SimplePoint()
        {
        }

        public SimplePoint(double Rechts, double Hoch, double Höhe)
        {
            this.Rechts = Rechts;
            this.Hoch = Hoch;
            this.Höhe = Höhe;
        }

        public SimplePoint(double Rechts, double Hoch)
            : this(Rechts, Hoch, 0.0)
        {
        }
    }
}
