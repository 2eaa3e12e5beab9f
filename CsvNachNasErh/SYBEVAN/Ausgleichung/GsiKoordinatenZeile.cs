using System;
using System.Globalization;
using System.Text;

namespace SYBEVAN.Ausgleichung
{
    /// <summary>
    /// Eine Koordinatenzeile im Leica-Format GSI-16: Punktnummer (Wort 11), Rechtswert (81),
    /// Hochwert (82) und Höhe (83). Jedes Wort hat 24 Zeichen: Kennung, vier Zusatzzeichen,
    /// Vorzeichen, 16 Stellen Wert und ein Leerzeichen; Koordinaten in Millimetern.
    /// </summary>
    public sealed class GsiKoordinatenZeile
    {
        private readonly string Punktnummer;
        private readonly double Rechts;
        private readonly double Hoch;
        private readonly double Höhe;

        public GsiKoordinatenZeile(string Punktnummer, double Rechts, double Hoch, double Höhe)
        {
            this.Punktnummer = Punktnummer;
            this.Rechts = Rechts;
            this.Hoch = Hoch;
            this.Höhe = Höhe;
        }

        public override string ToString()
        {
            StringBuilder Zeile = new StringBuilder("*");
            Zeile.Append("11....+" + Punktnummer.Trim().PadLeft(16, '0') + " ");
            Zeile.Append(Wort("81", Rechts));
            Zeile.Append(Wort("82", Hoch));
            Zeile.Append(Wort("83", Höhe));
            return Zeile.ToString();
        }

        private static string Wort(string Kennung, double Meter)
        {
            long Millimeter = (long)Math.Round(Meter * 1000, MidpointRounding.AwayFromZero);
            return Kennung + "..10" + (Millimeter < 0 ? "-" : "+") + Math.Abs(Millimeter).ToString(CultureInfo.InvariantCulture).PadLeft(16, '0') + " ";
        }
    }
}
